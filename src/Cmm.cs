/*
 * Builds one hard-coded level into the caller's grids and into shared game state, and the strings
 * in CommandList.commandList decide which variants appear. MakeMap first reads the command list to
 * set static speed flags. It then constructs enemies, home servers, home firewalls, riddles that
 * carry enemy firewalls or encryption cells, and exit servers at literal Point positions, then
 * writes walls cell by cell into levelMap and mapDimension and marks unused cells OutOfLevel.
 * Last, it applies the remaining commands to Gameplay.player, to static Enemy and HomeFirewall
 * fields and to the trap and port helpers, and places three spawn points. Objects built with a
 * bare new are never stored here, so any lasting effect comes from their constructors.
 */
using System;

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder that uses wallBlock, exitRight, numOfTraps, CreateTrap and CreatePort without
    /// declaring them, reaching them through MapMaster. Positions are written as Point(column,
    /// row), and the grids are indexed the same way, levelMap[column, row], so a Point's X and Y
    /// can be copied straight into array indexes.
    /// </summary>
    class Cmm : MapMaster
    {
        /// <summary>
        /// levelMap receives each written cell's barrier type and mapDimension its display
        /// character. Only the listed cells are written, so every other cell keeps whatever the
        /// caller stored before. The literal indexes reach column 44 and row 33 in levelMap and
        /// column 42 and row 33 in mapDimension, so the arrays must be at least 45 by 34 and 43 by
        /// 34. A smaller array throws IndexOutOfRangeException partway through, after the enemies
        /// and riddles already exist. x is only passed on to CreateTrap and CreatePort; y is passed
        /// on too and also bounds the bottom-row loop.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // 'sprs' acts only by adding 'ffld', so the ForceField check near the end of the
            // method builds the force field for either command. This line must stay ahead of that
            // check. The added entry stays in the list after this method returns, and a second
            // call with 'sprs' still present adds another copy. The later Contains check still
            // builds one ForceField per call.
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("ffld");
            // 'snk' sets the static Virus.doubleSpeed before any Virus below is constructed.
            // Nothing in this method sets it back to false, so it stays true even if 'snk' is
            // later dropped from the list.
            if (CommandList.commandList.Contains("snk")) { Virus.doubleSpeed = true; }
            // 'frzworm' sets Worm.doubleSpeed and then removes its own entry, so the command is
            // consumed here, and a later MakeMap call won't see it unless it is added again. The
            // flag itself stays true, as with 'snk' above.
            if (CommandList.commandList.Contains("frzworm")) { Worm.doubleSpeed = true; CommandList.commandList.Remove("frzworm"); }

            // The bound is re-read on each pass and is 2 only when 'decoy' is present. Every
            // Spyware, Virus and Worm below is then built twice on the same cells: 45 objects per
            // pass (20 Spyware, 21 Virus, 4 Worm), so 90 with 'decoy'. No line in the body changes
            // the list directly.
            for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++)
            {
                // Spyware, Virus and Worm take the position first and the display characters
                // second, the reverse of HomeServer, HomeFirewall, Riddle and the other types
                // built later. All twenty Spyware use 'S' and 'Z' and the same 3f argument; only
                // the positions differ.
                new Spyware(new Microsoft.Xna.Framework.Point(22, 2), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 6), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 14), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(22, 20), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(27, 21), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(38, 4), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(41, 11), new char[] { 'S', 'Z' }, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(40, 6), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(32, 24), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(27, 23), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(20, 24), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(7, 27), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 26), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 28), new char[]{'S','Z'}, 3f);
                // (36,26) to (36,28) lie just east of the x = 35 firewall column for riddle 2
                // built further down, in the same three-row strip as riddle 1's '?' at (38,27).
                new Spyware(new Microsoft.Xna.Framework.Point(36, 26), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(36, 27), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(36, 28), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(7, 31), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 30), new char[]{'S','Z'}, 3f);
                new Spyware(new Microsoft.Xna.Framework.Point(31, 32), new char[] { 'S', 'Z' }, 3f);

                // Viruses cycle through four character pairs in a set order: '#&', '=-', 'X+',
                // '@O'. The 21 entries run that cycle five times and end on '#&', so adding or
                // removing one shifts which pair the following entries would need to keep the
                // cycle.
                new Virus(new Microsoft.Xna.Framework.Point(14, 8), new char[]{'#','&'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(15, 4), new char[]{'=','-'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(19, 5), new char[]{'X','+'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(20, 10), new char[]{'@','O'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(27, 5), new char[]{'#','&'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(25, 14), new char[]{'=','-'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(18, 15), new char[]{'X','+'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(14, 14), new char[]{'@','O'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(6, 20), new char[]{'#','&'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(12, 21), new char[]{'=','-'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(12, 17), new char[]{'X','+'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(34, 16), new char[]{'@','O'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(34, 5), new char[]{'#','&'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(37, 11), new char[]{'=','-'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(38, 17), new char[]{'X','+'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(40, 14), new char[]{'@','O'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(9, 23), new char[]{'#','&'}, 3f);
                // (37,27) is in the strip east of the x = 35 column on rows 26 to 28, together
                // with the three Spyware at x = 36 and riddle 1's '?'.
                new Virus(new Microsoft.Xna.Framework.Point(37, 27), new char[]{'=','-'}, 3f);
                // (36,30) to (36,32) stand one column east of the riddle 1 firewall cells at x =
                // 35 on rows 30 to 32, two columns short of the exit servers at x = 38.
                new Virus(new Microsoft.Xna.Framework.Point(36, 30), new char[]{'X','+'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(36, 31), new char[]{'@','O'}, 3f);
                new Virus(new Microsoft.Xna.Framework.Point(36, 32), new char[] { '#', '&' }, 3f);

                // Worms take a single display character instead of a pair. When 'frzworm' was
                // present, Worm.doubleSpeed is already true before any of these run.
                new Worm(new Microsoft.Xna.Framework.Point(24, 3), new char[] { 'X' }, 3f);
                new Worm(new Microsoft.Xna.Framework.Point(23, 17), new char[] { 'X' }, 3f);
                new Worm(new Microsoft.Xna.Framework.Point(23, 27), new char[] { 'X' }, 3f);
                // The four Worms sit at (24,3), (23,17), (23,27) and (23,31), which are rows 3,
                // 17, 27 and 31 of four separate horizontal strips of the layout drawn below.
                new Worm(new Microsoft.Xna.Framework.Point(23, 31), new char[] { 'X' }, 3f);
            }

            // The four HomeServer cells form a 2 by 2 block at columns 6–7, rows 1–2. They sit
            // outside the decoy loop, so they are built once whatever the list holds. The two-wide
            // wall at 8–9 on rows 1 to 3 closes the block's east side, and the row-3 wall from 3
            // to 9 closes most of its south side.
            new HomeServer(new char[]{'H'}, new Microsoft.Xna.Framework.Point(6, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[]{'H'}, new Microsoft.Xna.Framework.Point(7, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[]{'H'}, new Microsoft.Xna.Framework.Point(6, 2), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[]{'H'}, new Microsoft.Xna.Framework.Point(7, 2), 3f, TypeOfBarrier.Home);

            // The two HomeFirewall cells at x = 4 stand between the home servers and the west
            // wall. 'spybud' skips the row-1 cell, so only (4,2) is built then. These pass true
            // where the optional pair below passes false; both pairs pass
            // TypeOfBarrier.EnemyDeath.
            if(!CommandList.commandList.Contains("spybud")) new HomeFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(4, 1), 3f, true, TypeOfBarrier.EnemyDeath);
            new HomeFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(4, 2), 3f, true, TypeOfBarrier.EnemyDeath);

            // 'crte' adds a second column at x = 3. 'spybud' again skips the row-1 cell, so with
            // both commands the only home firewalls are (3,2) and (4,2).
            if (CommandList.commandList.Contains("crte")) {
                if(!CommandList.commandList.Contains("spybud")) new HomeFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(3, 1), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(3, 2), 3f, false, TypeOfBarrier.EnemyDeath);
            }

            // Riddle 1 gets an EnemyFirewall built inline at (35,30) whose number argument, 1,
            // matches the two standalone firewalls at (35,31) and (35,32) just below. Together the
            // three fill x = 35 on rows 30 to 32, the full height between the walls on rows 29 and
            // 33. The riddle's own '?' is at (38,27).
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Microsoft.Xna.Framework.Point(38, 27), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 30), 3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // 'ezpuzz' and 'macro' each select the alternate question set. The same test repeats
            // for every riddle below, so either command switches all of them together.
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                // riddleList[Count - 1] is the Riddle added on the line above. That holds only
                // because Add appends at the end and nothing runs in between that adds to the
                // list; code inserted between the Add and these assignments could make them land
                // on another riddle. Game1.WordWrap wraps the text to Game1.safeArea.Width before
                // it is stored.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What do you not need to install a DNS?", 0, Game1.safeArea.Width);
                // Every MakeChoices call here passes four choice strings and a trailing number
                // between 0 and 3, the range of positions in that list. When editing the order of
                // the strings, keep that number in step with them.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("A domain name", "hostnames", "Server ip addresses", "You need all of the above", 3);
            }
            else
            {
                // Default question set, used when neither 'ezpuzz' nor 'macro' is present.
                // Question is assigned after construction, so whatever the Riddle constructor
                // stored is replaced at once.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which pair is a short name for a monitor type?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("LCD & DVD", "CRT & LOD", "LCD & CRT", "CART & LOCD", 2);
            }
            // These two standalone cells complete the x = 35 column for riddle 1. They pass the
            // same 1 as the inline firewall and are built whatever the command list holds.
            new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 31), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 32), 3f, 1, TypeOfBarrier.EnemyFirewall);

            // Riddle 2 follows the same pattern with 2: the inline firewall at (35,26) and
            // standalone ones at (35,27) and (35,28) fill x = 35 on rows 26 to 28, between the
            // walls on rows 25 and 29. Its '?' is at (40,1), at the top of the two-wide lane at x
            // = 40–41 bounded by wall columns 39 and 42 from row 1 to row 19.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Microsoft.Xna.Framework.Point(40, 1), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 26), 3f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is part of an incidence response?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Identification", "Gather evidence", "Reproduce damage", "Analyze adjustments", 0);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these is the most useful when repairing a computer?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Hammer", "Phillips Screwdriver", "Pliers", "USB Cable", 1);
            }
            // Standalone cells for riddle 2. Unlike riddle 3's cells below, they sit behind no
            // command check.
            new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 27), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(35, 28), 3f, 2, TypeOfBarrier.EnemyFirewall);

            // 'dstry' removes riddle 3 and both of its firewall cells. riddleList then gains one
            // entry fewer before the encryption riddles, and the x = 40–41 lane has no firewall on
            // row 3. Code that reads riddleList by position can't assume a fixed count.
            if (!CommandList.commandList.Contains("dstry")) {
                // Riddle 3 passes 3 and puts its inline firewall at (40,3). With (41,3) below, the
                // pair spans both cells between wall columns 39 and 42 on row 3, two rows under
                // riddle 2's '?'. Riddle 3's own '?' is at (35,20), in the strip bounded by the
                // walls on rows 19 and 22 and by column 36.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Microsoft.Xna.Framework.Point(35, 20), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(40, 3), 3f, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the frequency for channel 7 on a router?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("2.3995 ghz - 2.4245 ghz", "2.4245 ghz - 2.4495 ghz", "2.4295 ghz - 2.4545 ghz", " 2.4495 ghz - 2.4795 ghz", 2);
                }
                else
                {
                    // Default set for riddle 3; it sits inside the 'dstry' check, so this question
                    // never appears when that command is present.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which cannot be done in bios?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Format the hard drive", "Overclock hardware", "Password protect the PC", "Check PC temperatures", 0);
                }
                // Standalone partner of the inline (40,3) cell. It exists only when riddle 3 does.
                new EnemyFirewall(new char[] { '$', '*' }, new Microsoft.Xna.Framework.Point(41, 3), 3f, 3, TypeOfBarrier.EnemyFirewall);
            }
            
            // 'encrypt' adds two riddles that each hold an EnemyEncryption, drawn with '#' and
            // '*', instead of an EnemyFirewall. Both pass 1, and no standalone encryption cells
            // are built. The barrier is therefore just (33,20) and (33,21), which span rows 20 and
            // 21 at x = 33 between the walls on rows 19 and 22, west of riddle 3's '?' at (35,20).
            if (CommandList.commandList.Contains("encrypt")) {
                // The first encryption riddle's '?' is at (41,21), in the open area below the x =
                // 40–41 lane, where column 39 has no wall on rows 20 and 21.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Microsoft.Xna.Framework.Point(41, 21), 3f, new EnemyEncryption(new char[] { '#', '*' }, new Microsoft.Xna.Framework.Point(33, 20), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following would be a computer intercepting passwords?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Spoofing", "Man-in-the-middle", "Null sessions", "ddos", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is K in CMYK?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Black", "Kernel", "Khaki", "White", 0);
                }
                // The second encryption riddle takes the other cell, (33,21), with the same 1. Its
                // '?' is at (27,11), between the wall pairs at 24–25 and 29–30 on that row.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Microsoft.Xna.Framework.Point(27, 11), 3f, new EnemyEncryption(new char[] { '#', '*' }, new Microsoft.Xna.Framework.Point(33, 21), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    // Every riddle in this method keeps the same shape. Adding one means repeating
                    // the Add, the Count - 1 lookups and both question branches, and building any
                    // standalone barrier cells with the matching number.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which allows for remote mounting?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("FAT32", "NFS", "FAT", "EXT4", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What technology does not exist yet (as of Q4 2011)?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Teleportation", "Bendable TV screens", "Fusion Power Plants", "Cloning", 2);
                }

            }
            
            // Three EnemyServer cells of type Exit fill x = 38 on rows 30 to 32, the east end of
            // the bottom strip and just inside the wall column at 39. This is the same strip as
            // riddle 1's firewall column at x = 35.
            new EnemyServer(new char[] { 'E' }, new Microsoft.Xna.Framework.Point(38, 30), 3f, TypeOfBarrier.Exit);
            // exitRight goes into mapDimension one column west of each exit server, at x = 37.
            // levelMap is not written for these cells, so their barrier type is whatever the
            // caller left there.
            mapDimension[37, 30] = exitRight;
            new EnemyServer(new char[] { 'E' }, new Microsoft.Xna.Framework.Point(38, 31), 3f, TypeOfBarrier.Exit);
            mapDimension[37, 31] = exitRight;
            new EnemyServer(new char[] { 'E' }, new Microsoft.Xna.Framework.Point(38, 32), 3f, TypeOfBarrier.Exit);
            mapDimension[37, 32] = exitRight;

            // Walls follow, one row at a time from row 0 to row 33. Each statement sets levelMap
            // to Barrier and mapDimension to wallBlock for the same cell, and the two writes must
            // stay paired or the arrays disagree about that cell. Row 0 runs 0–13, 17–25 and
            // 29–42; the gaps at 14–16 and 26–28 become OutOfLevel further down.
            levelMap[0, 0] = TypeOfBarrier.Barrier; mapDimension[0, 0] = wallBlock;
            levelMap[1, 0] = TypeOfBarrier.Barrier; mapDimension[1, 0] = wallBlock;
            levelMap[2, 0] = TypeOfBarrier.Barrier; mapDimension[2, 0] = wallBlock;
            levelMap[3, 0] = TypeOfBarrier.Barrier; mapDimension[3, 0] = wallBlock;
            levelMap[4, 0] = TypeOfBarrier.Barrier; mapDimension[4, 0] = wallBlock;
            levelMap[5, 0] = TypeOfBarrier.Barrier; mapDimension[5, 0] = wallBlock;
            levelMap[6, 0] = TypeOfBarrier.Barrier; mapDimension[6, 0] = wallBlock;
            levelMap[7, 0] = TypeOfBarrier.Barrier; mapDimension[7, 0] = wallBlock;
            levelMap[8, 0] = TypeOfBarrier.Barrier; mapDimension[8, 0] = wallBlock;
            levelMap[9, 0] = TypeOfBarrier.Barrier; mapDimension[9, 0] = wallBlock;
            levelMap[10, 0] = TypeOfBarrier.Barrier; mapDimension[10, 0] = wallBlock;
            levelMap[11, 0] = TypeOfBarrier.Barrier; mapDimension[11, 0] = wallBlock;
            levelMap[12, 0] = TypeOfBarrier.Barrier; mapDimension[12, 0] = wallBlock;
            levelMap[13, 0] = TypeOfBarrier.Barrier; mapDimension[13, 0] = wallBlock;
            // Columns 14–16 are skipped here. Those cells become OutOfLevel and form a notch
            // outlined by walls at 13–14 and 16–17 on row 1 and 14–16 on row 2.
            levelMap[17, 0] = TypeOfBarrier.Barrier; mapDimension[17, 0] = wallBlock;
            levelMap[18, 0] = TypeOfBarrier.Barrier; mapDimension[18, 0] = wallBlock;
            levelMap[19, 0] = TypeOfBarrier.Barrier; mapDimension[19, 0] = wallBlock;
            levelMap[20, 0] = TypeOfBarrier.Barrier; mapDimension[20, 0] = wallBlock;
            levelMap[21, 0] = TypeOfBarrier.Barrier; mapDimension[21, 0] = wallBlock;
            levelMap[22, 0] = TypeOfBarrier.Barrier; mapDimension[22, 0] = wallBlock;
            levelMap[23, 0] = TypeOfBarrier.Barrier; mapDimension[23, 0] = wallBlock;
            levelMap[24, 0] = TypeOfBarrier.Barrier; mapDimension[24, 0] = wallBlock;
            levelMap[25, 0] = TypeOfBarrier.Barrier; mapDimension[25, 0] = wallBlock;
            // Columns 26–28 are skipped for the second notch, outlined the same way by 25–26 and
            // 28–29 on row 1 and 26–28 on row 2.
            levelMap[29, 0] = TypeOfBarrier.Barrier; mapDimension[29, 0] = wallBlock;
            levelMap[30, 0] = TypeOfBarrier.Barrier; mapDimension[30, 0] = wallBlock;
            levelMap[31, 0] = TypeOfBarrier.Barrier; mapDimension[31, 0] = wallBlock;
            levelMap[32, 0] = TypeOfBarrier.Barrier; mapDimension[32, 0] = wallBlock;
            levelMap[33, 0] = TypeOfBarrier.Barrier; mapDimension[33, 0] = wallBlock;
            levelMap[34, 0] = TypeOfBarrier.Barrier; mapDimension[34, 0] = wallBlock;
            levelMap[35, 0] = TypeOfBarrier.Barrier; mapDimension[35, 0] = wallBlock;
            levelMap[36, 0] = TypeOfBarrier.Barrier; mapDimension[36, 0] = wallBlock;
            levelMap[37, 0] = TypeOfBarrier.Barrier; mapDimension[37, 0] = wallBlock;
            levelMap[38, 0] = TypeOfBarrier.Barrier; mapDimension[38, 0] = wallBlock;
            levelMap[39, 0] = TypeOfBarrier.Barrier; mapDimension[39, 0] = wallBlock;
            levelMap[40, 0] = TypeOfBarrier.Barrier; mapDimension[40, 0] = wallBlock;
            levelMap[41, 0] = TypeOfBarrier.Barrier; mapDimension[41, 0] = wallBlock;
            levelMap[42, 0] = TypeOfBarrier.Barrier; mapDimension[42, 0] = wallBlock;

            // Row 1: besides the edges at 0 and 42 and the notch outlines, 8–9 starts a two-wide
            // wall on rows 1 to 3. Single columns also start at 21 (to row 9), 33 (to row 16) and
            // 39 (to row 19).
            levelMap[0, 1] = TypeOfBarrier.Barrier; mapDimension[0, 1] = wallBlock;
            levelMap[8, 1] = TypeOfBarrier.Barrier; mapDimension[8, 1] = wallBlock;
            levelMap[9, 1] = TypeOfBarrier.Barrier; mapDimension[9, 1] = wallBlock;
            levelMap[13, 1] = TypeOfBarrier.Barrier; mapDimension[13, 1] = wallBlock;
            levelMap[14, 1] = TypeOfBarrier.Barrier; mapDimension[14, 1] = wallBlock;
            levelMap[16, 1] = TypeOfBarrier.Barrier; mapDimension[16, 1] = wallBlock;
            levelMap[17, 1] = TypeOfBarrier.Barrier; mapDimension[17, 1] = wallBlock;
            levelMap[21, 1] = TypeOfBarrier.Barrier; mapDimension[21, 1] = wallBlock;
            levelMap[25, 1] = TypeOfBarrier.Barrier; mapDimension[25, 1] = wallBlock;
            levelMap[26, 1] = TypeOfBarrier.Barrier; mapDimension[26, 1] = wallBlock;
            levelMap[28, 1] = TypeOfBarrier.Barrier; mapDimension[28, 1] = wallBlock;
            levelMap[29, 1] = TypeOfBarrier.Barrier; mapDimension[29, 1] = wallBlock;
            levelMap[33, 1] = TypeOfBarrier.Barrier; mapDimension[33, 1] = wallBlock;
            levelMap[39, 1] = TypeOfBarrier.Barrier; mapDimension[39, 1] = wallBlock;
            levelMap[42, 1] = TypeOfBarrier.Barrier; mapDimension[42, 1] = wallBlock;

            // Row 2 closes the bottoms of both notches at 14–16 and 26–28 and continues 8–9, 21,
            // 33, 39 and the edges.
            levelMap[0, 2] = TypeOfBarrier.Barrier; mapDimension[0, 2] = wallBlock;
            levelMap[8, 2] = TypeOfBarrier.Barrier; mapDimension[8, 2] = wallBlock;
            levelMap[9, 2] = TypeOfBarrier.Barrier; mapDimension[9, 2] = wallBlock;
            levelMap[14, 2] = TypeOfBarrier.Barrier; mapDimension[14, 2] = wallBlock;
            levelMap[15, 2] = TypeOfBarrier.Barrier; mapDimension[15, 2] = wallBlock;
            levelMap[16, 2] = TypeOfBarrier.Barrier; mapDimension[16, 2] = wallBlock;
            levelMap[21, 2] = TypeOfBarrier.Barrier; mapDimension[21, 2] = wallBlock;
            levelMap[26, 2] = TypeOfBarrier.Barrier; mapDimension[26, 2] = wallBlock;
            levelMap[27, 2] = TypeOfBarrier.Barrier; mapDimension[27, 2] = wallBlock;
            levelMap[28, 2] = TypeOfBarrier.Barrier; mapDimension[28, 2] = wallBlock;
            levelMap[33, 2] = TypeOfBarrier.Barrier; mapDimension[33, 2] = wallBlock;
            levelMap[39, 2] = TypeOfBarrier.Barrier; mapDimension[39, 2] = wallBlock;
            levelMap[42, 2] = TypeOfBarrier.Barrier; mapDimension[42, 2] = wallBlock;

            // Row 3 draws 3–9, the top of a square whose sides are x = 3 and x = 9 on rows 4 to 8
            // and whose bottom is row 9; the 25 cells inside become OutOfLevel below. Column 36
            // starts here and runs to row 22.
            levelMap[0, 3] = TypeOfBarrier.Barrier; mapDimension[0, 3] = wallBlock;
            levelMap[3, 3] = TypeOfBarrier.Barrier; mapDimension[3, 3] = wallBlock;
            levelMap[4, 3] = TypeOfBarrier.Barrier; mapDimension[4, 3] = wallBlock;
            levelMap[5, 3] = TypeOfBarrier.Barrier; mapDimension[5, 3] = wallBlock;
            levelMap[6, 3] = TypeOfBarrier.Barrier; mapDimension[6, 3] = wallBlock;
            levelMap[7, 3] = TypeOfBarrier.Barrier; mapDimension[7, 3] = wallBlock;
            levelMap[8, 3] = TypeOfBarrier.Barrier; mapDimension[8, 3] = wallBlock;
            levelMap[9, 3] = TypeOfBarrier.Barrier; mapDimension[9, 3] = wallBlock;
            levelMap[21, 3] = TypeOfBarrier.Barrier; mapDimension[21, 3] = wallBlock;
            levelMap[33, 3] = TypeOfBarrier.Barrier; mapDimension[33, 3] = wallBlock;
            levelMap[36, 3] = TypeOfBarrier.Barrier; mapDimension[36, 3] = wallBlock;
            levelMap[39, 3] = TypeOfBarrier.Barrier; mapDimension[39, 3] = wallBlock;
            levelMap[42, 3] = TypeOfBarrier.Barrier; mapDimension[42, 3] = wallBlock;

            // The paired columns 12–13, 17–18, 24–25 and 29–30 start on row 4 and run to row 11.
            // On row 4 itself only 12, 18, 24 and 30 are walls, so each pair begins with one cell.
            levelMap[0, 4] = TypeOfBarrier.Barrier; mapDimension[0, 4] = wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier; mapDimension[3, 4] = wallBlock;
            levelMap[9, 4] = TypeOfBarrier.Barrier; mapDimension[9, 4] = wallBlock;
            levelMap[12, 4] = TypeOfBarrier.Barrier; mapDimension[12, 4] = wallBlock;
            levelMap[18, 4] = TypeOfBarrier.Barrier; mapDimension[18, 4] = wallBlock;
            levelMap[21, 4] = TypeOfBarrier.Barrier; mapDimension[21, 4] = wallBlock;
            levelMap[24, 4] = TypeOfBarrier.Barrier; mapDimension[24, 4] = wallBlock;
            levelMap[30, 4] = TypeOfBarrier.Barrier; mapDimension[30, 4] = wallBlock;
            levelMap[33, 4] = TypeOfBarrier.Barrier; mapDimension[33, 4] = wallBlock;
            levelMap[36, 4] = TypeOfBarrier.Barrier; mapDimension[36, 4] = wallBlock;
            levelMap[39, 4] = TypeOfBarrier.Barrier; mapDimension[39, 4] = wallBlock;
            levelMap[42, 4] = TypeOfBarrier.Barrier; mapDimension[42, 4] = wallBlock;

            // Rows 5 to 8 are identical: square sides at 3 and 9, all four column pairs, and 21,
            // 33, 36, 39 and 42.
            levelMap[0, 5] = TypeOfBarrier.Barrier; mapDimension[0, 5] = wallBlock;
            levelMap[3, 5] = TypeOfBarrier.Barrier; mapDimension[3, 5] = wallBlock;
            levelMap[9, 5] = TypeOfBarrier.Barrier; mapDimension[9, 5] = wallBlock;
            levelMap[12, 5] = TypeOfBarrier.Barrier; mapDimension[12, 5] = wallBlock;
            levelMap[13, 5] = TypeOfBarrier.Barrier; mapDimension[13, 5] = wallBlock;
            levelMap[17, 5] = TypeOfBarrier.Barrier; mapDimension[17, 5] = wallBlock;
            levelMap[18, 5] = TypeOfBarrier.Barrier; mapDimension[18, 5] = wallBlock;
            levelMap[21, 5] = TypeOfBarrier.Barrier; mapDimension[21, 5] = wallBlock;
            levelMap[24, 5] = TypeOfBarrier.Barrier; mapDimension[24, 5] = wallBlock;
            levelMap[25, 5] = TypeOfBarrier.Barrier; mapDimension[25, 5] = wallBlock;
            levelMap[29, 5] = TypeOfBarrier.Barrier; mapDimension[29, 5] = wallBlock;
            levelMap[30, 5] = TypeOfBarrier.Barrier; mapDimension[30, 5] = wallBlock;
            levelMap[33, 5] = TypeOfBarrier.Barrier; mapDimension[33, 5] = wallBlock;
            levelMap[36, 5] = TypeOfBarrier.Barrier; mapDimension[36, 5] = wallBlock;
            levelMap[39, 5] = TypeOfBarrier.Barrier; mapDimension[39, 5] = wallBlock;
            levelMap[42, 5] = TypeOfBarrier.Barrier; mapDimension[42, 5] = wallBlock;

            levelMap[0, 6] = TypeOfBarrier.Barrier; mapDimension[0, 6] = wallBlock;
            levelMap[3, 6] = TypeOfBarrier.Barrier; mapDimension[3, 6] = wallBlock;
            levelMap[9, 6] = TypeOfBarrier.Barrier; mapDimension[9, 6] = wallBlock;
            levelMap[12, 6] = TypeOfBarrier.Barrier; mapDimension[12, 6] = wallBlock;
            levelMap[13, 6] = TypeOfBarrier.Barrier; mapDimension[13, 6] = wallBlock;
            levelMap[17, 6] = TypeOfBarrier.Barrier; mapDimension[17, 6] = wallBlock;
            levelMap[18, 6] = TypeOfBarrier.Barrier; mapDimension[18, 6] = wallBlock;
            levelMap[21, 6] = TypeOfBarrier.Barrier; mapDimension[21, 6] = wallBlock;
            levelMap[24, 6] = TypeOfBarrier.Barrier; mapDimension[24, 6] = wallBlock;
            levelMap[25, 6] = TypeOfBarrier.Barrier; mapDimension[25, 6] = wallBlock;
            levelMap[29, 6] = TypeOfBarrier.Barrier; mapDimension[29, 6] = wallBlock;
            levelMap[30, 6] = TypeOfBarrier.Barrier; mapDimension[30, 6] = wallBlock;
            levelMap[33, 6] = TypeOfBarrier.Barrier; mapDimension[33, 6] = wallBlock;
            levelMap[36, 6] = TypeOfBarrier.Barrier; mapDimension[36, 6] = wallBlock;
            levelMap[39, 6] = TypeOfBarrier.Barrier; mapDimension[39, 6] = wallBlock;
            levelMap[42, 6] = TypeOfBarrier.Barrier; mapDimension[42, 6] = wallBlock;

            levelMap[0, 7] = TypeOfBarrier.Barrier; mapDimension[0, 7] = wallBlock;
            levelMap[3, 7] = TypeOfBarrier.Barrier; mapDimension[3, 7] = wallBlock;
            levelMap[9, 7] = TypeOfBarrier.Barrier; mapDimension[9, 7] = wallBlock;
            levelMap[12, 7] = TypeOfBarrier.Barrier; mapDimension[12, 7] = wallBlock;
            levelMap[13, 7] = TypeOfBarrier.Barrier; mapDimension[13, 7] = wallBlock;
            levelMap[17, 7] = TypeOfBarrier.Barrier; mapDimension[17, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier; mapDimension[18, 7] = wallBlock;
            levelMap[21, 7] = TypeOfBarrier.Barrier; mapDimension[21, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier; mapDimension[24, 7] = wallBlock;
            levelMap[25, 7] = TypeOfBarrier.Barrier; mapDimension[25, 7] = wallBlock;
            levelMap[29, 7] = TypeOfBarrier.Barrier; mapDimension[29, 7] = wallBlock;
            levelMap[30, 7] = TypeOfBarrier.Barrier; mapDimension[30, 7] = wallBlock;
            levelMap[33, 7] = TypeOfBarrier.Barrier; mapDimension[33, 7] = wallBlock;
            levelMap[36, 7] = TypeOfBarrier.Barrier; mapDimension[36, 7] = wallBlock;
            levelMap[39, 7] = TypeOfBarrier.Barrier; mapDimension[39, 7] = wallBlock;
            levelMap[42, 7] = TypeOfBarrier.Barrier; mapDimension[42, 7] = wallBlock;

            levelMap[0, 8] = TypeOfBarrier.Barrier; mapDimension[0, 8] = wallBlock;
            levelMap[3, 8] = TypeOfBarrier.Barrier; mapDimension[3, 8] = wallBlock;
            levelMap[9, 8] = TypeOfBarrier.Barrier; mapDimension[9, 8] = wallBlock;
            levelMap[12, 8] = TypeOfBarrier.Barrier; mapDimension[12, 8] = wallBlock;
            levelMap[13, 8] = TypeOfBarrier.Barrier; mapDimension[13, 8] = wallBlock;
            levelMap[17, 8] = TypeOfBarrier.Barrier; mapDimension[17, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier; mapDimension[18, 8] = wallBlock;
            levelMap[21, 8] = TypeOfBarrier.Barrier; mapDimension[21, 8] = wallBlock;
            levelMap[24, 8] = TypeOfBarrier.Barrier; mapDimension[24, 8] = wallBlock;
            levelMap[25, 8] = TypeOfBarrier.Barrier; mapDimension[25, 8] = wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier; mapDimension[29, 8] = wallBlock;
            levelMap[30, 8] = TypeOfBarrier.Barrier; mapDimension[30, 8] = wallBlock;
            levelMap[33, 8] = TypeOfBarrier.Barrier; mapDimension[33, 8] = wallBlock;
            levelMap[36, 8] = TypeOfBarrier.Barrier; mapDimension[36, 8] = wallBlock;
            levelMap[39, 8] = TypeOfBarrier.Barrier; mapDimension[39, 8] = wallBlock;
            levelMap[42, 8] = TypeOfBarrier.Barrier; mapDimension[42, 8] = wallBlock;

            // Row 9 closes the square from 3 to 9 and is the last row of the column at 21.
            levelMap[0, 9] = TypeOfBarrier.Barrier; mapDimension[0, 9] = wallBlock;
            levelMap[3, 9] = TypeOfBarrier.Barrier; mapDimension[3, 9] = wallBlock;
            levelMap[4, 9] = TypeOfBarrier.Barrier; mapDimension[4, 9] = wallBlock;
            levelMap[5, 9] = TypeOfBarrier.Barrier; mapDimension[5, 9] = wallBlock;
            levelMap[6, 9] = TypeOfBarrier.Barrier; mapDimension[6, 9] = wallBlock;
            levelMap[7, 9] = TypeOfBarrier.Barrier; mapDimension[7, 9] = wallBlock;
            levelMap[8, 9] = TypeOfBarrier.Barrier; mapDimension[8, 9] = wallBlock;
            levelMap[9, 9] = TypeOfBarrier.Barrier; mapDimension[9, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier; mapDimension[12, 9] = wallBlock;
            levelMap[13, 9] = TypeOfBarrier.Barrier; mapDimension[13, 9] = wallBlock;
            levelMap[17, 9] = TypeOfBarrier.Barrier; mapDimension[17, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier; mapDimension[18, 9] = wallBlock;
            levelMap[21, 9] = TypeOfBarrier.Barrier; mapDimension[21, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier; mapDimension[24, 9] = wallBlock;
            levelMap[25, 9] = TypeOfBarrier.Barrier; mapDimension[25, 9] = wallBlock;
            levelMap[29, 9] = TypeOfBarrier.Barrier; mapDimension[29, 9] = wallBlock;
            levelMap[30, 9] = TypeOfBarrier.Barrier; mapDimension[30, 9] = wallBlock;
            levelMap[33, 9] = TypeOfBarrier.Barrier; mapDimension[33, 9] = wallBlock;
            levelMap[36, 9] = TypeOfBarrier.Barrier; mapDimension[36, 9] = wallBlock;
            levelMap[39, 9] = TypeOfBarrier.Barrier; mapDimension[39, 9] = wallBlock;
            levelMap[42, 9] = TypeOfBarrier.Barrier; mapDimension[42, 9] = wallBlock;

            // Rows 10 and 11 keep only the west edge, the paired columns and the long columns at
            // 33, 36, 39 and 42.
            levelMap[0, 10] = TypeOfBarrier.Barrier; mapDimension[0, 10] = wallBlock;
            levelMap[12, 10] = TypeOfBarrier.Barrier; mapDimension[12, 10] = wallBlock;
            levelMap[13, 10] = TypeOfBarrier.Barrier; mapDimension[13, 10] = wallBlock;
            levelMap[17, 10] = TypeOfBarrier.Barrier; mapDimension[17, 10] = wallBlock;
            levelMap[18, 10] = TypeOfBarrier.Barrier; mapDimension[18, 10] = wallBlock;
            levelMap[24, 10] = TypeOfBarrier.Barrier; mapDimension[24, 10] = wallBlock;
            levelMap[25, 10] = TypeOfBarrier.Barrier; mapDimension[25, 10] = wallBlock;
            levelMap[29, 10] = TypeOfBarrier.Barrier; mapDimension[29, 10] = wallBlock;
            levelMap[30, 10] = TypeOfBarrier.Barrier; mapDimension[30, 10] = wallBlock;
            levelMap[33, 10] = TypeOfBarrier.Barrier; mapDimension[33, 10] = wallBlock;
            levelMap[36, 10] = TypeOfBarrier.Barrier; mapDimension[36, 10] = wallBlock;
            levelMap[39, 10] = TypeOfBarrier.Barrier; mapDimension[39, 10] = wallBlock;
            levelMap[42, 10] = TypeOfBarrier.Barrier; mapDimension[42, 10] = wallBlock;

            levelMap[0, 11] = TypeOfBarrier.Barrier; mapDimension[0, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier; mapDimension[12, 11] = wallBlock;
            levelMap[13, 11] = TypeOfBarrier.Barrier; mapDimension[13, 11] = wallBlock;
            levelMap[17, 11] = TypeOfBarrier.Barrier; mapDimension[17, 11] = wallBlock;
            levelMap[18, 11] = TypeOfBarrier.Barrier; mapDimension[18, 11] = wallBlock;
            levelMap[24, 11] = TypeOfBarrier.Barrier; mapDimension[24, 11] = wallBlock;
            levelMap[25, 11] = TypeOfBarrier.Barrier; mapDimension[25, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier; mapDimension[29, 11] = wallBlock;
            levelMap[30, 11] = TypeOfBarrier.Barrier; mapDimension[30, 11] = wallBlock;
            levelMap[33, 11] = TypeOfBarrier.Barrier; mapDimension[33, 11] = wallBlock;
            levelMap[36, 11] = TypeOfBarrier.Barrier; mapDimension[36, 11] = wallBlock;
            levelMap[39, 11] = TypeOfBarrier.Barrier; mapDimension[39, 11] = wallBlock;
            levelMap[42, 11] = TypeOfBarrier.Barrier; mapDimension[42, 11] = wallBlock;

            // Row 12 is solid from 0 to 30. Its only openings are 31–32, 34–35, 37–38 and 40–41,
            // between the wall columns further east.
            levelMap[0, 12] = TypeOfBarrier.Barrier; mapDimension[0, 12] = wallBlock;
            levelMap[1, 12] = TypeOfBarrier.Barrier; mapDimension[1, 12] = wallBlock;
            levelMap[2, 12] = TypeOfBarrier.Barrier; mapDimension[2, 12] = wallBlock;
            levelMap[3, 12] = TypeOfBarrier.Barrier; mapDimension[3, 12] = wallBlock;
            levelMap[4, 12] = TypeOfBarrier.Barrier; mapDimension[4, 12] = wallBlock;
            levelMap[5, 12] = TypeOfBarrier.Barrier; mapDimension[5, 12] = wallBlock;
            levelMap[6, 12] = TypeOfBarrier.Barrier; mapDimension[6, 12] = wallBlock;
            levelMap[7, 12] = TypeOfBarrier.Barrier; mapDimension[7, 12] = wallBlock;
            levelMap[8, 12] = TypeOfBarrier.Barrier; mapDimension[8, 12] = wallBlock;
            levelMap[9, 12] = TypeOfBarrier.Barrier; mapDimension[9, 12] = wallBlock;
            levelMap[10, 12] = TypeOfBarrier.Barrier; mapDimension[10, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier; mapDimension[11, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier; mapDimension[12, 12] = wallBlock;
            levelMap[13, 12] = TypeOfBarrier.Barrier; mapDimension[13, 12] = wallBlock;
            levelMap[14, 12] = TypeOfBarrier.Barrier; mapDimension[14, 12] = wallBlock;
            levelMap[15, 12] = TypeOfBarrier.Barrier; mapDimension[15, 12] = wallBlock;
            levelMap[16, 12] = TypeOfBarrier.Barrier; mapDimension[16, 12] = wallBlock;
            levelMap[17, 12] = TypeOfBarrier.Barrier; mapDimension[17, 12] = wallBlock;
            levelMap[18, 12] = TypeOfBarrier.Barrier; mapDimension[18, 12] = wallBlock;
            levelMap[19, 12] = TypeOfBarrier.Barrier; mapDimension[19, 12] = wallBlock;
            levelMap[20, 12] = TypeOfBarrier.Barrier; mapDimension[20, 12] = wallBlock;
            levelMap[21, 12] = TypeOfBarrier.Barrier; mapDimension[21, 12] = wallBlock;
            levelMap[22, 12] = TypeOfBarrier.Barrier; mapDimension[22, 12] = wallBlock;
            levelMap[23, 12] = TypeOfBarrier.Barrier; mapDimension[23, 12] = wallBlock;
            levelMap[24, 12] = TypeOfBarrier.Barrier; mapDimension[24, 12] = wallBlock;
            levelMap[25, 12] = TypeOfBarrier.Barrier; mapDimension[25, 12] = wallBlock;
            levelMap[26, 12] = TypeOfBarrier.Barrier; mapDimension[26, 12] = wallBlock;
            levelMap[27, 12] = TypeOfBarrier.Barrier; mapDimension[27, 12] = wallBlock;
            levelMap[28, 12] = TypeOfBarrier.Barrier; mapDimension[28, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier; mapDimension[29, 12] = wallBlock;
            levelMap[30, 12] = TypeOfBarrier.Barrier; mapDimension[30, 12] = wallBlock;
            levelMap[33, 12] = TypeOfBarrier.Barrier; mapDimension[33, 12] = wallBlock;
            levelMap[36, 12] = TypeOfBarrier.Barrier; mapDimension[36, 12] = wallBlock;
            levelMap[39, 12] = TypeOfBarrier.Barrier; mapDimension[39, 12] = wallBlock;
            levelMap[42, 12] = TypeOfBarrier.Barrier; mapDimension[42, 12] = wallBlock;

            // Rows 13 to 15 have walls only at 0, 33, 36, 39 and 42, leaving 1–32 open.
            levelMap[0, 13] = TypeOfBarrier.Barrier; mapDimension[0, 13] = wallBlock;
            levelMap[33, 13] = TypeOfBarrier.Barrier; mapDimension[33, 13] = wallBlock;
            levelMap[36, 13] = TypeOfBarrier.Barrier; mapDimension[36, 13] = wallBlock;
            levelMap[39, 13] = TypeOfBarrier.Barrier; mapDimension[39, 13] = wallBlock;
            levelMap[42, 13] = TypeOfBarrier.Barrier; mapDimension[42, 13] = wallBlock;

            levelMap[0, 14] = TypeOfBarrier.Barrier; mapDimension[0, 14] = wallBlock;
            levelMap[33, 14] = TypeOfBarrier.Barrier; mapDimension[33, 14] = wallBlock;
            levelMap[36, 14] = TypeOfBarrier.Barrier; mapDimension[36, 14] = wallBlock;
            levelMap[39, 14] = TypeOfBarrier.Barrier; mapDimension[39, 14] = wallBlock;
            levelMap[42, 14] = TypeOfBarrier.Barrier; mapDimension[42, 14] = wallBlock;

            levelMap[0, 15] = TypeOfBarrier.Barrier; mapDimension[0, 15] = wallBlock;
            levelMap[33, 15] = TypeOfBarrier.Barrier; mapDimension[33, 15] = wallBlock;
            levelMap[36, 15] = TypeOfBarrier.Barrier; mapDimension[36, 15] = wallBlock;
            levelMap[39, 15] = TypeOfBarrier.Barrier; mapDimension[39, 15] = wallBlock;
            levelMap[42, 15] = TypeOfBarrier.Barrier; mapDimension[42, 15] = wallBlock;

            // Row 16 is solid from 3 to 33, leaving 1–2 open beside the west wall, and it is the
            // last row of column 33.
            levelMap[0, 16] = TypeOfBarrier.Barrier; mapDimension[0, 16] = wallBlock;
            levelMap[3, 16] = TypeOfBarrier.Barrier; mapDimension[3, 16] = wallBlock;
            levelMap[4, 16] = TypeOfBarrier.Barrier; mapDimension[4, 16] = wallBlock;
            levelMap[5, 16] = TypeOfBarrier.Barrier; mapDimension[5, 16] = wallBlock;
            levelMap[6, 16] = TypeOfBarrier.Barrier; mapDimension[6, 16] = wallBlock;
            levelMap[7, 16] = TypeOfBarrier.Barrier; mapDimension[7, 16] = wallBlock;
            levelMap[8, 16] = TypeOfBarrier.Barrier; mapDimension[8, 16] = wallBlock;
            levelMap[9, 16] = TypeOfBarrier.Barrier; mapDimension[9, 16] = wallBlock;
            levelMap[10, 16] = TypeOfBarrier.Barrier; mapDimension[10, 16] = wallBlock;
            levelMap[11, 16] = TypeOfBarrier.Barrier; mapDimension[11, 16] = wallBlock;
            levelMap[12, 16] = TypeOfBarrier.Barrier; mapDimension[12, 16] = wallBlock;
            levelMap[13, 16] = TypeOfBarrier.Barrier; mapDimension[13, 16] = wallBlock;
            levelMap[14, 16] = TypeOfBarrier.Barrier; mapDimension[14, 16] = wallBlock;
            levelMap[15, 16] = TypeOfBarrier.Barrier; mapDimension[15, 16] = wallBlock;
            levelMap[16, 16] = TypeOfBarrier.Barrier; mapDimension[16, 16] = wallBlock;
            levelMap[17, 16] = TypeOfBarrier.Barrier; mapDimension[17, 16] = wallBlock;
            levelMap[18, 16] = TypeOfBarrier.Barrier; mapDimension[18, 16] = wallBlock;
            levelMap[19, 16] = TypeOfBarrier.Barrier; mapDimension[19, 16] = wallBlock;
            levelMap[20, 16] = TypeOfBarrier.Barrier; mapDimension[20, 16] = wallBlock;
            levelMap[21, 16] = TypeOfBarrier.Barrier; mapDimension[21, 16] = wallBlock;
            levelMap[22, 16] = TypeOfBarrier.Barrier; mapDimension[22, 16] = wallBlock;
            levelMap[23, 16] = TypeOfBarrier.Barrier; mapDimension[23, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier; mapDimension[24, 16] = wallBlock;
            levelMap[25, 16] = TypeOfBarrier.Barrier; mapDimension[25, 16] = wallBlock;
            levelMap[26, 16] = TypeOfBarrier.Barrier; mapDimension[26, 16] = wallBlock;
            levelMap[27, 16] = TypeOfBarrier.Barrier; mapDimension[27, 16] = wallBlock;
            levelMap[28, 16] = TypeOfBarrier.Barrier; mapDimension[28, 16] = wallBlock;
            levelMap[29, 16] = TypeOfBarrier.Barrier; mapDimension[29, 16] = wallBlock;
            levelMap[30, 16] = TypeOfBarrier.Barrier; mapDimension[30, 16] = wallBlock;
            levelMap[31, 16] = TypeOfBarrier.Barrier; mapDimension[31, 16] = wallBlock;
            levelMap[32, 16] = TypeOfBarrier.Barrier; mapDimension[32, 16] = wallBlock;
            levelMap[33, 16] = TypeOfBarrier.Barrier; mapDimension[33, 16] = wallBlock;
            levelMap[36, 16] = TypeOfBarrier.Barrier; mapDimension[36, 16] = wallBlock;
            levelMap[39, 16] = TypeOfBarrier.Barrier; mapDimension[39, 16] = wallBlock;
            levelMap[42, 16] = TypeOfBarrier.Barrier; mapDimension[42, 16] = wallBlock;

            // Rows 17 and 18 have no wall between 0 and 36.
            levelMap[0, 17] = TypeOfBarrier.Barrier; mapDimension[0, 17] = wallBlock;
            levelMap[36, 17] = TypeOfBarrier.Barrier; mapDimension[36, 17] = wallBlock;
            levelMap[39, 17] = TypeOfBarrier.Barrier; mapDimension[39, 17] = wallBlock;
            levelMap[42, 17] = TypeOfBarrier.Barrier; mapDimension[42, 17] = wallBlock;

            levelMap[0, 18] = TypeOfBarrier.Barrier; mapDimension[0, 18] = wallBlock;
            levelMap[36, 18] = TypeOfBarrier.Barrier; mapDimension[36, 18] = wallBlock;
            levelMap[39, 18] = TypeOfBarrier.Barrier; mapDimension[39, 18] = wallBlock;
            levelMap[42, 18] = TypeOfBarrier.Barrier; mapDimension[42, 18] = wallBlock;

            // Row 19 is solid from 3 to 36, again open at 1–2. It is the last row of column 39, so
            // on rows 20 and 21 the area at 37–41 opens into the x = 40–41 lane.
            levelMap[0, 19] = TypeOfBarrier.Barrier; mapDimension[0, 19] = wallBlock;
            levelMap[3, 19] = TypeOfBarrier.Barrier; mapDimension[3, 19] = wallBlock;
            levelMap[4, 19] = TypeOfBarrier.Barrier; mapDimension[4, 19] = wallBlock;
            levelMap[5, 19] = TypeOfBarrier.Barrier; mapDimension[5, 19] = wallBlock;
            levelMap[6, 19] = TypeOfBarrier.Barrier; mapDimension[6, 19] = wallBlock;
            levelMap[7, 19] = TypeOfBarrier.Barrier; mapDimension[7, 19] = wallBlock;
            levelMap[8, 19] = TypeOfBarrier.Barrier; mapDimension[8, 19] = wallBlock;
            levelMap[9, 19] = TypeOfBarrier.Barrier; mapDimension[9, 19] = wallBlock;
            levelMap[10, 19] = TypeOfBarrier.Barrier; mapDimension[10, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier; mapDimension[11, 19] = wallBlock;
            levelMap[12, 19] = TypeOfBarrier.Barrier; mapDimension[12, 19] = wallBlock;
            levelMap[13, 19] = TypeOfBarrier.Barrier; mapDimension[13, 19] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier; mapDimension[14, 19] = wallBlock;
            levelMap[15, 19] = TypeOfBarrier.Barrier; mapDimension[15, 19] = wallBlock;
            levelMap[16, 19] = TypeOfBarrier.Barrier; mapDimension[16, 19] = wallBlock;
            levelMap[17, 19] = TypeOfBarrier.Barrier; mapDimension[17, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier; mapDimension[18, 19] = wallBlock;
            levelMap[19, 19] = TypeOfBarrier.Barrier; mapDimension[19, 19] = wallBlock;
            levelMap[20, 19] = TypeOfBarrier.Barrier; mapDimension[20, 19] = wallBlock;
            levelMap[21, 19] = TypeOfBarrier.Barrier; mapDimension[21, 19] = wallBlock;
            levelMap[22, 19] = TypeOfBarrier.Barrier; mapDimension[22, 19] = wallBlock;
            levelMap[23, 19] = TypeOfBarrier.Barrier; mapDimension[23, 19] = wallBlock;
            levelMap[24, 19] = TypeOfBarrier.Barrier; mapDimension[24, 19] = wallBlock;
            levelMap[25, 19] = TypeOfBarrier.Barrier; mapDimension[25, 19] = wallBlock;
            levelMap[26, 19] = TypeOfBarrier.Barrier; mapDimension[26, 19] = wallBlock;
            levelMap[27, 19] = TypeOfBarrier.Barrier; mapDimension[27, 19] = wallBlock;
            levelMap[28, 19] = TypeOfBarrier.Barrier; mapDimension[28, 19] = wallBlock;
            levelMap[29, 19] = TypeOfBarrier.Barrier; mapDimension[29, 19] = wallBlock;
            levelMap[30, 19] = TypeOfBarrier.Barrier; mapDimension[30, 19] = wallBlock;
            levelMap[31, 19] = TypeOfBarrier.Barrier; mapDimension[31, 19] = wallBlock;
            levelMap[32, 19] = TypeOfBarrier.Barrier; mapDimension[32, 19] = wallBlock;
            levelMap[33, 19] = TypeOfBarrier.Barrier; mapDimension[33, 19] = wallBlock;
            levelMap[34, 19] = TypeOfBarrier.Barrier; mapDimension[34, 19] = wallBlock;
            levelMap[35, 19] = TypeOfBarrier.Barrier; mapDimension[35, 19] = wallBlock;
            levelMap[36, 19] = TypeOfBarrier.Barrier; mapDimension[36, 19] = wallBlock;
            levelMap[39, 19] = TypeOfBarrier.Barrier; mapDimension[39, 19] = wallBlock;
            levelMap[42, 19] = TypeOfBarrier.Barrier; mapDimension[42, 19] = wallBlock;

            // Rows 20 and 21 have walls only at 0, 36 and 42.
            levelMap[0, 20] = TypeOfBarrier.Barrier; mapDimension[0, 20] = wallBlock;
            levelMap[36, 20] = TypeOfBarrier.Barrier; mapDimension[36, 20] = wallBlock;
            levelMap[42, 20] = TypeOfBarrier.Barrier; mapDimension[42, 20] = wallBlock;

            levelMap[0, 21] = TypeOfBarrier.Barrier; mapDimension[0, 21] = wallBlock;
            levelMap[36, 21] = TypeOfBarrier.Barrier; mapDimension[36, 21] = wallBlock;
            levelMap[42, 21] = TypeOfBarrier.Barrier; mapDimension[42, 21] = wallBlock;

            // Row 22 is solid from 0 to 36 and from 39 to 42, so 37–38 is its only opening. It is
            // the last row with a wall at 42; below it the east edge moves to column 39.
            levelMap[0, 22] = TypeOfBarrier.Barrier; mapDimension[0, 22] = wallBlock;
            levelMap[1, 22] = TypeOfBarrier.Barrier; mapDimension[1, 22] = wallBlock;
            levelMap[2, 22] = TypeOfBarrier.Barrier; mapDimension[2, 22] = wallBlock;
            levelMap[3, 22] = TypeOfBarrier.Barrier; mapDimension[3, 22] = wallBlock;
            levelMap[4, 22] = TypeOfBarrier.Barrier; mapDimension[4, 22] = wallBlock;
            levelMap[5, 22] = TypeOfBarrier.Barrier; mapDimension[5, 22] = wallBlock;
            levelMap[6, 22] = TypeOfBarrier.Barrier; mapDimension[6, 22] = wallBlock;
            levelMap[7, 22] = TypeOfBarrier.Barrier; mapDimension[7, 22] = wallBlock;
            levelMap[8, 22] = TypeOfBarrier.Barrier; mapDimension[8, 22] = wallBlock;
            levelMap[9, 22] = TypeOfBarrier.Barrier; mapDimension[9, 22] = wallBlock;
            levelMap[10, 22] = TypeOfBarrier.Barrier; mapDimension[10, 22] = wallBlock;
            levelMap[11, 22] = TypeOfBarrier.Barrier; mapDimension[11, 22] = wallBlock;
            levelMap[12, 22] = TypeOfBarrier.Barrier; mapDimension[12, 22] = wallBlock;
            levelMap[13, 22] = TypeOfBarrier.Barrier; mapDimension[13, 22] = wallBlock;
            levelMap[14, 22] = TypeOfBarrier.Barrier; mapDimension[14, 22] = wallBlock;
            levelMap[15, 22] = TypeOfBarrier.Barrier; mapDimension[15, 22] = wallBlock;
            levelMap[16, 22] = TypeOfBarrier.Barrier; mapDimension[16, 22] = wallBlock;
            levelMap[17, 22] = TypeOfBarrier.Barrier; mapDimension[17, 22] = wallBlock;
            levelMap[18, 22] = TypeOfBarrier.Barrier; mapDimension[18, 22] = wallBlock;
            levelMap[19, 22] = TypeOfBarrier.Barrier; mapDimension[19, 22] = wallBlock;
            levelMap[20, 22] = TypeOfBarrier.Barrier; mapDimension[20, 22] = wallBlock;
            levelMap[21, 22] = TypeOfBarrier.Barrier; mapDimension[21, 22] = wallBlock;
            levelMap[22, 22] = TypeOfBarrier.Barrier; mapDimension[22, 22] = wallBlock;
            levelMap[23, 22] = TypeOfBarrier.Barrier; mapDimension[23, 22] = wallBlock;
            levelMap[24, 22] = TypeOfBarrier.Barrier; mapDimension[24, 22] = wallBlock;
            levelMap[25, 22] = TypeOfBarrier.Barrier; mapDimension[25, 22] = wallBlock;
            levelMap[26, 22] = TypeOfBarrier.Barrier; mapDimension[26, 22] = wallBlock;
            levelMap[27, 22] = TypeOfBarrier.Barrier; mapDimension[27, 22] = wallBlock;
            levelMap[28, 22] = TypeOfBarrier.Barrier; mapDimension[28, 22] = wallBlock;
            levelMap[29, 22] = TypeOfBarrier.Barrier; mapDimension[29, 22] = wallBlock;
            levelMap[30, 22] = TypeOfBarrier.Barrier; mapDimension[30, 22] = wallBlock;
            levelMap[31, 22] = TypeOfBarrier.Barrier; mapDimension[31, 22] = wallBlock;
            levelMap[32, 22] = TypeOfBarrier.Barrier; mapDimension[32, 22] = wallBlock;
            levelMap[33, 22] = TypeOfBarrier.Barrier; mapDimension[33, 22] = wallBlock;
            levelMap[34, 22] = TypeOfBarrier.Barrier; mapDimension[34, 22] = wallBlock;
            levelMap[35, 22] = TypeOfBarrier.Barrier; mapDimension[35, 22] = wallBlock;
            levelMap[36, 22] = TypeOfBarrier.Barrier; mapDimension[36, 22] = wallBlock;
            levelMap[39, 22] = TypeOfBarrier.Barrier; mapDimension[39, 22] = wallBlock;
            levelMap[40, 22] = TypeOfBarrier.Barrier; mapDimension[40, 22] = wallBlock;
            levelMap[41, 22] = TypeOfBarrier.Barrier; mapDimension[41, 22] = wallBlock;
            levelMap[42, 22] = TypeOfBarrier.Barrier; mapDimension[42, 22] = wallBlock;

            // Rows 23 and 24 are open from 1 to 38. Cells 40–42 on these rows become OutOfLevel
            // later.
            levelMap[0, 23] = TypeOfBarrier.Barrier; mapDimension[0, 23] = wallBlock;
            levelMap[39, 23] = TypeOfBarrier.Barrier; mapDimension[39, 23] = wallBlock;

            levelMap[0, 24] = TypeOfBarrier.Barrier; mapDimension[0, 24] = wallBlock;
            levelMap[39, 24] = TypeOfBarrier.Barrier; mapDimension[39, 24] = wallBlock;

            // Row 25 is solid from 4 to 39, leaving 1–3 open at the west end as the only way
            // between rows 23–24 and rows 26–28.
            levelMap[0, 25] = TypeOfBarrier.Barrier; mapDimension[0, 25] = wallBlock;
            levelMap[4, 25] = TypeOfBarrier.Barrier; mapDimension[4, 25] = wallBlock;
            levelMap[5, 25] = TypeOfBarrier.Barrier; mapDimension[5, 25] = wallBlock;
            levelMap[6, 25] = TypeOfBarrier.Barrier; mapDimension[6, 25] = wallBlock;
            levelMap[7, 25] = TypeOfBarrier.Barrier; mapDimension[7, 25] = wallBlock;
            levelMap[8, 25] = TypeOfBarrier.Barrier; mapDimension[8, 25] = wallBlock;
            levelMap[9, 25] = TypeOfBarrier.Barrier; mapDimension[9, 25] = wallBlock;
            levelMap[10, 25] = TypeOfBarrier.Barrier; mapDimension[10, 25] = wallBlock;
            levelMap[11, 25] = TypeOfBarrier.Barrier; mapDimension[11, 25] = wallBlock;
            levelMap[12, 25] = TypeOfBarrier.Barrier; mapDimension[12, 25] = wallBlock;
            levelMap[13, 25] = TypeOfBarrier.Barrier; mapDimension[13, 25] = wallBlock;
            levelMap[14, 25] = TypeOfBarrier.Barrier; mapDimension[14, 25] = wallBlock;
            levelMap[15, 25] = TypeOfBarrier.Barrier; mapDimension[15, 25] = wallBlock;
            levelMap[16, 25] = TypeOfBarrier.Barrier; mapDimension[16, 25] = wallBlock;
            levelMap[17, 25] = TypeOfBarrier.Barrier; mapDimension[17, 25] = wallBlock;
            levelMap[18, 25] = TypeOfBarrier.Barrier; mapDimension[18, 25] = wallBlock;
            levelMap[19, 25] = TypeOfBarrier.Barrier; mapDimension[19, 25] = wallBlock;
            levelMap[20, 25] = TypeOfBarrier.Barrier; mapDimension[20, 25] = wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier; mapDimension[21, 25] = wallBlock;
            levelMap[22, 25] = TypeOfBarrier.Barrier; mapDimension[22, 25] = wallBlock;
            levelMap[23, 25] = TypeOfBarrier.Barrier; mapDimension[23, 25] = wallBlock;
            levelMap[24, 25] = TypeOfBarrier.Barrier; mapDimension[24, 25] = wallBlock;
            levelMap[25, 25] = TypeOfBarrier.Barrier; mapDimension[25, 25] = wallBlock;
            levelMap[26, 25] = TypeOfBarrier.Barrier; mapDimension[26, 25] = wallBlock;
            levelMap[27, 25] = TypeOfBarrier.Barrier; mapDimension[27, 25] = wallBlock;
            levelMap[28, 25] = TypeOfBarrier.Barrier; mapDimension[28, 25] = wallBlock;
            levelMap[29, 25] = TypeOfBarrier.Barrier; mapDimension[29, 25] = wallBlock;
            levelMap[30, 25] = TypeOfBarrier.Barrier; mapDimension[30, 25] = wallBlock;
            levelMap[31, 25] = TypeOfBarrier.Barrier; mapDimension[31, 25] = wallBlock;
            levelMap[32, 25] = TypeOfBarrier.Barrier; mapDimension[32, 25] = wallBlock;
            levelMap[33, 25] = TypeOfBarrier.Barrier; mapDimension[33, 25] = wallBlock;
            levelMap[34, 25] = TypeOfBarrier.Barrier; mapDimension[34, 25] = wallBlock;
            levelMap[35, 25] = TypeOfBarrier.Barrier; mapDimension[35, 25] = wallBlock;
            levelMap[36, 25] = TypeOfBarrier.Barrier; mapDimension[36, 25] = wallBlock;
            levelMap[37, 25] = TypeOfBarrier.Barrier; mapDimension[37, 25] = wallBlock;
            levelMap[38, 25] = TypeOfBarrier.Barrier; mapDimension[38, 25] = wallBlock;
            levelMap[39, 25] = TypeOfBarrier.Barrier; mapDimension[39, 25] = wallBlock;

            // Rows 26 to 28 have walls only at 0 and 39. The x = 35 firewall column for riddle 2
            // splits this strip.
            levelMap[0, 26] = TypeOfBarrier.Barrier; mapDimension[0, 26] = wallBlock;
            levelMap[39, 26] = TypeOfBarrier.Barrier; mapDimension[39, 26] = wallBlock;

            levelMap[0, 27] = TypeOfBarrier.Barrier; mapDimension[0, 27] = wallBlock;
            levelMap[39, 27] = TypeOfBarrier.Barrier; mapDimension[39, 27] = wallBlock;

            levelMap[0, 28] = TypeOfBarrier.Barrier; mapDimension[0, 28] = wallBlock;
            levelMap[39, 28] = TypeOfBarrier.Barrier; mapDimension[39, 28] = wallBlock;

            // Row 29 repeats row 25: solid from 4 to 39, with 1–3 open.
            levelMap[0, 29] = TypeOfBarrier.Barrier; mapDimension[0, 29] = wallBlock;
            levelMap[4, 29] = TypeOfBarrier.Barrier; mapDimension[4, 29] = wallBlock;
            levelMap[5, 29] = TypeOfBarrier.Barrier; mapDimension[5, 29] = wallBlock;
            levelMap[6, 29] = TypeOfBarrier.Barrier; mapDimension[6, 29] = wallBlock;
            levelMap[7, 29] = TypeOfBarrier.Barrier; mapDimension[7, 29] = wallBlock;
            levelMap[8, 29] = TypeOfBarrier.Barrier; mapDimension[8, 29] = wallBlock;
            levelMap[9, 29] = TypeOfBarrier.Barrier; mapDimension[9, 29] = wallBlock;
            levelMap[10, 29] = TypeOfBarrier.Barrier; mapDimension[10, 29] = wallBlock;
            levelMap[11, 29] = TypeOfBarrier.Barrier; mapDimension[11, 29] = wallBlock;
            levelMap[12, 29] = TypeOfBarrier.Barrier; mapDimension[12, 29] = wallBlock;
            levelMap[13, 29] = TypeOfBarrier.Barrier; mapDimension[13, 29] = wallBlock;
            levelMap[14, 29] = TypeOfBarrier.Barrier; mapDimension[14, 29] = wallBlock;
            levelMap[15, 29] = TypeOfBarrier.Barrier; mapDimension[15, 29] = wallBlock;
            levelMap[16, 29] = TypeOfBarrier.Barrier; mapDimension[16, 29] = wallBlock;
            levelMap[17, 29] = TypeOfBarrier.Barrier; mapDimension[17, 29] = wallBlock;
            levelMap[18, 29] = TypeOfBarrier.Barrier; mapDimension[18, 29] = wallBlock;
            levelMap[19, 29] = TypeOfBarrier.Barrier; mapDimension[19, 29] = wallBlock;
            levelMap[20, 29] = TypeOfBarrier.Barrier; mapDimension[20, 29] = wallBlock;
            levelMap[21, 29] = TypeOfBarrier.Barrier; mapDimension[21, 29] = wallBlock;
            levelMap[22, 29] = TypeOfBarrier.Barrier; mapDimension[22, 29] = wallBlock;
            levelMap[23, 29] = TypeOfBarrier.Barrier; mapDimension[23, 29] = wallBlock;
            levelMap[24, 29] = TypeOfBarrier.Barrier; mapDimension[24, 29] = wallBlock;
            levelMap[25, 29] = TypeOfBarrier.Barrier; mapDimension[25, 29] = wallBlock;
            levelMap[26, 29] = TypeOfBarrier.Barrier; mapDimension[26, 29] = wallBlock;
            levelMap[27, 29] = TypeOfBarrier.Barrier; mapDimension[27, 29] = wallBlock;
            levelMap[28, 29] = TypeOfBarrier.Barrier; mapDimension[28, 29] = wallBlock;
            levelMap[29, 29] = TypeOfBarrier.Barrier; mapDimension[29, 29] = wallBlock;
            levelMap[30, 29] = TypeOfBarrier.Barrier; mapDimension[30, 29] = wallBlock;
            levelMap[31, 29] = TypeOfBarrier.Barrier; mapDimension[31, 29] = wallBlock;
            levelMap[32, 29] = TypeOfBarrier.Barrier; mapDimension[32, 29] = wallBlock;
            levelMap[33, 29] = TypeOfBarrier.Barrier; mapDimension[33, 29] = wallBlock;
            levelMap[34, 29] = TypeOfBarrier.Barrier; mapDimension[34, 29] = wallBlock;
            levelMap[35, 29] = TypeOfBarrier.Barrier; mapDimension[35, 29] = wallBlock;
            levelMap[36, 29] = TypeOfBarrier.Barrier; mapDimension[36, 29] = wallBlock;
            levelMap[37, 29] = TypeOfBarrier.Barrier; mapDimension[37, 29] = wallBlock;
            levelMap[38, 29] = TypeOfBarrier.Barrier; mapDimension[38, 29] = wallBlock;
            levelMap[39, 29] = TypeOfBarrier.Barrier; mapDimension[39, 29] = wallBlock;

            // Rows 30 to 32 form the bottom strip, which holds the Virus spawn at (1,32), riddle
            // 1's firewall column at x = 35 and the exit servers at x = 38.
            levelMap[0, 30] = TypeOfBarrier.Barrier; mapDimension[0, 30] = wallBlock;
            levelMap[39, 30] = TypeOfBarrier.Barrier; mapDimension[39, 30] = wallBlock;

            levelMap[0, 31] = TypeOfBarrier.Barrier; mapDimension[0, 31] = wallBlock;
            levelMap[39, 31] = TypeOfBarrier.Barrier; mapDimension[39, 31] = wallBlock;

            levelMap[0, 32] = TypeOfBarrier.Barrier; mapDimension[0, 32] = wallBlock;
            levelMap[39, 32] = TypeOfBarrier.Barrier; mapDimension[39, 32] = wallBlock;

            // Row 33 is the bottom edge, solid from 0 to 39; columns 40–44 of this row are set
            // OutOfLevel below.
            levelMap[0, 33] = TypeOfBarrier.Barrier; mapDimension[0, 33] = wallBlock;
            levelMap[1, 33] = TypeOfBarrier.Barrier; mapDimension[1, 33] = wallBlock;
            levelMap[2, 33] = TypeOfBarrier.Barrier; mapDimension[2, 33] = wallBlock;
            levelMap[3, 33] = TypeOfBarrier.Barrier; mapDimension[3, 33] = wallBlock;
            levelMap[4, 33] = TypeOfBarrier.Barrier; mapDimension[4, 33] = wallBlock;
            levelMap[5, 33] = TypeOfBarrier.Barrier; mapDimension[5, 33] = wallBlock;
            levelMap[6, 33] = TypeOfBarrier.Barrier; mapDimension[6, 33] = wallBlock;
            levelMap[7, 33] = TypeOfBarrier.Barrier; mapDimension[7, 33] = wallBlock;
            levelMap[8, 33] = TypeOfBarrier.Barrier; mapDimension[8, 33] = wallBlock;
            levelMap[9, 33] = TypeOfBarrier.Barrier; mapDimension[9, 33] = wallBlock;
            levelMap[10, 33] = TypeOfBarrier.Barrier; mapDimension[10, 33] = wallBlock;
            levelMap[11, 33] = TypeOfBarrier.Barrier; mapDimension[11, 33] = wallBlock;
            levelMap[12, 33] = TypeOfBarrier.Barrier; mapDimension[12, 33] = wallBlock;
            levelMap[13, 33] = TypeOfBarrier.Barrier; mapDimension[13, 33] = wallBlock;
            levelMap[14, 33] = TypeOfBarrier.Barrier; mapDimension[14, 33] = wallBlock;
            levelMap[15, 33] = TypeOfBarrier.Barrier; mapDimension[15, 33] = wallBlock;
            levelMap[16, 33] = TypeOfBarrier.Barrier; mapDimension[16, 33] = wallBlock;
            levelMap[17, 33] = TypeOfBarrier.Barrier; mapDimension[17, 33] = wallBlock;
            levelMap[18, 33] = TypeOfBarrier.Barrier; mapDimension[18, 33] = wallBlock;
            levelMap[19, 33] = TypeOfBarrier.Barrier; mapDimension[19, 33] = wallBlock;
            levelMap[20, 33] = TypeOfBarrier.Barrier; mapDimension[20, 33] = wallBlock;
            levelMap[21, 33] = TypeOfBarrier.Barrier; mapDimension[21, 33] = wallBlock;
            levelMap[22, 33] = TypeOfBarrier.Barrier; mapDimension[22, 33] = wallBlock;
            levelMap[23, 33] = TypeOfBarrier.Barrier; mapDimension[23, 33] = wallBlock;
            levelMap[24, 33] = TypeOfBarrier.Barrier; mapDimension[24, 33] = wallBlock;
            levelMap[25, 33] = TypeOfBarrier.Barrier; mapDimension[25, 33] = wallBlock;
            levelMap[26, 33] = TypeOfBarrier.Barrier; mapDimension[26, 33] = wallBlock;
            levelMap[27, 33] = TypeOfBarrier.Barrier; mapDimension[27, 33] = wallBlock;
            levelMap[28, 33] = TypeOfBarrier.Barrier; mapDimension[28, 33] = wallBlock;
            levelMap[29, 33] = TypeOfBarrier.Barrier; mapDimension[29, 33] = wallBlock;
            levelMap[30, 33] = TypeOfBarrier.Barrier; mapDimension[30, 33] = wallBlock;
            levelMap[31, 33] = TypeOfBarrier.Barrier; mapDimension[31, 33] = wallBlock;
            levelMap[32, 33] = TypeOfBarrier.Barrier; mapDimension[32, 33] = wallBlock;
            levelMap[33, 33] = TypeOfBarrier.Barrier; mapDimension[33, 33] = wallBlock;
            levelMap[34, 33] = TypeOfBarrier.Barrier; mapDimension[34, 33] = wallBlock;
            levelMap[35, 33] = TypeOfBarrier.Barrier; mapDimension[35, 33] = wallBlock;
            levelMap[36, 33] = TypeOfBarrier.Barrier; mapDimension[36, 33] = wallBlock;
            levelMap[37, 33] = TypeOfBarrier.Barrier; mapDimension[37, 33] = wallBlock;
            levelMap[38, 33] = TypeOfBarrier.Barrier; mapDimension[38, 33] = wallBlock;
            levelMap[39, 33] = TypeOfBarrier.Barrier; mapDimension[39, 33] = wallBlock;

            // OutOfLevel cells get no mapDimension write, so the character the caller stored there
            // stays. This block covers the 5 by 5 interior, columns 4–8 and rows 4–8, of the
            // square drawn on rows 3 to 9.
            levelMap[4, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[4, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[4, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[4, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[4, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 8] = TypeOfBarrier.OutOfLevel;

            // Interior of the first notch: three cells of row 0 and the middle cell of row 1,
            // matching the wall outline drawn around them.
            levelMap[14, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 1] = TypeOfBarrier.OutOfLevel;

            // Interior of the second notch, laid out the same way as the first.
            levelMap[26, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 1] = TypeOfBarrier.OutOfLevel;

            // The area east of column 39 from row 23 to 33, columns 40–42. Column 42 is wall only
            // down to row 22, so from (42,23) down these cells are outside the level instead of
            // wall.
            levelMap[40, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 33] = TypeOfBarrier.OutOfLevel;

            // Columns 43 and 44 on rows 0 to 33 are OutOfLevel, which requires levelMap to be at
            // least 45 columns wide; mapDimension is never written past column 42.
            levelMap[43, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 33] = TypeOfBarrier.OutOfLevel;

            // Marks the first y cells of the last row, y - 1, as OutOfLevel. The counter indexes
            // columns but is bounded by y, so levelMap needs at least y columns. The loop runs
            // after the walls, so on that row it overwrites any Barrier in levelMap while
            // mapDimension keeps wallBlock. With y = 34, for example, row 33 columns 0 to 33
            // become OutOfLevel in levelMap and 34 to 39 stay Barrier.
            for (int i = 0; i < y; i++)
            {
                levelMap[i, y - 1] = TypeOfBarrier.OutOfLevel;
            }

            // 'lens' lowers the static HomeFirewall.health by 3 on each call, with no floor
            // applied here. The home firewalls above have already been constructed when this runs.
            if(CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;
            // 'macspoof' and 'ipspoof' set separate flags on Gameplay.player. Like every player
            // call below, this needs Gameplay.player to exist before MakeMap runs, or it throws
            // NullReferenceException.
            if(CommandList.commandList.Contains("macspoof")) Gameplay.player.loseExtraLifeFromEnemy = true;
            if(CommandList.commandList.Contains("ipspoof")) Gameplay.player.loseExtraLifeFromFirewall = true;
            // 'dblammo' and 'ddos' both call HalfAmmo, so with both present it runs twice.
            if(CommandList.commandList.Contains("dblammo")) Gameplay.player.HalfAmmo();
            if(CommandList.commandList.Contains("ddos")) Gameplay.player.HalfAmmo();
            // 'dstrytrp' and 'trp' each make one CreateTrap call, so both together make two. The
            // conditional expression gives the same bool as Contains("expose") alone. These calls
            // see the finished walls and OutOfLevel cells in levelMap and run with numOfTraps
            // unchanged, before 'xtubmb' below sets it to 1.
            if(CommandList.commandList.Contains("dstrytrp")) CreateTrap(true, CommandList.commandList.Contains("expose")? true : false, levelMap, x, y);
            if(CommandList.commandList.Contains("trp")) CreateTrap(true, CommandList.commandList.Contains("expose")? true : false, levelMap, x, y);
            // 'dynmc' calls Teleport after all walls and OutOfLevel cells are already in levelMap.
            if(CommandList.commandList.Contains("dynmc")) Gameplay.player.Teleport();
            // 'buzz' builds one EnemyLaser at (5,33), on the bottom wall row, with Direction.Up
            // and a trailing 5. Its TypeOfBarrier argument is Barrier, the same value already
            // stored in that wall cell.
            if (CommandList.commandList.Contains("buzz")) new EnemyLaser(new char[] { 'X' }, new Microsoft.Xna.Framework.Point(5, 33), 3f, TypeOfBarrier.Barrier, Direction.Up, 5);
            // 'fixprt' blocks both port commands. Without it, 'shwprt' and 'mkprt' each call
            // CreatePort once with the same arguments, so both together make two calls.
            if (!CommandList.commandList.Contains("fixprt"))
            {
                if(CommandList.commandList.Contains("shwprt")) CreatePort(true, false, levelMap, x, y);
                if(CommandList.commandList.Contains("mkprt")) CreatePort(true, false, levelMap, x, y);
            }
            // 'brute' and 'phish' set static flags on Enemy, shared by all Enemy code instead of
            // set per object. As with the speed flags, nothing here resets them to false.
            if (CommandList.commandList.Contains("brute")) Enemy.canBypassPlayerEncryption = true;
            // Reached through 'ffld' directly or through 'sprs' at the top of the method. The
            // ForceField is placed at Point.Zero, which is (0,0), the top-left wall corner, and
            // passes EnemyDeath, the same value given to the home firewalls.
            if(CommandList.commandList.Contains("ffld")) new ForceField(new char[] { 'X' }, Microsoft.Xna.Framework.Point.Zero, 3f, TypeOfBarrier.EnemyDeath);
            if(CommandList.commandList.Contains("phish")) Enemy.canBypassPlayerFirewall = true;
            // 'xtubmb' makes one more CreateTrap call with numOfTraps forced to 1 and then puts
            // the old value back, so the count is unchanged when this block ends. There is no
            // finally, so an exception from CreateTrap would leave numOfTraps at 1.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                // numOfTraps is a byte, and ubmb holds its exact prior value, for example 3, which
                // is written back after the call.
                byte ubmb = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = ubmb;
            }
            // 'ubmb' only adds one to the player's Traps count; unlike 'xtubmb' it makes no
            // CreateTrap call.
            if(CommandList.commandList.Contains("ubmb")) Gameplay.player.Traps += 1;
           
            // Three EnemySpawn cells are built last, outside every command check. (1,32) is the
            // west end of the bottom strip and passes EnemyType.Virus.
            new EnemySpawn(new char[] { '}' }, new Microsoft.Xna.Framework.Point( 1,32 ), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            // (11,11) and (23,11) are on row 11, just west of the wall pairs at 12–13 and 24–25,
            // and both pass EnemyType.Spyware.
            new EnemySpawn(new char[] { '}' }, new Microsoft.Xna.Framework.Point( 11,11 ), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
            new EnemySpawn(new char[] { '}' }, new Microsoft.Xna.Framework.Point( 23,11 ), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);


        }   
    }
}
