/*
 * Builds one fixed level: it places the level's objects and writes wall and out-of-level cells
 * into two grids owned by the caller, and string flags in CommandList.commandList switch many
 * pieces on or off. MakeMap does everything in one pass. First it adjusts flags and static speed
 * state. It then builds enemies, home defences, riddles with their linked barriers, the exit,
 * walls and the out-of-level margin. Next it applies player, ammo, trap, port and laser modifiers,
 * and it creates spawn points last. Most objects are made with new and no reference is kept.
 * Riddles alone are appended to Gameplay.riddleList. State is shared through static fields on
 * Virus, HomeFirewall and Enemy, through Gameplay.player, and through the inherited numOfTraps.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using System;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Serialization;

namespace Bit_Hacker
{
    /// <summary>
    /// Supplies MakeMap for this level on top of MapMaster. The members wallBlock, exitUp,
    /// numOfTraps, CreateTrap and CreatePort are used here without being declared in this class.
    /// </summary>
    class Xcube : MapMaster
    {
        /// <summary>
        /// Writes cell types into levelMap and glyphs into mapDimension. Both are passed by ref,
        /// but only their elements are written and neither array is replaced. The indices used
        /// reach [44,34] in levelMap and [33,33] in mapDimension, so the arrays must be at least 45
        /// by 35 and 34 by 34. Otherwise the first out-of-range write throws
        /// IndexOutOfRangeException partway through, after many objects already exist. Cells not
        /// named here keep whatever the caller stored. The layout does not read x and y; they are
        /// only passed on to CreateTrap and CreatePort.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adding "dynmc" here makes the teleport check near the end fire for "sprs" as well,
            // so this must stay ahead of that check. If "dynmc" is already present, the Contains
            // tests below give the same answer either way. The added flag stays in the shared list
            // after this call returns, so anything reading commandList later sees it too.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("dynmc");

            // Either flag turns on the static Virus.doubleSpeed before any Virus below is
            // constructed. Nothing in this method sets it back to false, so once set it stays set
            // for later calls unless other code clears it. With neither flag present the whole
            // block is skipped.
            if(CommandList.commandList.Contains("snk") || CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                try
                {
                    // Only "frzvirus" is taken out of the list, so the same list will not trigger
                    // this on a later call. "snk" is left in and sets the speed again every time
                    // MakeMap runs. Removing a string that is absent just leaves the list as it
                    // was.
                    CommandList.commandList.Remove("frzvirus");
                }
                catch { }
            }

            // The loop bound is re-read on each pass. With "decoy" present the body runs twice and
            // every enemy below is created a second time at the same Point, so each spot holds
            // two. Without it the body runs once. One pass makes 3 Spyware, 14 Virus, 5 Worm and 2
            // Hacker, 24 objects in all. "decoy" gives 48, or 44 when "onehckr" also drops the
            // Hackers.
            for (int k = 0; k < (CommandList.commandList.Contains("decoy")? 2:1); k++)
            {
                // Each enemy gets a Point position, a char array of glyphs and the float 3f; every
                // object this method builds receives that same 3f. Spyware use 'S' and 'Z' and
                // start at (6,15), (10,19) and (6,24).
                new Spyware(new Point(6, 15), new char[]{ 'S', 'Z' }, 3f);
                new Spyware(new Point(10, 19), new char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(6, 24), new char[] { 'S', 'Z' }, 3f);

                // Virus glyph pairs repeat in a fixed cycle of four: '#&', '=-', 'X+', '@O'. The
                // 14 Viruses come in groups of four, four, four and two. So '#&' and '=-' are used
                // four times each and 'X+' and '@O' three times each.
                new Virus(new Point(14, 2), new char[] { '#', '&' }, 3f);
                new Virus(new Point(20, 3), new char[] { '=', '-' }, 3f);
                new Virus(new Point(24, 1), new char[] { 'X', '+' }, 3f);
                new Virus(new Point(29, 2), new char[] { '@', 'O' }, 3f);

                new Virus(new Point(27, 9), new char[] { '#', '&' }, 3f);
                new Virus(new Point(23, 6), new char[] { '=', '-' }, 3f);
                new Virus(new Point(18, 11), new char[] { 'X', '+' }, 3f);
                new Virus(new Point(22, 14), new char[] { '@', 'O' }, 3f);

                new Virus(new Point(31, 15), new char[] { '#', '&' }, 3f);
                new Virus(new Point(27, 16), new char[] { '=', '-' }, 3f);
                new Virus(new Point(27, 22), new char[] { 'X', '+' }, 3f);
                new Virus(new Point(2, 24), new char[] { '@', 'O' }, 3f);

                new Virus(new Point(1, 18), new char[] { '#', '&' }, 3f);
                new Virus(new Point(2, 13), new char[] { '=', '-' }, 3f);

                // Worms get a one-element glyph array, unlike the two-glyph Spyware, Virus and
                // Hacker, and all five share 'X'.
                new Worm(new Point(16, 7), new char[] { 'X' }, 3f);
                new Worm(new Point(15, 16), new char[] { 'X' }, 3f);
                new Worm(new Point(15, 22), new char[] { 'X' }, 3f);
                new Worm(new Point(15, 31), new char[] { 'X' }, 3f);
                new Worm(new Point(3, 32), new char[] { 'X' }, 3f);

                // With "onehckr" present, neither Hacker is made in either pass of the decoy loop.
                // Otherwise both are made, at (28,19) and (8,19), which lie at equal distances on
                // either side of first index 18.
                if (!CommandList.commandList.Contains("onehckr"))
                {
                    new Hacker(new Point(28, 19), new char[] { '1', '0' }, 3f);
                    new Hacker(new Point(8, 19), new char[] { '1', '0' }, 3f);
                }
            }



            // Four HomeServer cells form a 2 by 2 block covering X 3–4 and Y 1–2, all typed
            // TypeOfBarrier.Home. They sit outside the decoy loop, so they are never doubled. Note
            // that this constructor takes the glyphs before the Point, the reverse of the enemy
            // constructors above.
            new HomeServer(new char[] { 'H' }, new Point(3, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(4, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(3, 2), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(4, 2), 3f, TypeOfBarrier.Home);

            // With "dstry" present no firewall from this block is built. The "crte" block below
            // does not test "dstry", so it can still add its own column.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // "spybud" drops the outer two cells of the column, leaving only (6,2). Traced:
                // with neither "dstry" nor "spybud" this block gives three firewalls at X 6, Y
                // 1–3. "spybud" alone gives one.
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[] { '$', '*' }, new Point(6, 1), 3f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(6, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                }
                // The middle firewall is created whenever "dstry" is absent, whatever "spybud"
                // says. This column passes true as the fourth argument, where the "crte" column
                // passes false.
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 2), 3f, true, TypeOfBarrier.EnemyDeath);
            }

            // "crte" adds a second column at X 7 with false instead of true. With "crte" and
            // neither "dstry" nor "spybud", the two blocks give six firewalls. With "crte" and
            // "spybud" they give two, at (6,2) and (7,2). With "crte" and "dstry" only the X 7
            // cells appear: three, or one if "spybud" is also set.
            if (CommandList.commandList.Contains("crte"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[] { '$', '*' }, new Point(7, 1), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(7, 3), 3f, false, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new char[] { '$', '*' }, new Point(7, 2), 3f, false, TypeOfBarrier.EnemyDeath);
            }


            // The EnemyFirewall at (1,5) is constructed inline and passed into the Riddle at
            // (5,28) instead of being kept in a local. The Riddle is then appended to
            // Gameplay.riddleList. The four firewall-linked riddles pass 1, 2, 3 and 4 as the
            // firewall's integer argument, so each linked firewall carries a different value.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(5, 28), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(1, 5), 3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // The "ezpuzz" test is repeated for every riddle, so one flag swaps every question set
            // at once. In both branches the riddle keeps the same position and linked barrier;
            // only the text and choices differ.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // Count - 1 reaches the riddle appended just above. So each Question and
                // MakeChoices pair must follow its own Add directly, before the next Add, or it
                // would write to a different riddle. The text goes through WordWrap with 0 and the
                // width of Game1.safeArea before it is stored.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following is not a domain type?", 0, Game1.safeArea.Width);
                // MakeChoices takes four strings and an int. In every call in this method that int
                // lies in 0–3, which fits a zero-based position among the four, so 2 here would
                // name ".xxx". Reordering the strings without changing the int changes which
                // string it names.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(".com", ".xxx", ".site", ".gov", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the measurement for printer speeds?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("DPI", "PPM", "PPI", "DPM", 1);
            }
            // These five, together with the firewall inside the first riddle, fill a 3 by 2 block
            // at X 1–3, Y 5–6. That block spans exactly the gap between wall cells [0,5] and [4,5]
            // and between [0,6] and [4,6], so the corridor between those walls is closed across
            // its full width. All six pass the integer 1.
            new EnemyFirewall(new char[] { '$', '*' },new Point(2, 5), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' },new Point(3, 5), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' },new Point(1, 6), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' },new Point(2, 6), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' },new Point(3, 6), 3f, 1, TypeOfBarrier.EnemyFirewall);

            // This riddle's firewall sits at (28,5), far from the riddle itself at (26,32), and
            // carries 2. A linked barrier does not have to be near its riddle.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(26, 32), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(28, 5), 3f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What allows you to view emails outside a website?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Email Browser", "Email Client", "Non-site Client", "Can only view emails on websites", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which would allow a connection between two computers with a secure protocol?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Extranet", "Tunneling", "Intranet", "Security Tokens", 1);
            }
                
            // The riddle lies at (9,5) and its firewall at (32,29) with value 3. The closing
            // parenthesis runs straight into the TypeOfBarrier argument, but the argument order
            // matches the other riddles.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(9, 5), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(32, 29), 3f, 3, TypeOfBarrier.EnemyFirewall),TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How many letter keys are on an american keyboard?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("24", "25", "26", "27", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the nick name for when you can connect the same device to another and that to another?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Chain of drives", "Drive adapting", "Master to Slave connecting", "Daisy-chain", 3);
            }
              

            // Fourth riddle: at (32,10), with its firewall at (5,9) carrying 4. It is the last
            // riddle added unless "encrypt" adds two more after it.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(32, 10), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(5, 9), 3f, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's not required for a computer to turn on?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Monitor", "Network Adapter", "Keyboard", "None of these are required", 3);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What can one use a multimeter for?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("To check voltage", "To fix hardware", "To meter multiple devices at once", "To discharge a faulty motherboard", 0);
            }
            

            // "encrypt" adds two riddles and one loose encryption cell. Without it
            // Gameplay.riddleList grows by four in this call, and with it by six. New riddles are
            // always appended after whatever the list already held, because this method never
            // clears it.
            if (CommandList.commandList.Contains("encrypt"))
            {
                // Here the linked barrier is an EnemyEncryption at (1,4), using glyphs '#' and '*'
                // and typed TypeOfBarrier.EnemyEncryption, instead of a firewall. Both encryption
                // riddles pass 1, as does the loose cell below, so unlike the firewalls they do
                // not get distinct values.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(6, 27), 3f, new EnemyEncryption(new char[] { '#', '*' }, new Point(1, 4), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these would not be safe, security wise?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Locking the house door", "Installing a security system", "Placing the key under the door mat", "Encrypting the hard drive", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which attack keeps authorized users from entering a network system?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Social Engineering", "DOS", "TCP/IP Hijacking", "Back Door", 1);
                }
                    

                // Second encryption riddle, at (10,6), linked to the encryption cell at (2,4).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(10, 6), 3f, new EnemyEncryption(new char[] { '#', '*' }, new Point(2, 4), 3f, 1, TypeOfBarrier.EnemyEncryption),TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the website of the company who owns bit-hacker?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("OBMENIA-Games.com", "Syvovex.com", "OBMENIA-Games.net", "Syvovex.net", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these would record information about a destination in the network?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Router", "Switch", "Hub", "Modem", 0);
                }
                    

                // This unlinked cell at (3,4) completes the row X 1–3 at Y 4, between wall [0,4]
                // and wall [4,4]. So with "encrypt" the same corridor is also closed at Y 4, next
                // to the firewall block at Y 5–6.
                new EnemyEncryption(new char[] { '#', '*' }, new Point(3, 4), 3f, 1, TypeOfBarrier.EnemyEncryption);
            }
            

            // The exit server sits at (1,2), in a pocket bounded by the wall cells [0,2], [1,1]
            // and [2,2].
            new EnemyServer(new char[] { 'E' }, new Point(1, 2), 3f, TypeOfBarrier.Exit);

            // Only the glyph is written for [1,3]. This method never writes levelMap[1,3], so that
            // cell's type is whatever the caller's grid already holds. It is the cell next to the
            // exit server at (1,2).
            mapDimension[1, 3] = exitUp;

            // From here each wall cell is written to both grids as a pair: Barrier into levelMap
            // and wallBlock into mapDimension. Leaving out one half would leave a cell whose type
            // and glyph disagree. Writes are grouped by second index. This run covers [1,0] to
            // [31,0], and [0,0] and [32,0] are handled in the out-of-level part.
            levelMap[1, 0] = TypeOfBarrier.Barrier;
            mapDimension[1, 0] = wallBlock;

            levelMap[2, 0] = TypeOfBarrier.Barrier;
            mapDimension[2, 0] = wallBlock;

            levelMap[3, 0] = TypeOfBarrier.Barrier;
            mapDimension[3, 0] = wallBlock;

            levelMap[4, 0] = TypeOfBarrier.Barrier;
            mapDimension[4, 0] = wallBlock;

            levelMap[5, 0] = TypeOfBarrier.Barrier;
            mapDimension[5, 0] = wallBlock;

            levelMap[6, 0] = TypeOfBarrier.Barrier;
            mapDimension[6, 0] = wallBlock;

            levelMap[7, 0] = TypeOfBarrier.Barrier;
            mapDimension[7, 0] = wallBlock;

            levelMap[8, 0] = TypeOfBarrier.Barrier;
            mapDimension[8, 0] = wallBlock;

            levelMap[9, 0] = TypeOfBarrier.Barrier;
            mapDimension[9, 0] = wallBlock;

            levelMap[10, 0] = TypeOfBarrier.Barrier;
            mapDimension[10, 0] = wallBlock;

            levelMap[11, 0] = TypeOfBarrier.Barrier;
            mapDimension[11, 0] = wallBlock;

            levelMap[12, 0] = TypeOfBarrier.Barrier;
            mapDimension[12, 0] = wallBlock;

            levelMap[13, 0] = TypeOfBarrier.Barrier;
            mapDimension[13, 0] = wallBlock;

            levelMap[14, 0] = TypeOfBarrier.Barrier;
            mapDimension[14, 0] = wallBlock;

            levelMap[15, 0] = TypeOfBarrier.Barrier;
            mapDimension[15, 0] = wallBlock;

            levelMap[16, 0] = TypeOfBarrier.Barrier;
            mapDimension[16, 0] = wallBlock;

            levelMap[17, 0] = TypeOfBarrier.Barrier;
            mapDimension[17, 0] = wallBlock;

            levelMap[18, 0] = TypeOfBarrier.Barrier;
            mapDimension[18, 0] = wallBlock;

            levelMap[19, 0] = TypeOfBarrier.Barrier;
            mapDimension[19, 0] = wallBlock;

            levelMap[20, 0] = TypeOfBarrier.Barrier;
            mapDimension[20, 0] = wallBlock;

            levelMap[21, 0] = TypeOfBarrier.Barrier;
            mapDimension[21, 0] = wallBlock;

            levelMap[22, 0] = TypeOfBarrier.Barrier;
            mapDimension[22, 0] = wallBlock;

            levelMap[23, 0] = TypeOfBarrier.Barrier;
            mapDimension[23, 0] = wallBlock;

            levelMap[24, 0] = TypeOfBarrier.Barrier;
            mapDimension[24, 0] = wallBlock;

            levelMap[25, 0] = TypeOfBarrier.Barrier;
            mapDimension[25, 0] = wallBlock;

            levelMap[26, 0] = TypeOfBarrier.Barrier;
            mapDimension[26, 0] = wallBlock;

            levelMap[27, 0] = TypeOfBarrier.Barrier;
            mapDimension[27, 0] = wallBlock;

            levelMap[28, 0] = TypeOfBarrier.Barrier;
            mapDimension[28, 0] = wallBlock;

            levelMap[29, 0] = TypeOfBarrier.Barrier;
            mapDimension[29, 0] = wallBlock;

            levelMap[30, 0] = TypeOfBarrier.Barrier;
            mapDimension[30, 0] = wallBlock;

            levelMap[31, 0] = TypeOfBarrier.Barrier;
            mapDimension[31, 0] = wallBlock;



            // At second index 1, [0,1] and [1,1] sit at one end and [31,1] and [32,1] at the
            // other. With [2,2] and [3,3] below, [1,1] starts a diagonal that moves one step per
            // row. On the far side, [31,1], [32,1], [32,2] and [33,2] step the edge out from the
            // top row's last wall [31,0] to the column at 33.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;

            levelMap[1, 1] = TypeOfBarrier.Barrier;
            mapDimension[1, 1] = wallBlock;

            levelMap[31, 1] = TypeOfBarrier.Barrier;
            mapDimension[31, 1] = wallBlock;

            levelMap[32, 1] = TypeOfBarrier.Barrier;
            mapDimension[32, 1] = wallBlock;



            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;

            levelMap[2, 2] = TypeOfBarrier.Barrier;
            mapDimension[2, 2] = wallBlock;

            levelMap[32, 2] = TypeOfBarrier.Barrier;
            mapDimension[32, 2] = wallBlock;

            levelMap[33, 2] = TypeOfBarrier.Barrier;
            mapDimension[33, 2] = wallBlock;



            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;

            levelMap[3, 3] = TypeOfBarrier.Barrier;
            mapDimension[3, 3] = wallBlock;

            levelMap[33, 3] = TypeOfBarrier.Barrier;
            mapDimension[33, 3] = wallBlock;



            // At second index 4, [4,4] to [28,4] is one unbroken wall, with [32,4] and [33,4] at
            // the far end. The gap [29,4] to [31,4] is left open, and so is [1,4] to [3,4], which
            // is filled only by the encryption cells when "encrypt" is set.
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;

            levelMap[4, 4] = TypeOfBarrier.Barrier;
            mapDimension[4, 4] = wallBlock;

            levelMap[5, 4] = TypeOfBarrier.Barrier;
            mapDimension[5, 4] = wallBlock;

            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;

            levelMap[7, 4] = TypeOfBarrier.Barrier;
            mapDimension[7, 4] = wallBlock;

            levelMap[8, 4] = TypeOfBarrier.Barrier;
            mapDimension[8, 4] = wallBlock;

            levelMap[9, 4] = TypeOfBarrier.Barrier;
            mapDimension[9, 4] = wallBlock;

            levelMap[10, 4] = TypeOfBarrier.Barrier;
            mapDimension[10, 4] = wallBlock;

            levelMap[11, 4] = TypeOfBarrier.Barrier;
            mapDimension[11, 4] = wallBlock;

            levelMap[12, 4] = TypeOfBarrier.Barrier;
            mapDimension[12, 4] = wallBlock;

            levelMap[13, 4] = TypeOfBarrier.Barrier;
            mapDimension[13, 4] = wallBlock;

            levelMap[14, 4] = TypeOfBarrier.Barrier;
            mapDimension[14, 4] = wallBlock;

            levelMap[15, 4] = TypeOfBarrier.Barrier;
            mapDimension[15, 4] = wallBlock;

            levelMap[16, 4] = TypeOfBarrier.Barrier;
            mapDimension[16, 4] = wallBlock;

            levelMap[17, 4] = TypeOfBarrier.Barrier;
            mapDimension[17, 4] = wallBlock;

            levelMap[18, 4] = TypeOfBarrier.Barrier;
            mapDimension[18, 4] = wallBlock;

            levelMap[19, 4] = TypeOfBarrier.Barrier;
            mapDimension[19, 4] = wallBlock;

            levelMap[20, 4] = TypeOfBarrier.Barrier;
            mapDimension[20, 4] = wallBlock;

            levelMap[21, 4] = TypeOfBarrier.Barrier;
            mapDimension[21, 4] = wallBlock;

            levelMap[22, 4] = TypeOfBarrier.Barrier;
            mapDimension[22, 4] = wallBlock;

            levelMap[23, 4] = TypeOfBarrier.Barrier;
            mapDimension[23, 4] = wallBlock;

            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = wallBlock;

            levelMap[25, 4] = TypeOfBarrier.Barrier;
            mapDimension[25, 4] = wallBlock;

            levelMap[26, 4] = TypeOfBarrier.Barrier;
            mapDimension[26, 4] = wallBlock;

            levelMap[27, 4] = TypeOfBarrier.Barrier;
            mapDimension[27, 4] = wallBlock;

            levelMap[28, 4] = TypeOfBarrier.Barrier;
            mapDimension[28, 4] = wallBlock;

            levelMap[32, 4] = TypeOfBarrier.Barrier;
            mapDimension[32, 4] = wallBlock;

            levelMap[33, 4] = TypeOfBarrier.Barrier;
            mapDimension[33, 4] = wallBlock;



            // For every second index from 5 to 31, [0,n], [4,n] and [33,n] are walls. The inner
            // wall at [4,n] runs alongside the edge at [0,n] and leaves the three-wide corridor at
            // X 1–3 that the firewall block closes.
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;

            levelMap[4, 5] = TypeOfBarrier.Barrier;
            mapDimension[4, 5] = wallBlock;

            levelMap[8, 5] = TypeOfBarrier.Barrier;
            mapDimension[8, 5] = wallBlock;

            levelMap[32, 5] = TypeOfBarrier.Barrier;
            mapDimension[32, 5] = wallBlock;

            levelMap[33, 5] = TypeOfBarrier.Barrier;
            mapDimension[33, 5] = wallBlock;



            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;

            levelMap[4, 6] = TypeOfBarrier.Barrier;
            mapDimension[4, 6] = wallBlock;

            // Rows 6 to 10 show how the diagonal walls are drawn as pairs shifted one cell per
            // row. The left pair moves [8,6]–[9,6], [9,7]–[10,7], [10,8]–[11,8], [11,9]–[12,9],
            // [12,10]–[13,10]. The right pair moves [27,6]–[28,6], [26,7]–[27,7], [25,8]–[26,8],
            // [24,9]–[25,9], [23,10]–[24,10]. The two lines therefore close in on each other as
            // the second index grows.
            levelMap[8, 6] = TypeOfBarrier.Barrier;
            mapDimension[8, 6] = wallBlock;

            levelMap[9, 6] = TypeOfBarrier.Barrier;
            mapDimension[9, 6] = wallBlock;

            levelMap[27, 6] = TypeOfBarrier.Barrier;
            mapDimension[27, 6] = wallBlock;

            levelMap[28, 6] = TypeOfBarrier.Barrier;
            mapDimension[28, 6] = wallBlock;

            levelMap[32, 6] = TypeOfBarrier.Barrier;
            mapDimension[32, 6] = wallBlock;

            levelMap[33, 6] = TypeOfBarrier.Barrier;
            mapDimension[33, 6] = wallBlock;



            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;

            levelMap[4, 7] = TypeOfBarrier.Barrier;
            mapDimension[4, 7] = wallBlock;

            levelMap[9, 7] = TypeOfBarrier.Barrier;
            mapDimension[9, 7] = wallBlock;

            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;

            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;

            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;

            levelMap[32, 7] = TypeOfBarrier.Barrier;
            mapDimension[32, 7] = wallBlock;

            levelMap[33, 7] = TypeOfBarrier.Barrier;
            mapDimension[33, 7] = wallBlock;



            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;

            levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = wallBlock;

            levelMap[10, 8] = TypeOfBarrier.Barrier;
            mapDimension[10, 8] = wallBlock;

            levelMap[11, 8] = TypeOfBarrier.Barrier;
            mapDimension[11, 8] = wallBlock;

            levelMap[25, 8] = TypeOfBarrier.Barrier;
            mapDimension[25, 8] = wallBlock;

            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;

            levelMap[31, 8] = TypeOfBarrier.Barrier;
            mapDimension[31, 8] = wallBlock;

            levelMap[32, 8] = TypeOfBarrier.Barrier;
            mapDimension[32, 8] = wallBlock;

            levelMap[33, 8] = TypeOfBarrier.Barrier;
            mapDimension[33, 8] = wallBlock;



            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;

            levelMap[4, 9] = TypeOfBarrier.Barrier;
            mapDimension[4, 9] = wallBlock;

            // [6,9] starts the outer left diagonal, which continues as [6,10]–[7,10],
            // [7,11]–[8,11] and so on until [15,19]. Its mirror starts at [31,8] and steps the
            // other way until [21,19]. Those two ends lie three cells on either side of the spawn
            // point at (18,19).
            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;

            levelMap[11, 9] = TypeOfBarrier.Barrier;
            mapDimension[11, 9] = wallBlock;

            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;

            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;

            levelMap[25, 9] = TypeOfBarrier.Barrier;
            mapDimension[25, 9] = wallBlock;

            levelMap[30, 9] = TypeOfBarrier.Barrier;
            mapDimension[30, 9] = wallBlock;

            levelMap[31, 9] = TypeOfBarrier.Barrier;
            mapDimension[31, 9] = wallBlock;

            levelMap[32, 9] = TypeOfBarrier.Barrier;
            mapDimension[32, 9] = wallBlock;

            levelMap[33, 9] = TypeOfBarrier.Barrier;
            mapDimension[33, 9] = wallBlock;



            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;

            levelMap[4, 10] = TypeOfBarrier.Barrier;
            mapDimension[4, 10] = wallBlock;

            levelMap[6, 10] = TypeOfBarrier.Barrier;
            mapDimension[6, 10] = wallBlock;

            levelMap[7, 10] = TypeOfBarrier.Barrier;
            mapDimension[7, 10] = wallBlock;

            levelMap[12, 10] = TypeOfBarrier.Barrier;
            mapDimension[12, 10] = wallBlock;

            levelMap[13, 10] = TypeOfBarrier.Barrier;
            mapDimension[13, 10] = wallBlock;

            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;

            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;

            levelMap[29, 10] = TypeOfBarrier.Barrier;
            mapDimension[29, 10] = wallBlock;

            levelMap[30, 10] = TypeOfBarrier.Barrier;
            mapDimension[30, 10] = wallBlock;

            levelMap[33, 10] = TypeOfBarrier.Barrier;
            mapDimension[33, 10] = wallBlock;



            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;

            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;

            levelMap[7, 11] = TypeOfBarrier.Barrier;
            mapDimension[7, 11] = wallBlock;

            levelMap[8, 11] = TypeOfBarrier.Barrier;
            mapDimension[8, 11] = wallBlock;

            levelMap[13, 11] = TypeOfBarrier.Barrier;
            mapDimension[13, 11] = wallBlock;

            levelMap[14, 11] = TypeOfBarrier.Barrier;
            mapDimension[14, 11] = wallBlock;

            levelMap[22, 11] = TypeOfBarrier.Barrier;
            mapDimension[22, 11] = wallBlock;

            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;

            levelMap[28, 11] = TypeOfBarrier.Barrier;
            mapDimension[28, 11] = wallBlock;

            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;

            levelMap[33, 11] = TypeOfBarrier.Barrier;
            mapDimension[33, 11] = wallBlock;



            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;

            levelMap[4, 12] = TypeOfBarrier.Barrier;
            mapDimension[4, 12] = wallBlock;

            levelMap[8, 12] = TypeOfBarrier.Barrier;
            mapDimension[8, 12] = wallBlock;

            levelMap[9, 12] = TypeOfBarrier.Barrier;
            mapDimension[9, 12] = wallBlock;

            levelMap[14, 12] = TypeOfBarrier.Barrier;
            mapDimension[14, 12] = wallBlock;

            levelMap[15, 12] = TypeOfBarrier.Barrier;
            mapDimension[15, 12] = wallBlock;

            levelMap[21, 12] = TypeOfBarrier.Barrier;
            mapDimension[21, 12] = wallBlock;

            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;

            levelMap[27, 12] = TypeOfBarrier.Barrier;
            mapDimension[27, 12] = wallBlock;

            levelMap[28, 12] = TypeOfBarrier.Barrier;
            mapDimension[28, 12] = wallBlock;

            levelMap[33, 12] = TypeOfBarrier.Barrier;
            mapDimension[33, 12] = wallBlock;



            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;

            levelMap[4, 13] = TypeOfBarrier.Barrier;
            mapDimension[4, 13] = wallBlock;

            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = wallBlock;

            levelMap[10, 13] = TypeOfBarrier.Barrier;
            mapDimension[10, 13] = wallBlock;

            levelMap[15, 13] = TypeOfBarrier.Barrier;
            mapDimension[15, 13] = wallBlock;

            levelMap[16, 13] = TypeOfBarrier.Barrier;
            mapDimension[16, 13] = wallBlock;

            levelMap[20, 13] = TypeOfBarrier.Barrier;
            mapDimension[20, 13] = wallBlock;

            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = wallBlock;

            levelMap[26, 13] = TypeOfBarrier.Barrier;
            mapDimension[26, 13] = wallBlock;

            levelMap[27, 13] = TypeOfBarrier.Barrier;
            mapDimension[27, 13] = wallBlock;

            levelMap[33, 13] = TypeOfBarrier.Barrier;
            mapDimension[33, 13] = wallBlock;



            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;

            levelMap[4, 14] = TypeOfBarrier.Barrier;
            mapDimension[4, 14] = wallBlock;

            levelMap[10, 14] = TypeOfBarrier.Barrier;
            mapDimension[10, 14] = wallBlock;

            levelMap[11, 14] = TypeOfBarrier.Barrier;
            mapDimension[11, 14] = wallBlock;

            levelMap[16, 14] = TypeOfBarrier.Barrier;
            mapDimension[16, 14] = wallBlock;

            levelMap[17, 14] = TypeOfBarrier.Barrier;
            mapDimension[17, 14] = wallBlock;

            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;

            levelMap[20, 14] = TypeOfBarrier.Barrier;
            mapDimension[20, 14] = wallBlock;

            levelMap[25, 14] = TypeOfBarrier.Barrier;
            mapDimension[25, 14] = wallBlock;

            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;

            levelMap[33, 14] = TypeOfBarrier.Barrier;
            mapDimension[33, 14] = wallBlock;



            // At second index 15 the inner diagonals traced above meet in the run [17,15],
            // [18,15], [19,15]. The pairs [11,15]–[12,15] and [24,15]–[25,15] on the same row
            // belong to the outer diagonals.
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;

            levelMap[4, 15] = TypeOfBarrier.Barrier;
            mapDimension[4, 15] = wallBlock;

            levelMap[11, 15] = TypeOfBarrier.Barrier;
            mapDimension[11, 15] = wallBlock;

            levelMap[12, 15] = TypeOfBarrier.Barrier;
            mapDimension[12, 15] = wallBlock;

            levelMap[17, 15] = TypeOfBarrier.Barrier;
            mapDimension[17, 15] = wallBlock;

            levelMap[18, 15] = TypeOfBarrier.Barrier;
            mapDimension[18, 15] = wallBlock;


            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = wallBlock;

            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;

            levelMap[25, 15] = TypeOfBarrier.Barrier;
            mapDimension[25, 15] = wallBlock;

            levelMap[33, 15] = TypeOfBarrier.Barrier;
            mapDimension[33, 15] = wallBlock;



            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;

            levelMap[4, 16] = TypeOfBarrier.Barrier;
            mapDimension[4, 16] = wallBlock;

            levelMap[12, 16] = TypeOfBarrier.Barrier;
            mapDimension[12, 16] = wallBlock;

            levelMap[13, 16] = TypeOfBarrier.Barrier;
            mapDimension[13, 16] = wallBlock;

            levelMap[23, 16] = TypeOfBarrier.Barrier;
            mapDimension[23, 16] = wallBlock;

            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;

            levelMap[33, 16] = TypeOfBarrier.Barrier;
            mapDimension[33, 16] = wallBlock;



            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;

            levelMap[4, 17] = TypeOfBarrier.Barrier;
            mapDimension[4, 17] = wallBlock;

            levelMap[13, 17] = TypeOfBarrier.Barrier;
            mapDimension[13, 17] = wallBlock;

            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;

            levelMap[22, 17] = TypeOfBarrier.Barrier;
            mapDimension[22, 17] = wallBlock;

            levelMap[23, 17] = TypeOfBarrier.Barrier;
            mapDimension[23, 17] = wallBlock;

            levelMap[33, 17] = TypeOfBarrier.Barrier;
            mapDimension[33, 17] = wallBlock;



            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;

            levelMap[4, 18] = TypeOfBarrier.Barrier;
            mapDimension[4, 18] = wallBlock;

            levelMap[14, 18] = TypeOfBarrier.Barrier;
            mapDimension[14, 18] = wallBlock;

            levelMap[15, 18] = TypeOfBarrier.Barrier;
            mapDimension[15, 18] = wallBlock;

            levelMap[21, 18] = TypeOfBarrier.Barrier;
            mapDimension[21, 18] = wallBlock;

            levelMap[22, 18] = TypeOfBarrier.Barrier;
            mapDimension[22, 18] = wallBlock;

            levelMap[33, 18] = TypeOfBarrier.Barrier;
            mapDimension[33, 18] = wallBlock;



            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;

            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = wallBlock;

            // At second index 19 the outer diagonals turn: [15,19] and [21,19] are single cells
            // where each line reverses. For k from 1 to 9, row 19+k repeats the walls of row 19−k.
            // For example, row 20 holds [14,20]–[15,20] and [21,20]–[22,20], just as row 18 holds
            // the same first indices.
            levelMap[15, 19] = TypeOfBarrier.Barrier;
            mapDimension[15, 19] = wallBlock;

            levelMap[21, 19] = TypeOfBarrier.Barrier;
            mapDimension[21, 19] = wallBlock;


            levelMap[33, 19] = TypeOfBarrier.Barrier;
            mapDimension[33, 19] = wallBlock;



            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = wallBlock;

            levelMap[4, 20] = TypeOfBarrier.Barrier;
            mapDimension[4, 20] = wallBlock;

            levelMap[14, 20] = TypeOfBarrier.Barrier;
            mapDimension[14, 20] = wallBlock;

            levelMap[15, 20] = TypeOfBarrier.Barrier;
            mapDimension[15, 20] = wallBlock;

            levelMap[21, 20] = TypeOfBarrier.Barrier;
            mapDimension[21, 20] = wallBlock;

            levelMap[22, 20] = TypeOfBarrier.Barrier;
            mapDimension[22, 20] = wallBlock;

            levelMap[33, 20] = TypeOfBarrier.Barrier;
            mapDimension[33, 20] = wallBlock;



            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = wallBlock;

            levelMap[4, 21] = TypeOfBarrier.Barrier;
            mapDimension[4, 21] = wallBlock;

            levelMap[13, 21] = TypeOfBarrier.Barrier;
            mapDimension[13, 21] = wallBlock;

            levelMap[14, 21] = TypeOfBarrier.Barrier;
            mapDimension[14, 21] = wallBlock;

            levelMap[22, 21] = TypeOfBarrier.Barrier;
            mapDimension[22, 21] = wallBlock;

            levelMap[23, 21] = TypeOfBarrier.Barrier;
            mapDimension[23, 21] = wallBlock;

            levelMap[33, 21] = TypeOfBarrier.Barrier;
            mapDimension[33, 21] = wallBlock;



            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = wallBlock;

            levelMap[4, 22] = TypeOfBarrier.Barrier;
            mapDimension[4, 22] = wallBlock;

            levelMap[12, 22] = TypeOfBarrier.Barrier;
            mapDimension[12, 22] = wallBlock;

            levelMap[13, 22] = TypeOfBarrier.Barrier;
            mapDimension[13, 22] = wallBlock;

            levelMap[23, 22] = TypeOfBarrier.Barrier;
            mapDimension[23, 22] = wallBlock;

            levelMap[24, 22] = TypeOfBarrier.Barrier;
            mapDimension[24, 22] = wallBlock;

            levelMap[33, 22] = TypeOfBarrier.Barrier;
            mapDimension[33, 22] = wallBlock;



            levelMap[0, 23] = TypeOfBarrier.Barrier;
            mapDimension[0, 23] = wallBlock;

            levelMap[4, 23] = TypeOfBarrier.Barrier;
            mapDimension[4, 23] = wallBlock;

            levelMap[11, 23] = TypeOfBarrier.Barrier;
            mapDimension[11, 23] = wallBlock;

            levelMap[12, 23] = TypeOfBarrier.Barrier;
            mapDimension[12, 23] = wallBlock;

            levelMap[17, 23] = TypeOfBarrier.Barrier;
            mapDimension[17, 23] = wallBlock;

            levelMap[18, 23] = TypeOfBarrier.Barrier;
            mapDimension[18, 23] = wallBlock;

            levelMap[19, 23] = TypeOfBarrier.Barrier;
            mapDimension[19, 23] = wallBlock;

            levelMap[24, 23] = TypeOfBarrier.Barrier;
            mapDimension[24, 23] = wallBlock;

            levelMap[25, 23] = TypeOfBarrier.Barrier;
            mapDimension[25, 23] = wallBlock;

            levelMap[33, 23] = TypeOfBarrier.Barrier;
            mapDimension[33, 23] = wallBlock;



            levelMap[0, 24] = TypeOfBarrier.Barrier;
            mapDimension[0, 24] = wallBlock;

            levelMap[4, 24] = TypeOfBarrier.Barrier;
            mapDimension[4, 24] = wallBlock;

            levelMap[10, 24] = TypeOfBarrier.Barrier;
            mapDimension[10, 24] = wallBlock;

            levelMap[11, 24] = TypeOfBarrier.Barrier;
            mapDimension[11, 24] = wallBlock;

            levelMap[16, 24] = TypeOfBarrier.Barrier;
            mapDimension[16, 24] = wallBlock;

            levelMap[17, 24] = TypeOfBarrier.Barrier;
            mapDimension[17, 24] = wallBlock;

            levelMap[19, 24] = TypeOfBarrier.Barrier;
            mapDimension[19, 24] = wallBlock;

            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;

            levelMap[25, 24] = TypeOfBarrier.Barrier;
            mapDimension[25, 24] = wallBlock;

            levelMap[26, 24] = TypeOfBarrier.Barrier;
            mapDimension[26, 24] = wallBlock;

            levelMap[33, 24] = TypeOfBarrier.Barrier;
            mapDimension[33, 24] = wallBlock;



            levelMap[0, 25] = TypeOfBarrier.Barrier;
            mapDimension[0, 25] = wallBlock;

            levelMap[4, 25] = TypeOfBarrier.Barrier;
            mapDimension[4, 25] = wallBlock;

            levelMap[9, 25] = TypeOfBarrier.Barrier;
            mapDimension[9, 25] = wallBlock;

            levelMap[10, 25] = TypeOfBarrier.Barrier;
            mapDimension[10, 25] = wallBlock;

            levelMap[15, 25] = TypeOfBarrier.Barrier;
            mapDimension[15, 25] = wallBlock;

            levelMap[16, 25] = TypeOfBarrier.Barrier;
            mapDimension[16, 25] = wallBlock;

            levelMap[20, 25] = TypeOfBarrier.Barrier;
            mapDimension[20, 25] = wallBlock;

            levelMap[21, 25] = TypeOfBarrier.Barrier;
            mapDimension[21, 25] = wallBlock;

            levelMap[26, 25] = TypeOfBarrier.Barrier;
            mapDimension[26, 25] = wallBlock;

            levelMap[27, 25] = TypeOfBarrier.Barrier;
            mapDimension[27, 25] = wallBlock;

            levelMap[33, 25] = TypeOfBarrier.Barrier;
            mapDimension[33, 25] = wallBlock;



            levelMap[0, 26] = TypeOfBarrier.Barrier;
            mapDimension[0, 26] = wallBlock;

            levelMap[4, 26] = TypeOfBarrier.Barrier;
            mapDimension[4, 26] = wallBlock;

            levelMap[8, 26] = TypeOfBarrier.Barrier;
            mapDimension[8, 26] = wallBlock;

            levelMap[9, 26] = TypeOfBarrier.Barrier;
            mapDimension[9, 26] = wallBlock;

            levelMap[14, 26] = TypeOfBarrier.Barrier;
            mapDimension[14, 26] = wallBlock;

            levelMap[15, 26] = TypeOfBarrier.Barrier;
            mapDimension[15, 26] = wallBlock;

            levelMap[21, 26] = TypeOfBarrier.Barrier;
            mapDimension[21, 26] = wallBlock;

            levelMap[22, 26] = TypeOfBarrier.Barrier;
            mapDimension[22, 26] = wallBlock;

            levelMap[27, 26] = TypeOfBarrier.Barrier;
            mapDimension[27, 26] = wallBlock;

            levelMap[28, 26] = TypeOfBarrier.Barrier;
            mapDimension[28, 26] = wallBlock;

            levelMap[33, 26] = TypeOfBarrier.Barrier;
            mapDimension[33, 26] = wallBlock;



            levelMap[0, 27] = TypeOfBarrier.Barrier;
            mapDimension[0, 27] = wallBlock;

            levelMap[4, 27] = TypeOfBarrier.Barrier;
            mapDimension[4, 27] = wallBlock;

            levelMap[7, 27] = TypeOfBarrier.Barrier;
            mapDimension[7, 27] = wallBlock;

            levelMap[8, 27] = TypeOfBarrier.Barrier;
            mapDimension[8, 27] = wallBlock;

            levelMap[13, 27] = TypeOfBarrier.Barrier;
            mapDimension[13, 27] = wallBlock;

            levelMap[14, 27] = TypeOfBarrier.Barrier;
            mapDimension[14, 27] = wallBlock;

            levelMap[22, 27] = TypeOfBarrier.Barrier;
            mapDimension[22, 27] = wallBlock;

            levelMap[23, 27] = TypeOfBarrier.Barrier;
            mapDimension[23, 27] = wallBlock;

            levelMap[28, 27] = TypeOfBarrier.Barrier;
            mapDimension[28, 27] = wallBlock;

            levelMap[29, 27] = TypeOfBarrier.Barrier;
            mapDimension[29, 27] = wallBlock;

            levelMap[33, 27] = TypeOfBarrier.Barrier;
            mapDimension[33, 27] = wallBlock;



            levelMap[0, 28] = TypeOfBarrier.Barrier;
            mapDimension[0, 28] = wallBlock;

            levelMap[4, 28] = TypeOfBarrier.Barrier;
            mapDimension[4, 28] = wallBlock;

            levelMap[6, 28] = TypeOfBarrier.Barrier;
            mapDimension[6, 28] = wallBlock;

            levelMap[7, 28] = TypeOfBarrier.Barrier;
            mapDimension[7, 28] = wallBlock;

            levelMap[12, 28] = TypeOfBarrier.Barrier;
            mapDimension[12, 28] = wallBlock;

            levelMap[13, 28] = TypeOfBarrier.Barrier;
            mapDimension[13, 28] = wallBlock;

            levelMap[23, 28] = TypeOfBarrier.Barrier;
            mapDimension[23, 28] = wallBlock;

            levelMap[24, 28] = TypeOfBarrier.Barrier;
            mapDimension[24, 28] = wallBlock;

            levelMap[29, 28] = TypeOfBarrier.Barrier;
            mapDimension[29, 28] = wallBlock;

            levelMap[30, 28] = TypeOfBarrier.Barrier;
            mapDimension[30, 28] = wallBlock;

            levelMap[33, 28] = TypeOfBarrier.Barrier;
            mapDimension[33, 28] = wallBlock;



            levelMap[0, 29] = TypeOfBarrier.Barrier;
            mapDimension[0, 29] = wallBlock;

            // At second index 29 the left outer diagonal reaches the corridor wall: [5,29] and
            // [6,29] join [4,29] in a run of three, and [4,30]–[5,30] on the next row close
            // against it. Row 29 breaks the mirror pattern because row 9 holds different cells.
            levelMap[4, 29] = TypeOfBarrier.Barrier;
            mapDimension[4, 29] = wallBlock;

            levelMap[5, 29] = TypeOfBarrier.Barrier;
            mapDimension[5, 29] = wallBlock;

            levelMap[6, 29] = TypeOfBarrier.Barrier;
            mapDimension[6, 29] = wallBlock;

            levelMap[11, 29] = TypeOfBarrier.Barrier;
            mapDimension[11, 29] = wallBlock;

            levelMap[12, 29] = TypeOfBarrier.Barrier;
            mapDimension[12, 29] = wallBlock;

            levelMap[24, 29] = TypeOfBarrier.Barrier;
            mapDimension[24, 29] = wallBlock;

            levelMap[25, 29] = TypeOfBarrier.Barrier;
            mapDimension[25, 29] = wallBlock;

            levelMap[30, 29] = TypeOfBarrier.Barrier;
            mapDimension[30, 29] = wallBlock;

            levelMap[31, 29] = TypeOfBarrier.Barrier;
            mapDimension[31, 29] = wallBlock;

            levelMap[33, 29] = TypeOfBarrier.Barrier;
            mapDimension[33, 29] = wallBlock;



            levelMap[0, 30] = TypeOfBarrier.Barrier;
            mapDimension[0, 30] = wallBlock;

            levelMap[4, 30] = TypeOfBarrier.Barrier;
            mapDimension[4, 30] = wallBlock;

            levelMap[5, 30] = TypeOfBarrier.Barrier;
            mapDimension[5, 30] = wallBlock;

            levelMap[10, 30] = TypeOfBarrier.Barrier;
            mapDimension[10, 30] = wallBlock;

            levelMap[11, 30] = TypeOfBarrier.Barrier;
            mapDimension[11, 30] = wallBlock;

            levelMap[25, 30] = TypeOfBarrier.Barrier;
            mapDimension[25, 30] = wallBlock;

            levelMap[26, 30] = TypeOfBarrier.Barrier;
            mapDimension[26, 30] = wallBlock;

            levelMap[33, 30] = TypeOfBarrier.Barrier;
            mapDimension[33, 30] = wallBlock;



            // At second indices 31 to 33 the bottom-left edge steps inward: [0,31] and [1,31],
            // then [1,32] and [2,32], and the last row starts at [2,33]. The cells outside this
            // step, [0,32], [0,33] and [1,33], are marked out of level further down.
            levelMap[0, 31] = TypeOfBarrier.Barrier;
            mapDimension[0, 31] = wallBlock;

            levelMap[1, 31] = TypeOfBarrier.Barrier;
            mapDimension[1, 31] = wallBlock;

            levelMap[4, 31] = TypeOfBarrier.Barrier;
            mapDimension[4, 31] = wallBlock;

            levelMap[9, 31] = TypeOfBarrier.Barrier;
            mapDimension[9, 31] = wallBlock;

            levelMap[10, 31] = TypeOfBarrier.Barrier;
            mapDimension[10, 31] = wallBlock;

            levelMap[26, 31] = TypeOfBarrier.Barrier;
            mapDimension[26, 31] = wallBlock;

            levelMap[27, 31] = TypeOfBarrier.Barrier;
            mapDimension[27, 31] = wallBlock;

            levelMap[33, 31] = TypeOfBarrier.Barrier;
            mapDimension[33, 31] = wallBlock;



            levelMap[1, 32] = TypeOfBarrier.Barrier;
            mapDimension[1, 32] = wallBlock;

            levelMap[2, 32] = TypeOfBarrier.Barrier;
            mapDimension[2, 32] = wallBlock;

            // [27,32] ends the diagonal [24,29]–[25,29], [25,30]–[26,30], [26,31]–[27,31], which
            // runs into the bottom wall. The riddle at (26,32) sits directly next to it.
            levelMap[27, 32] = TypeOfBarrier.Barrier;
            mapDimension[27, 32] = wallBlock;

            levelMap[32, 32] = TypeOfBarrier.Barrier;
            mapDimension[32, 32] = wallBlock;

            levelMap[33, 32] = TypeOfBarrier.Barrier;
            mapDimension[33, 32] = wallBlock;



            // The last row is a solid wall from [2,33] to [32,33]. [33,33] is not a wall; it is
            // set out of level below.
            levelMap[2, 33] = TypeOfBarrier.Barrier;
            mapDimension[2, 33] = wallBlock;

            levelMap[3, 33] = TypeOfBarrier.Barrier;
            mapDimension[3, 33] = wallBlock;

            levelMap[4, 33] = TypeOfBarrier.Barrier;
            mapDimension[4, 33] = wallBlock;

            levelMap[5, 33] = TypeOfBarrier.Barrier;
            mapDimension[5, 33] = wallBlock;

            levelMap[6, 33] = TypeOfBarrier.Barrier;
            mapDimension[6, 33] = wallBlock;

            levelMap[7, 33] = TypeOfBarrier.Barrier;
            mapDimension[7, 33] = wallBlock;

            levelMap[8, 33] = TypeOfBarrier.Barrier;
            mapDimension[8, 33] = wallBlock;

            levelMap[9, 33] = TypeOfBarrier.Barrier;
            mapDimension[9, 33] = wallBlock;

            levelMap[10, 33] = TypeOfBarrier.Barrier;
            mapDimension[10, 33] = wallBlock;

            levelMap[11, 33] = TypeOfBarrier.Barrier;
            mapDimension[11, 33] = wallBlock;

            levelMap[12, 33] = TypeOfBarrier.Barrier;
            mapDimension[12, 33] = wallBlock;

            levelMap[13, 33] = TypeOfBarrier.Barrier;
            mapDimension[13, 33] = wallBlock;

            levelMap[14, 33] = TypeOfBarrier.Barrier;
            mapDimension[14, 33] = wallBlock;

            levelMap[15, 33] = TypeOfBarrier.Barrier;
            mapDimension[15, 33] = wallBlock;

            levelMap[16, 33] = TypeOfBarrier.Barrier;
            mapDimension[16, 33] = wallBlock;

            levelMap[17, 33] = TypeOfBarrier.Barrier;
            mapDimension[17, 33] = wallBlock;

            levelMap[18, 33] = TypeOfBarrier.Barrier;
            mapDimension[18, 33] = wallBlock;

            levelMap[19, 33] = TypeOfBarrier.Barrier;
            mapDimension[19, 33] = wallBlock;

            levelMap[20, 33] = TypeOfBarrier.Barrier;
            mapDimension[20, 33] = wallBlock;

            levelMap[21, 33] = TypeOfBarrier.Barrier;
            mapDimension[21, 33] = wallBlock;

            levelMap[22, 33] = TypeOfBarrier.Barrier;
            mapDimension[22, 33] = wallBlock;

            levelMap[23, 33] = TypeOfBarrier.Barrier;
            mapDimension[23, 33] = wallBlock;

            levelMap[24, 33] = TypeOfBarrier.Barrier;
            mapDimension[24, 33] = wallBlock;

            levelMap[25, 33] = TypeOfBarrier.Barrier;
            mapDimension[25, 33] = wallBlock;

            levelMap[26, 33] = TypeOfBarrier.Barrier;
            mapDimension[26, 33] = wallBlock;

            levelMap[27, 33] = TypeOfBarrier.Barrier;
            mapDimension[27, 33] = wallBlock;

            levelMap[28, 33] = TypeOfBarrier.Barrier;
            mapDimension[28, 33] = wallBlock;

            levelMap[29, 33] = TypeOfBarrier.Barrier;
            mapDimension[29, 33] = wallBlock;

            levelMap[30, 33] = TypeOfBarrier.Barrier;
            mapDimension[30, 33] = wallBlock;

            levelMap[31, 33] = TypeOfBarrier.Barrier;
            mapDimension[31, 33] = wallBlock;

            levelMap[32, 33] = TypeOfBarrier.Barrier;
            mapDimension[32, 33] = wallBlock;





            // out of level dimensions
            levelMap[0, 0] = TypeOfBarrier.OutOfLevel;

            // Out-of-level cells are written only to levelMap, and mapDimension keeps the caller's
            // contents there. [32,0], [33,0] and [33,1] are the cells outside the stepped
            // top-right edge formed by [31,0], [31,1], [32,1], [32,2] and [33,2].
            levelMap[32, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[33, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 1] = TypeOfBarrier.OutOfLevel;

            // The block from first index 34 to 44 is filled for every second index from 0 to 34:
            // 11 cells per row over 35 rows, 385 writes in all. It marks every cell beyond the
            // wall column at 33 as out of level, which is why levelMap needs a first dimension of
            // at least 45.
            levelMap[34, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 1] = TypeOfBarrier.OutOfLevel;


            levelMap[34, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 2] = TypeOfBarrier.OutOfLevel;


            levelMap[34, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 3] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 4] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 5] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 6] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 7] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 8] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 9] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 10] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 11] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 12] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 13] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 14] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 15] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 16] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 17] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 18] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 19] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 20] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 21] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 22] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 23] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 24] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 25] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 26] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 27] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 28] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 29] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 30] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 30] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 31] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 31] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 32] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 33] = TypeOfBarrier.OutOfLevel;

            levelMap[34, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[42, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[43, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 34] = TypeOfBarrier.OutOfLevel;

            // [32,34], [33,34] and [33,33] finish the bottom-right corner outside the wall cells
            // [32,32], [33,32] and [32,33].
            levelMap[32, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 33] = TypeOfBarrier.OutOfLevel;

            // [0,32], [0,33] and [1,33] lie outside the stepped bottom-left edge. Second index 34
            // is filled here from 0 to 31, and 32 and 33 were set just above, so the whole of row
            // 34 from 0 to 44 ends up out of level.
            levelMap[0, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[4, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 34] = TypeOfBarrier.OutOfLevel;
            

            // These two change the static HomeFirewall.health after the home firewalls are
            // constructed, by −3 and +3, so with both flags set the net change is zero. The field
            // is static, so the change is shared by every HomeFirewall, and nothing in this method
            // resets it between calls.
            if (CommandList.commandList.Contains("lens"))
            {
                HomeFirewall.health -= 3;
            }

            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;

            // These flags are set on the existing Gameplay.player rather than on anything built
            // here. The player must already exist when MakeMap runs, or this throws
            // NullReferenceException.
            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;

            if (CommandList.commandList.Contains("ipspoof"))
                Gameplay.player.loseExtraLifeFromFirewall = true;

            // With both "dblammo" and "ddos" set, the calls run in this order, DoubleAmmo then
            // HalfAmmo. The final ammo depends on how those two methods compute their results.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.DoubleAmmo();
            
            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            // Each of "dstrytrp", "expose" and "trp" makes its own CreateTrap call with identical
            // arguments, so with all three present the method runs three times. Each call receives
            // levelMap after every wall and out-of-level cell is in place, along with MakeMap's x
            // and y.
            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("expose"))
                CreateTrap(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("trp"))
                CreateTrap(true, false, levelMap, x, y);
            

            // Reached either by "dynmc" directly or through the "sprs" step at the top. Teleport
            // runs after all grid writes and traps but before the EnemySpawn objects below exist.
            if (CommandList.commandList.Contains("dynmc"))
            {
                Gameplay.player.Teleport();
            }

            if (CommandList.commandList.Contains("buzz"))
            {
                // The laser's last argument is 10 with "laser+" and 5 without; "laser+" does
                // nothing unless "buzz" is also present. The laser is placed at (28,4), the last
                // cell of the wall run at second index 4, with Direction.Right. The next cells by
                // first index, [29,4] to [31,4], are that row's open gap.
                new HomeLaser(new char[] { 'X' }, new Point(28, 4), 3f, TypeOfBarrier.Barrier, Direction.Right, CommandList.commandList.Contains("laser+") ? 10 : 5);
            }

            // Like the trap flags, each of "fixprt", "shwprt" and "mkprt" makes its own CreatePort
            // call with the same arguments, so with all three present CreatePort runs three times.
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("shwprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(true, false, levelMap, x, y);

            // Enemy.canBypassPlayerEncryption, and Enemy.canBypassPlayerFirewall below, are
            // static, so they are not tied to any one enemy built here. This method only ever sets
            // them to true, so once set they stay set unless other code clears them.
            if (CommandList.commandList.Contains("brute"))
                Enemy.canBypassPlayerEncryption = true;

            // Lives drops by one on each call that sees "ffld". The flag stays in the list, so
            // every later MakeMap with the same list takes another life.
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;

            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            // numOfTraps is saved, set to 1 for a single CreateTrap call, and then restored, so
            // this call uses a count of one without disturbing the value the other trap calls use.
            // "xtubmb" and "ubmb" each do this, so both together make two such calls. If
            // CreateTrap throws, the restore line is skipped and numOfTraps stays at 1.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                byte temp = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = temp;
            }

            if (CommandList.commandList.Contains("ubmb"))
            {
                byte temp = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = temp;
            }



            // Spawn points are created last, after every other object and every grid write: two
            // for Virus at (18,19) and (7,26), and two for Spyware at (28,3) and (2,8). They are
            // outside the decoy loop, so they are never doubled, and they all use the '}' glyph.
            new EnemySpawn(new char[] { '}' }, new Point(18, 19), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            new EnemySpawn(new char[] { '}' }, new Point(7, 26), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            new EnemySpawn(new char[] { '}' }, new Point(28, 3), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
            new EnemySpawn(new char[] { '}' }, new Point(2, 8), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);


        }


    }
}
