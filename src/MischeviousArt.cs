/*
 * Builds the third level by writing into two caller-owned grids indexed [x, y] and by constructing
 * its enemies, servers, firewalls, riddles, a laser and spawn points, with many pieces switched on
 * or off by string entries in CommandList.commandList. Control runs top to bottom once:
 * command-driven speed flags, then enemies, home pieces, riddle-guarded firewalls and encryption,
 * the enemy servers with their exit markers, the wall outline, and finally effects on health,
 * ammo, lives and traps. levelMap and mapDimension must stay in step, since each wall writes
 * Barrier into one and MapMaster.wallBlock into the other. Static flags set on Virus, Worm, Enemy
 * and HomeFirewall are shared state that outlives the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder derived from MapMaster, whose members it uses without declaring them: the
    /// wallBlock and exitDown characters, the byte numOfTraps, and CreateTrap and CreatePort.
    /// MakeMap takes both grids by ref but never reassigns them, so only element writes reach the
    /// caller. The grids must be at least 50 by 40, because wall cells reach [49, 39] and an index
    /// past the bounds throws IndexOutOfRangeException. Cells the method does not list keep
    /// whatever the arrays held on entry, and its x and y parameters are only passed on to
    /// CreateTrap and CreatePort.
    /// </summary>
    class Mischeviousart : MapMaster
    {
        //change TypeOfBarrier status of blocks on the map to create different levels
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {

            //enemies
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("lens");


            // The "sprs" check just above runs first because it appends "lens", which the health
            // section near the end reads; with "sprs" alone the home firewall health therefore
            // still drops by 3. This branch is entered by either "snk" or "frzvirus", so both
            // commands give viruses the same speed flag.
            if (CommandList.commandList.Contains("snk") || CommandList.commandList.Contains("frzvirus"))
            {
                // Set through the type name, so the flag is shared by every Virus, including the
                // ones constructed further down. This method only ever sets it to true, so it
                // stays set after the call unless other code clears it.
                Virus.doubleSpeed = true;
                // The branch can be entered through "snk" alone, when there may be no "frzvirus"
                // entry to remove; the empty catch swallows any exception the removal raises, so
                // level building continues either way. Taking "frzvirus" out means later readers
                // of the list, such as a following MakeMap call, no longer find it, while "snk" is
                // left in place.
                try { CommandList.commandList.Remove("frzvirus"); } catch { }
            }

            // Same pattern for worms, but with a single command; "frzworm" is the only way into
            // this branch.
            if (CommandList.commandList.Contains("frzworm"))
            {
                // Like Virus.doubleSpeed, this is type-level state seen by every Worm, and nothing
                // in this method sets it back to false.
                Worm.doubleSpeed = true;
                // The removal is not wrapped in try/catch here; it only runs after Contains has
                // found the entry, so there is an entry to remove. Afterwards the speed flag stays
                // on while the command no longer shows in the list.
                CommandList.commandList.Remove("frzworm");
            }

            //spyware level 3
            for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++)
            {
                // The enclosing loop runs twice when "decoy" is in the list and once otherwise;
                // the condition is re-checked before each pass and no statement in the loop body
                // changes the list, so the count stays 1 or 2. With "decoy" every enemy in the
                // block is constructed a second time at the same Point, for example two Spyware at
                // (20, 2). None of the new objects is kept in a local, so each one's effect
                // depends entirely on what its constructor does.
                new Spyware(new Point(20, 2), new char[] { 'S', 'Z' }, 3);
                // Per pass the block builds 19 Spyware, 11 Virus, 6 Worm and 3 or 4 Hacker
                // objects, 39 or 40 in all, or 78 or 80 with "decoy". Each call gets a fresh char
                // array, so no two enemies share an array instance.
                new Spyware(new Point(29, 1), new char[] { 'S', 'Z' }, 3);
                // Points are (x, y) in the same order as the grid indices [x, y]. (40, 6) lies in
                // the strip y 5 to 7, which has walls only at the borders x 0 and x 49.
                new Spyware(new Point(40, 6), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(24, 6), new char[] { 'S', 'Z' }, 3);
                // (15, 6) and (6, 6) share that open strip between the wall rows at y 4 and y 8.
                new Spyware(new Point(15, 6), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(6, 6), new char[] { 'S', 'Z' }, 3);
                // (2, 10) is in the next strip, y 9 to 11, directly below the x 1 to 3 opening in
                // the y 8 wall row.
                new Spyware(new Point(2, 10), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(8, 11), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(26, 11), new char[] { 'S', 'Z' }, 3);
                // (38, 10) is in the same y 9 to 11 strip, which is open from x 1 to 48.
                new Spyware(new Point(38, 10), new char[] { 'S', 'Z' }, 3);
                // (44, 14) is in the open area right of the x 33 wall column and below the y 13
                // wall row, whose opening at x 34 to 48 it sits under.
                new Spyware(new Point(44, 14), new char[] { 'S', 'Z' }, 3);
                // (1, 28) is in the column x 1 to 3 between the left border and the x 4 wall,
                // which runs from y 17 down to y 30.
                new Spyware(new Point(1, 28), new char[] { 'S', 'Z' }, 3);
                // (14, 32) and (24, 32) below lie in the strip y 31 to 33, bounded by the wall
                // rows at y 30 and y 34.
                new Spyware(new Point(14, 32), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(24, 32), new char[] { 'S', 'Z' }, 3);
                // (35, 23) lies east of the x 31 and x 33 wall columns.
                new Spyware(new Point(35, 23), new char[] { 'S', 'Z' }, 3);
                // (42, 31) and (45, 31) sit just below the two gaps at x 43 and x 44 in the y 30
                // wall row, between the x 38 column and the right border.
                new Spyware(new Point(42, 31), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(45, 31), new char[] { 'S', 'Z' }, 3);
                // (40, 33) and (47, 33) flank the walled passage at x 43 to 44; every enemy
                // position in the loop was checked against the wall cells written later, and none
                // of them falls on a cell marked Barrier.
                new Spyware(new Point(40, 33), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(47, 33), new char[] { 'S', 'Z' }, 3);

                //viruses level 3
                new Virus(new Point(38, 2), new char[] { '#', '&' }, 3);
                // Viruses cycle through four character pairs in a fixed order, '#&', '=-', 'X+',
                // '@O', then repeat, so across the eleven viruses the first three pairs appear
                // three times each and '@O' twice.
                new Virus(new Point(17, 12), new char[] { '=', '-' }, 3);
                new Virus(new Point(17, 23), new char[] { 'X', '+' }, 3);
                // (9, 20) is inside the box whose top is the y 17 wall row from x 4 to 11 and
                // whose sides are the x 4 and x 11 columns.
                new Virus(new Point(9, 20), new char[] { '@', 'O' }, 3);
                new Virus(new Point(13, 21), new char[] { '#', '&' }, 3);
                // (2, 21) is in the left column strip x 1 to 3, west of the x 4 wall.
                new Virus(new Point(2, 21), new char[] { '=', '-' }, 3);
                new Virus(new Point(10, 27), new char[] { 'X', '+' }, 3);
                // (18, 37) and (8, 36) below are in the bottom area under the y 34 wall row, the
                // same area that holds the question cells at (1, 36) and (1, 37).
                new Virus(new Point(18, 37), new char[] { '@', 'O' }, 3);
                new Virus(new Point(8, 36), new char[] { '#', '&' }, 3);
                // The viruses at (43, 35) and (44, 35) sit in the two-cell-wide passage between
                // the wall columns at x 42 and x 45, below the firewall block at y 33 to 34 and
                // above the hackers at y 36.
                new Virus(new Point(43, 35), new char[] { '=', '-' }, 3);
                new Virus(new Point(44, 35), new char[] { 'X', '+' }, 3);

                //worms level 3
                new Worm(new Point(31, 6), new char[] { 'X' }, 3);
                // Worms get a one-character array instead of a pair, and all six use 'X'.
                new Worm(new Point(23, 14), new char[] { 'X' }, 3);
                new Worm(new Point(3, 15), new char[] { 'X' }, 3);
                // (40, 17) and (40, 25) are both in the open region east of the x 33 column, above
                // the y 26 wall row.
                new Worm(new Point(40, 17), new char[] { 'X' }, 3);
                // (24, 24) lies in the one-row gap at y 24 between the wall rows at y 23 and y 25,
                // bounded by the x 19 and x 31 columns.
                new Worm(new Point(24, 24), new char[] { 'X' }, 3);
                new Worm(new Point(40, 25), new char[] { 'X' }, 3);

                //hackers level 3
                new Hacker(new Point(23, 36), new char[] { '1', '0' }, 3);
                // Three hackers are always placed: (23, 36) in the bottom area, and (43, 36) and
                // (44, 36) side by side in the passage directly above the exit markers at y 37 and
                // the enemy servers at y 38.
                new Hacker(new Point(43, 36), new char[] { '1', '0' }, 3);
                new Hacker(new Point(44, 36), new char[] { '1', '0' }, 3);
                // The optional hacker for "onehckr" is inside the loop, so with "decoy" as well it
                // is built twice at (39, 15).
                if (CommandList.commandList.Contains("onehckr"))
                    new Hacker(new Point(39, 15), new char[] { '1', '0' }, 3);
            }
            //home server
            new HomeServer(new char[] { 'H' }, new Point(1, 1), 3, TypeOfBarrier.Home);
            // The four HomeServer cells form a 2 by 2 block at x 1 to 2, y 1 to 2, inside the
            // strip bounded by the top border, the y 4 wall row and the left border. They are
            // outside the decoy loop, so exactly four are built whatever the commands.
            new HomeServer(new char[] { 'H' }, new Point(2, 1), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(1, 2), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(2, 2), 3, TypeOfBarrier.Home);


            // home firewall - when a spybud is used, there will only be one HomeFirewall next to the HomeServer
            if (!CommandList.commandList.Contains("spybud"))
            {
                // Column x 6 has three open cells between the top border and the y 4 wall row, at
                // y 1, 2 and 3. Without "spybud" all three hold a HomeFirewall and the column is
                // closed; with it only (6, 2), built below, remains, leaving (6, 1) and (6, 3)
                // open.
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 1), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 3), 3, true, TypeOfBarrier.EnemyDeath);
            }
            // Built outside the "spybud" test, so this middle home firewall exists in every case.
            new HomeFirewall(new char[] { '$', '*' }, new Point(6, 2), 3, true, TypeOfBarrier.EnemyDeath);

            //EnemyFirewall level 3
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(22, 19), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(43, 33), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // The Riddle just added holds a new EnemyFirewall at (43, 33), a different cell from
            // the riddle's own position at (22, 19). Its text is set afterwards by indexing
            // riddleList at Count - 1, which reaches this riddle because Add appended it last and
            // no statement between the Add and these lookups adds to riddleList; every riddle
            // below repeats that pattern. "ezpuzz" selects the easier wording for each riddle.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // The wrapped string from Game1.WordWrap is what gets stored as the Question,
                // computed with Game1.safeArea.Width as it stands when the level is built.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these passwords would be the most secure?", 0, Game1.safeArea.Width);
                // Across every MakeChoices call here the trailing number is between 0 and 3, which
                // lines up with the four strings counted from 0; here 3 lines up with the fourth
                // string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("John", "Pet123Dog", "CaLlMeJoHn502", "J0h/\\/5-P3+-D0g", 3);
            }
            else
            {
                // Harder wording for the same riddle; only the text and choices differ, and the
                // guarded firewall is the same (43, 33) cell either way.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does MTU stand for?", 0, Game1.safeArea.Width);
                // The trailing 1 lines up with the second string, counting from 0.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("maximum thoroughput unit", "maximum transmission unit", "minimum thoroughput unit", "minimum transmission unit", 1);
            }
            // These three loose EnemyFirewall cells share group number 1 with the one held by the
            // riddle. Together the four fill x 43 to 44 at y 33 to 34, the full width of the
            // passage between the wall columns at x 42 and x 45, so the way down to the enemy
            // servers runs through them.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(44, 33), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(43, 34), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(44, 34), 3, 1, TypeOfBarrier.EnemyFirewall);

            // Second riddle, always built: question cell at (1, 37) below the y 34 wall row,
            // holding an EnemyFirewall at (31, 12) with group number 2.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(1, 37), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 12), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // The "ezpuzz" test is repeated per riddle; no statement between the tests changes the
            // list, so all riddles get the same difficulty.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How many buttons does the normal mouse have today?", 0, Game1.safeArea.Width);
                // The trailing 1 lines up with the second string, "3".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("2", "3", "4", "20", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's a true advantage of WPS?", 0, Game1.safeArea.Width);
                // The trailing 2 lines up with the third string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("All wireless equipment support WPS", "WPS is an additional security", "It generates random security keys", "It supports ad-hoc", 2);
            }
            // Group 2 cells: (31, 12) from the riddle and (32, 12) fill the space between the
            // walls at (30, 12) and (33, 12), and (32, 13) fills the gap between the walls at (31,
            // 13) and (33, 13).
            new EnemyFirewall(new char[] { '$', '*' }, new Point(32, 12), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(32, 13), 3, 2, TypeOfBarrier.EnemyFirewall);

            //don't destroy bits powerup
            if (!CommandList.commandList.Contains("dstry"))
            {
                // Built only when "dstry" is absent; with it, neither this riddle at (28, 27) nor
                // any of its three group 3 firewall cells exists, and column x 4 from y 31 to 33
                // stays open.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(28, 27), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 31), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How many F# keys are there on a keyboard?", 0, Game1.safeArea.Width);
                    // The trailing 2 lines up with the third string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("11", "10", "12", "None", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What can a MAC filter do?", 0, Game1.safeArea.Width);
                    // The trailing 3 lines up with the fourth string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Prevent certain computers from a network", "Allow only certain computers on a network", "Protect the network from outside intrusions", "All of the above", 3);
                }

                // With (4, 31) from the riddle, these fill x 4 for y 31 to 33, between the wall at
                // (4, 30) and the full-width part of the y 34 wall row.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 32), 3, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 33), 3, 3, TypeOfBarrier.EnemyFirewall);
            }

            //create bits
            if (CommandList.commandList.Contains("crte"))
            {
                // Built only with "crte": a riddle at (39, 28) holding the first group 4 firewall
                // at (19, 26). The question cell lies in the area below the y 26 wall run from x
                // 38 to 46, right of the x 38 column.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(39, 28), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 26), 3, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What year did this game release?", 0, Game1.safeArea.Width);
                    // The trailing 2 lines up with the third string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("2010", "2011", "2012", "2020", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following would be an extension for a document?", 0, Game1.safeArea.Width);
                    // The trailing 0 lines up with the first string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(".doc", ".jpg", ".png", ".mp3", 0);
                }
                // With (19, 26) these fill x 19 for y 26 to 29, the gap between the walls at (19,
                // 25) and (19, 30).
                new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 27), 3, 4, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 28), 3, 4, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 29), 3, 4, TypeOfBarrier.EnemyFirewall);
            }

            //EnemyEncryption level 3
            if (CommandList.commandList.Contains("encrypt"))
            {
                // Built only with "encrypt": two riddles, each holding one EnemyEncryption, both
                // numbered 1. The cells (43, 30) and (44, 30) are the only two gaps in the y 30
                // wall row, so they sit at the top of the passage that leads to the group 1
                // firewalls and the enemy servers. The "brute" check near the end sets the
                // player's canBypassEnemyEncryption flag.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(1, 36), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(43, 30), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("If you want to send a letter virtually, what would you use?", 0, Game1.safeArea.Width);
                    // The trailing 1 lines up with the second string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Internet Mail", "Electronic Mail", "Mail", "None of the above", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the maximum length for a fiber-optic cable?", 0, Game1.safeArea.Width);
                    // The trailing 3 lines up with the fourth string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("30 meters", "500 meters", "1 km", "2 km", 3);
                }
                // Second encryption riddle at (28, 28), holding (44, 30); it is appended after the
                // first, so Count - 1 now reaches it.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(28, 28), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(44, 30), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How much did this game cost you (or should have costed!)?", 0, Game1.safeArea.Width);
                    // The trailing 1 lines up with the second string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("160ms points", "80ms points", "320ms points", "4000ms points", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is port 80 for?", 0, Game1.safeArea.Width);
                    // The trailing 0 lines up with the first string.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("HTTP", "SMTP", "POP3", "HTTPS", 0);
                }
            }

            //enemy server
            new EnemyServer(new char[] { 'E' }, new Point(43, 38), 3, TypeOfBarrier.Exit);
            // Only mapDimension gets MapMaster.exitDown at (43, 37); levelMap there is not written
            // by this method, so that cell keeps its entry value while the server itself sits one
            // row lower at y 38.
            mapDimension[43, 37] = MapMaster.exitDown;
            // The second server at (44, 38) is also TypeOfBarrier.Exit; with (43, 38) the two fill
            // the passage width between the walls at x 42 and x 45.
            new EnemyServer(new char[] { 'E' }, new Point(44, 38), 3, TypeOfBarrier.Exit);
            // Matching exit marker directly above the second server, again written only into
            // mapDimension.
            mapDimension[44, 37] = MapMaster.exitDown;

            //level 3!
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            mapDimension[0, 0] = MapMaster.wallBlock;
            levelMap[1, 0] = TypeOfBarrier.Barrier;
            mapDimension[1, 0] = MapMaster.wallBlock;
            levelMap[2, 0] = TypeOfBarrier.Barrier;
            mapDimension[2, 0] = MapMaster.wallBlock;
            levelMap[3, 0] = TypeOfBarrier.Barrier;
            mapDimension[3, 0] = MapMaster.wallBlock;
            levelMap[4, 0] = TypeOfBarrier.Barrier;
            mapDimension[4, 0] = MapMaster.wallBlock;
            levelMap[5, 0] = TypeOfBarrier.Barrier;
            mapDimension[5, 0] = MapMaster.wallBlock;
            levelMap[6, 0] = TypeOfBarrier.Barrier;
            mapDimension[6, 0] = MapMaster.wallBlock;
            levelMap[7, 0] = TypeOfBarrier.Barrier;
            mapDimension[7, 0] = MapMaster.wallBlock;
            levelMap[8, 0] = TypeOfBarrier.Barrier;
            mapDimension[8, 0] = MapMaster.wallBlock;
            levelMap[9, 0] = TypeOfBarrier.Barrier;
            mapDimension[9, 0] = MapMaster.wallBlock;
            levelMap[10, 0] = TypeOfBarrier.Barrier;
            mapDimension[10, 0] = MapMaster.wallBlock;
            levelMap[11, 0] = TypeOfBarrier.Barrier;
            mapDimension[11, 0] = MapMaster.wallBlock;
            levelMap[12, 0] = TypeOfBarrier.Barrier;
            mapDimension[12, 0] = MapMaster.wallBlock;
            levelMap[13, 0] = TypeOfBarrier.Barrier;
            mapDimension[13, 0] = MapMaster.wallBlock;
            levelMap[14, 0] = TypeOfBarrier.Barrier;
            mapDimension[14, 0] = MapMaster.wallBlock;
            levelMap[15, 0] = TypeOfBarrier.Barrier;
            mapDimension[15, 0] = MapMaster.wallBlock;
            levelMap[16, 0] = TypeOfBarrier.Barrier;
            mapDimension[16, 0] = MapMaster.wallBlock;
            levelMap[17, 0] = TypeOfBarrier.Barrier;
            mapDimension[17, 0] = MapMaster.wallBlock;
            levelMap[18, 0] = TypeOfBarrier.Barrier;
            mapDimension[18, 0] = MapMaster.wallBlock;
            levelMap[19, 0] = TypeOfBarrier.Barrier;
            mapDimension[19, 0] = MapMaster.wallBlock;
            levelMap[20, 0] = TypeOfBarrier.Barrier;
            mapDimension[20, 0] = MapMaster.wallBlock;
            levelMap[21, 0] = TypeOfBarrier.Barrier;
            mapDimension[21, 0] = MapMaster.wallBlock;
            levelMap[22, 0] = TypeOfBarrier.Barrier;
            mapDimension[22, 0] = MapMaster.wallBlock;
            levelMap[23, 0] = TypeOfBarrier.Barrier;
            mapDimension[23, 0] = MapMaster.wallBlock;
            levelMap[24, 0] = TypeOfBarrier.Barrier;
            mapDimension[24, 0] = MapMaster.wallBlock;
            levelMap[25, 0] = TypeOfBarrier.Barrier;
            mapDimension[25, 0] = MapMaster.wallBlock;
            levelMap[26, 0] = TypeOfBarrier.Barrier;
            mapDimension[26, 0] = MapMaster.wallBlock;
            levelMap[27, 0] = TypeOfBarrier.Barrier;
            mapDimension[27, 0] = MapMaster.wallBlock;
            levelMap[28, 0] = TypeOfBarrier.Barrier;
            mapDimension[28, 0] = MapMaster.wallBlock;
            levelMap[29, 0] = TypeOfBarrier.Barrier;
            mapDimension[29, 0] = MapMaster.wallBlock;
            levelMap[30, 0] = TypeOfBarrier.Barrier;
            mapDimension[30, 0] = MapMaster.wallBlock;
            levelMap[31, 0] = TypeOfBarrier.Barrier;
            mapDimension[31, 0] = MapMaster.wallBlock;
            levelMap[32, 0] = TypeOfBarrier.Barrier;
            mapDimension[32, 0] = MapMaster.wallBlock;
            levelMap[33, 0] = TypeOfBarrier.Barrier;
            mapDimension[33, 0] = MapMaster.wallBlock;
            levelMap[34, 0] = TypeOfBarrier.Barrier;
            mapDimension[34, 0] = MapMaster.wallBlock;
            levelMap[35, 0] = TypeOfBarrier.Barrier;
            mapDimension[35, 0] = MapMaster.wallBlock;
            levelMap[36, 0] = TypeOfBarrier.Barrier;
            mapDimension[36, 0] = MapMaster.wallBlock;
            levelMap[37, 0] = TypeOfBarrier.Barrier;
            mapDimension[37, 0] = MapMaster.wallBlock;
            levelMap[38, 0] = TypeOfBarrier.Barrier;
            mapDimension[38, 0] = MapMaster.wallBlock;
            levelMap[39, 0] = TypeOfBarrier.Barrier;
            mapDimension[39, 0] = MapMaster.wallBlock;
            levelMap[40, 0] = TypeOfBarrier.Barrier;
            mapDimension[40, 0] = MapMaster.wallBlock;
            levelMap[41, 0] = TypeOfBarrier.Barrier;
            mapDimension[41, 0] = MapMaster.wallBlock;
            levelMap[42, 0] = TypeOfBarrier.Barrier;
            mapDimension[42, 0] = MapMaster.wallBlock;
            levelMap[43, 0] = TypeOfBarrier.Barrier;
            mapDimension[43, 0] = MapMaster.wallBlock;
            levelMap[44, 0] = TypeOfBarrier.Barrier;
            mapDimension[44, 0] = MapMaster.wallBlock;
            levelMap[45, 0] = TypeOfBarrier.Barrier;
            mapDimension[45, 0] = MapMaster.wallBlock;
            levelMap[46, 0] = TypeOfBarrier.Barrier;
            mapDimension[46, 0] = MapMaster.wallBlock;
            levelMap[47, 0] = TypeOfBarrier.Barrier;
            mapDimension[47, 0] = MapMaster.wallBlock;
            levelMap[48, 0] = TypeOfBarrier.Barrier;
            mapDimension[48, 0] = MapMaster.wallBlock;
            levelMap[49, 0] = TypeOfBarrier.Barrier;
            mapDimension[49, 0] = MapMaster.wallBlock;
            // Rows y 1 to 3 have walls only at x 0 and x 49, giving the open strip that holds the
            // home servers and home firewalls.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = MapMaster.wallBlock;
            levelMap[49, 1] = TypeOfBarrier.Barrier;
            mapDimension[49, 1] = MapMaster.wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = MapMaster.wallBlock;
            levelMap[49, 2] = TypeOfBarrier.Barrier;
            mapDimension[49, 2] = MapMaster.wallBlock;
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = MapMaster.wallBlock;
            levelMap[49, 3] = TypeOfBarrier.Barrier;
            mapDimension[49, 3] = MapMaster.wallBlock;
            // Row y 4 is wall from x 0 to 45 and at x 49, so x 46 to 48 is the only opening
            // between the top strip and the area below it.
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = MapMaster.wallBlock;
            levelMap[1, 4] = TypeOfBarrier.Barrier;
            mapDimension[1, 4] = MapMaster.wallBlock;
            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = MapMaster.wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = MapMaster.wallBlock;
            levelMap[4, 4] = TypeOfBarrier.Barrier;
            mapDimension[4, 4] = MapMaster.wallBlock;
            levelMap[5, 4] = TypeOfBarrier.Barrier;
            mapDimension[5, 4] = MapMaster.wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = MapMaster.wallBlock;
            levelMap[7, 4] = TypeOfBarrier.Barrier;
            mapDimension[7, 4] = MapMaster.wallBlock;
            levelMap[8, 4] = TypeOfBarrier.Barrier;
            mapDimension[8, 4] = MapMaster.wallBlock;
            levelMap[9, 4] = TypeOfBarrier.Barrier;
            mapDimension[9, 4] = MapMaster.wallBlock;
            levelMap[10, 4] = TypeOfBarrier.Barrier;
            mapDimension[10, 4] = MapMaster.wallBlock;
            levelMap[11, 4] = TypeOfBarrier.Barrier;
            mapDimension[11, 4] = MapMaster.wallBlock;
            levelMap[12, 4] = TypeOfBarrier.Barrier;
            mapDimension[12, 4] = MapMaster.wallBlock;
            levelMap[13, 4] = TypeOfBarrier.Barrier;
            mapDimension[13, 4] = MapMaster.wallBlock;
            levelMap[14, 4] = TypeOfBarrier.Barrier;
            mapDimension[14, 4] = MapMaster.wallBlock;
            levelMap[15, 4] = TypeOfBarrier.Barrier;
            mapDimension[15, 4] = MapMaster.wallBlock;
            levelMap[16, 4] = TypeOfBarrier.Barrier;
            mapDimension[16, 4] = MapMaster.wallBlock;
            levelMap[17, 4] = TypeOfBarrier.Barrier;
            mapDimension[17, 4] = MapMaster.wallBlock;
            levelMap[18, 4] = TypeOfBarrier.Barrier;
            mapDimension[18, 4] = MapMaster.wallBlock;
            levelMap[19, 4] = TypeOfBarrier.Barrier;
            mapDimension[19, 4] = MapMaster.wallBlock;
            levelMap[20, 4] = TypeOfBarrier.Barrier;
            mapDimension[20, 4] = MapMaster.wallBlock;
            levelMap[21, 4] = TypeOfBarrier.Barrier;
            mapDimension[21, 4] = MapMaster.wallBlock;
            levelMap[22, 4] = TypeOfBarrier.Barrier;
            mapDimension[22, 4] = MapMaster.wallBlock;
            levelMap[23, 4] = TypeOfBarrier.Barrier;
            mapDimension[23, 4] = MapMaster.wallBlock;
            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = MapMaster.wallBlock;
            levelMap[25, 4] = TypeOfBarrier.Barrier;
            mapDimension[25, 4] = MapMaster.wallBlock;
            levelMap[26, 4] = TypeOfBarrier.Barrier;
            mapDimension[26, 4] = MapMaster.wallBlock;
            levelMap[27, 4] = TypeOfBarrier.Barrier;
            mapDimension[27, 4] = MapMaster.wallBlock;
            levelMap[28, 4] = TypeOfBarrier.Barrier;
            mapDimension[28, 4] = MapMaster.wallBlock;
            levelMap[29, 4] = TypeOfBarrier.Barrier;
            mapDimension[29, 4] = MapMaster.wallBlock;
            levelMap[30, 4] = TypeOfBarrier.Barrier;
            mapDimension[30, 4] = MapMaster.wallBlock;
            levelMap[31, 4] = TypeOfBarrier.Barrier;
            mapDimension[31, 4] = MapMaster.wallBlock;
            levelMap[32, 4] = TypeOfBarrier.Barrier;
            mapDimension[32, 4] = MapMaster.wallBlock;
            levelMap[33, 4] = TypeOfBarrier.Barrier;
            mapDimension[33, 4] = MapMaster.wallBlock;
            levelMap[34, 4] = TypeOfBarrier.Barrier;
            mapDimension[34, 4] = MapMaster.wallBlock;
            levelMap[35, 4] = TypeOfBarrier.Barrier;
            mapDimension[35, 4] = MapMaster.wallBlock;
            levelMap[36, 4] = TypeOfBarrier.Barrier;
            mapDimension[36, 4] = MapMaster.wallBlock;
            levelMap[37, 4] = TypeOfBarrier.Barrier;
            mapDimension[37, 4] = MapMaster.wallBlock;
            levelMap[38, 4] = TypeOfBarrier.Barrier;
            mapDimension[38, 4] = MapMaster.wallBlock;
            levelMap[39, 4] = TypeOfBarrier.Barrier;
            mapDimension[39, 4] = MapMaster.wallBlock;
            levelMap[40, 4] = TypeOfBarrier.Barrier;
            mapDimension[40, 4] = MapMaster.wallBlock;
            levelMap[41, 4] = TypeOfBarrier.Barrier;
            mapDimension[41, 4] = MapMaster.wallBlock;
            levelMap[42, 4] = TypeOfBarrier.Barrier;
            mapDimension[42, 4] = MapMaster.wallBlock;
            levelMap[43, 4] = TypeOfBarrier.Barrier;
            mapDimension[43, 4] = MapMaster.wallBlock;
            levelMap[44, 4] = TypeOfBarrier.Barrier;
            mapDimension[44, 4] = MapMaster.wallBlock;
            levelMap[45, 4] = TypeOfBarrier.Barrier;
            mapDimension[45, 4] = MapMaster.wallBlock;
            levelMap[49, 4] = TypeOfBarrier.Barrier;
            mapDimension[49, 4] = MapMaster.wallBlock;
            // Rows y 5 to 7 again have walls only at the two borders.
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = MapMaster.wallBlock;
            levelMap[49, 5] = TypeOfBarrier.Barrier;
            mapDimension[49, 5] = MapMaster.wallBlock;
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = MapMaster.wallBlock;
            levelMap[49, 6] = TypeOfBarrier.Barrier;
            mapDimension[49, 6] = MapMaster.wallBlock;
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = MapMaster.wallBlock;
            levelMap[49, 7] = TypeOfBarrier.Barrier;
            mapDimension[49, 7] = MapMaster.wallBlock;
            // Row y 8 is wall at x 0 and from x 4 to 49, so its opening is x 1 to 3 on the left:
            // the route from the top strip moves right through y 4 and then left through y 8.
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = MapMaster.wallBlock;
            levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = MapMaster.wallBlock;
            levelMap[5, 8] = TypeOfBarrier.Barrier;
            mapDimension[5, 8] = MapMaster.wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = MapMaster.wallBlock;
            levelMap[7, 8] = TypeOfBarrier.Barrier;
            mapDimension[7, 8] = MapMaster.wallBlock;
            levelMap[8, 8] = TypeOfBarrier.Barrier;
            mapDimension[8, 8] = MapMaster.wallBlock;
            levelMap[9, 8] = TypeOfBarrier.Barrier;
            mapDimension[9, 8] = MapMaster.wallBlock;
            levelMap[10, 8] = TypeOfBarrier.Barrier;
            mapDimension[10, 8] = MapMaster.wallBlock;
            levelMap[11, 8] = TypeOfBarrier.Barrier;
            mapDimension[11, 8] = MapMaster.wallBlock;
            levelMap[12, 8] = TypeOfBarrier.Barrier;
            mapDimension[12, 8] = MapMaster.wallBlock;
            levelMap[13, 8] = TypeOfBarrier.Barrier;
            mapDimension[13, 8] = MapMaster.wallBlock;
            levelMap[14, 8] = TypeOfBarrier.Barrier;
            mapDimension[14, 8] = MapMaster.wallBlock;
            levelMap[15, 8] = TypeOfBarrier.Barrier;
            mapDimension[15, 8] = MapMaster.wallBlock;
            levelMap[16, 8] = TypeOfBarrier.Barrier;
            mapDimension[16, 8] = MapMaster.wallBlock;
            levelMap[17, 8] = TypeOfBarrier.Barrier;
            mapDimension[17, 8] = MapMaster.wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = MapMaster.wallBlock;
            levelMap[19, 8] = TypeOfBarrier.Barrier;
            mapDimension[19, 8] = MapMaster.wallBlock;
            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = MapMaster.wallBlock;
            levelMap[21, 8] = TypeOfBarrier.Barrier;
            mapDimension[21, 8] = MapMaster.wallBlock;
            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = MapMaster.wallBlock;
            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = MapMaster.wallBlock;
            levelMap[24, 8] = TypeOfBarrier.Barrier;
            mapDimension[24, 8] = MapMaster.wallBlock;
            levelMap[25, 8] = TypeOfBarrier.Barrier;
            mapDimension[25, 8] = MapMaster.wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = MapMaster.wallBlock;
            levelMap[27, 8] = TypeOfBarrier.Barrier;
            mapDimension[27, 8] = MapMaster.wallBlock;
            levelMap[28, 8] = TypeOfBarrier.Barrier;
            mapDimension[28, 8] = MapMaster.wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = MapMaster.wallBlock;
            levelMap[30, 8] = TypeOfBarrier.Barrier;
            mapDimension[30, 8] = MapMaster.wallBlock;
            levelMap[31, 8] = TypeOfBarrier.Barrier;
            mapDimension[31, 8] = MapMaster.wallBlock;
            levelMap[32, 8] = TypeOfBarrier.Barrier;
            mapDimension[32, 8] = MapMaster.wallBlock;
            levelMap[33, 8] = TypeOfBarrier.Barrier;
            mapDimension[33, 8] = MapMaster.wallBlock;
            levelMap[34, 8] = TypeOfBarrier.Barrier;
            mapDimension[34, 8] = MapMaster.wallBlock;
            levelMap[35, 8] = TypeOfBarrier.Barrier;
            mapDimension[35, 8] = MapMaster.wallBlock;
            levelMap[36, 8] = TypeOfBarrier.Barrier;
            mapDimension[36, 8] = MapMaster.wallBlock;
            levelMap[37, 8] = TypeOfBarrier.Barrier;
            mapDimension[37, 8] = MapMaster.wallBlock;
            levelMap[38, 8] = TypeOfBarrier.Barrier;
            mapDimension[38, 8] = MapMaster.wallBlock;
            levelMap[39, 8] = TypeOfBarrier.Barrier;
            mapDimension[39, 8] = MapMaster.wallBlock;
            levelMap[40, 8] = TypeOfBarrier.Barrier;
            mapDimension[40, 8] = MapMaster.wallBlock;
            levelMap[41, 8] = TypeOfBarrier.Barrier;
            mapDimension[41, 8] = MapMaster.wallBlock;
            levelMap[42, 8] = TypeOfBarrier.Barrier;
            mapDimension[42, 8] = MapMaster.wallBlock;
            levelMap[43, 8] = TypeOfBarrier.Barrier;
            mapDimension[43, 8] = MapMaster.wallBlock;
            levelMap[44, 8] = TypeOfBarrier.Barrier;
            mapDimension[44, 8] = MapMaster.wallBlock;
            levelMap[45, 8] = TypeOfBarrier.Barrier;
            mapDimension[45, 8] = MapMaster.wallBlock;
            levelMap[46, 8] = TypeOfBarrier.Barrier;
            mapDimension[46, 8] = MapMaster.wallBlock;
            levelMap[47, 8] = TypeOfBarrier.Barrier;
            mapDimension[47, 8] = MapMaster.wallBlock;
            levelMap[48, 8] = TypeOfBarrier.Barrier;
            mapDimension[48, 8] = MapMaster.wallBlock;
            levelMap[49, 8] = TypeOfBarrier.Barrier;
            mapDimension[49, 8] = MapMaster.wallBlock;
            // Rows y 9 to 11 have walls only at the borders.
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = MapMaster.wallBlock;
            levelMap[49, 9] = TypeOfBarrier.Barrier;
            mapDimension[49, 9] = MapMaster.wallBlock;
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = MapMaster.wallBlock;
            levelMap[49, 10] = TypeOfBarrier.Barrier;
            mapDimension[49, 10] = MapMaster.wallBlock;
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = MapMaster.wallBlock;
            levelMap[49, 11] = TypeOfBarrier.Barrier;
            mapDimension[49, 11] = MapMaster.wallBlock;
            // Row y 12 adds walls at x 30 and x 33 only; the two cells between them hold group 2
            // firewall cells.
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = MapMaster.wallBlock;
            levelMap[30, 12] = TypeOfBarrier.Barrier;
            mapDimension[30, 12] = MapMaster.wallBlock;
            levelMap[33, 12] = TypeOfBarrier.Barrier;
            mapDimension[33, 12] = MapMaster.wallBlock;
            levelMap[49, 12] = TypeOfBarrier.Barrier;
            mapDimension[49, 12] = MapMaster.wallBlock;
            // Row y 13 is wall at x 0 to 15, 19 to 31, 33 and 49, leaving openings at x 16 to 18,
            // at x 32 where the firewall (32, 13) sits, and at x 34 to 48.
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = MapMaster.wallBlock;
            levelMap[1, 13] = TypeOfBarrier.Barrier;
            mapDimension[1, 13] = MapMaster.wallBlock;
            levelMap[2, 13] = TypeOfBarrier.Barrier;
            mapDimension[2, 13] = MapMaster.wallBlock;
            levelMap[3, 13] = TypeOfBarrier.Barrier;
            mapDimension[3, 13] = MapMaster.wallBlock;
            levelMap[4, 13] = TypeOfBarrier.Barrier;
            mapDimension[4, 13] = MapMaster.wallBlock;
            levelMap[5, 13] = TypeOfBarrier.Barrier;
            mapDimension[5, 13] = MapMaster.wallBlock;
            levelMap[6, 13] = TypeOfBarrier.Barrier;
            mapDimension[6, 13] = MapMaster.wallBlock;
            levelMap[7, 13] = TypeOfBarrier.Barrier;
            mapDimension[7, 13] = MapMaster.wallBlock;
            levelMap[8, 13] = TypeOfBarrier.Barrier;
            mapDimension[8, 13] = MapMaster.wallBlock;
            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = MapMaster.wallBlock;
            levelMap[10, 13] = TypeOfBarrier.Barrier;
            mapDimension[10, 13] = MapMaster.wallBlock;
            levelMap[11, 13] = TypeOfBarrier.Barrier;
            mapDimension[11, 13] = MapMaster.wallBlock;
            levelMap[12, 13] = TypeOfBarrier.Barrier;
            mapDimension[12, 13] = MapMaster.wallBlock;
            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = MapMaster.wallBlock;
            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = MapMaster.wallBlock;
            levelMap[15, 13] = TypeOfBarrier.Barrier;
            mapDimension[15, 13] = MapMaster.wallBlock;
            levelMap[19, 13] = TypeOfBarrier.Barrier;
            mapDimension[19, 13] = MapMaster.wallBlock;
            levelMap[20, 13] = TypeOfBarrier.Barrier;
            mapDimension[20, 13] = MapMaster.wallBlock;
            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = MapMaster.wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = MapMaster.wallBlock;
            levelMap[23, 13] = TypeOfBarrier.Barrier;
            mapDimension[23, 13] = MapMaster.wallBlock;
            levelMap[24, 13] = TypeOfBarrier.Barrier;
            mapDimension[24, 13] = MapMaster.wallBlock;
            levelMap[25, 13] = TypeOfBarrier.Barrier;
            mapDimension[25, 13] = MapMaster.wallBlock;
            levelMap[26, 13] = TypeOfBarrier.Barrier;
            mapDimension[26, 13] = MapMaster.wallBlock;
            levelMap[27, 13] = TypeOfBarrier.Barrier;
            mapDimension[27, 13] = MapMaster.wallBlock;
            levelMap[28, 13] = TypeOfBarrier.Barrier;
            mapDimension[28, 13] = MapMaster.wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = MapMaster.wallBlock;
            levelMap[30, 13] = TypeOfBarrier.Barrier;
            mapDimension[30, 13] = MapMaster.wallBlock;
            levelMap[31, 13] = TypeOfBarrier.Barrier;
            mapDimension[31, 13] = MapMaster.wallBlock;
            levelMap[33, 13] = TypeOfBarrier.Barrier;
            mapDimension[33, 13] = MapMaster.wallBlock;
            levelMap[49, 13] = TypeOfBarrier.Barrier;
            mapDimension[49, 13] = MapMaster.wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = MapMaster.wallBlock;
            // From y 14 downward, x 15, 19, 31 and 33 continue as vertical wall columns, forming
            // one-cell passages such as x 32 between x 31 and x 33.
            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = MapMaster.wallBlock;
            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = MapMaster.wallBlock;
            levelMap[31, 14] = TypeOfBarrier.Barrier;
            mapDimension[31, 14] = MapMaster.wallBlock;
            levelMap[33, 14] = TypeOfBarrier.Barrier;
            mapDimension[33, 14] = MapMaster.wallBlock;
            levelMap[49, 14] = TypeOfBarrier.Barrier;
            mapDimension[49, 14] = MapMaster.wallBlock;
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = MapMaster.wallBlock;
            levelMap[15, 15] = TypeOfBarrier.Barrier;
            mapDimension[15, 15] = MapMaster.wallBlock;
            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = MapMaster.wallBlock;
            // Row y 15 adds x 21 to 29, the top of a box with side walls at x 21 and x 29 and
            // bottom at y 23; the first riddle's cell (22, 19) is inside it.
            levelMap[21, 15] = TypeOfBarrier.Barrier;
            mapDimension[21, 15] = MapMaster.wallBlock;
            levelMap[22, 15] = TypeOfBarrier.Barrier;
            mapDimension[22, 15] = MapMaster.wallBlock;
            levelMap[23, 15] = TypeOfBarrier.Barrier;
            mapDimension[23, 15] = MapMaster.wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = MapMaster.wallBlock;
            levelMap[25, 15] = TypeOfBarrier.Barrier;
            mapDimension[25, 15] = MapMaster.wallBlock;
            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = MapMaster.wallBlock;
            levelMap[27, 15] = TypeOfBarrier.Barrier;
            mapDimension[27, 15] = MapMaster.wallBlock;
            levelMap[28, 15] = TypeOfBarrier.Barrier;
            mapDimension[28, 15] = MapMaster.wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = MapMaster.wallBlock;
            levelMap[31, 15] = TypeOfBarrier.Barrier;
            mapDimension[31, 15] = MapMaster.wallBlock;
            levelMap[33, 15] = TypeOfBarrier.Barrier;
            mapDimension[33, 15] = MapMaster.wallBlock;
            levelMap[49, 15] = TypeOfBarrier.Barrier;
            mapDimension[49, 15] = MapMaster.wallBlock;
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = MapMaster.wallBlock;
            levelMap[15, 16] = TypeOfBarrier.Barrier;
            mapDimension[15, 16] = MapMaster.wallBlock;
            levelMap[19, 16] = TypeOfBarrier.Barrier;
            mapDimension[19, 16] = MapMaster.wallBlock;
            levelMap[21, 16] = TypeOfBarrier.Barrier;
            mapDimension[21, 16] = MapMaster.wallBlock;
            levelMap[29, 16] = TypeOfBarrier.Barrier;
            mapDimension[29, 16] = MapMaster.wallBlock;
            levelMap[31, 16] = TypeOfBarrier.Barrier;
            mapDimension[31, 16] = MapMaster.wallBlock;
            levelMap[33, 16] = TypeOfBarrier.Barrier;
            mapDimension[33, 16] = MapMaster.wallBlock;
            levelMap[49, 16] = TypeOfBarrier.Barrier;
            mapDimension[49, 16] = MapMaster.wallBlock;
            // Row y 17 adds x 4 to 11, the top of a second box whose sides are the x 4 column and
            // the x 11 column.
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = MapMaster.wallBlock;
            levelMap[4, 17] = TypeOfBarrier.Barrier;
            mapDimension[4, 17] = MapMaster.wallBlock;
            levelMap[5, 17] = TypeOfBarrier.Barrier;
            mapDimension[5, 17] = MapMaster.wallBlock;
            levelMap[6, 17] = TypeOfBarrier.Barrier;
            mapDimension[6, 17] = MapMaster.wallBlock;
            levelMap[7, 17] = TypeOfBarrier.Barrier;
            mapDimension[7, 17] = MapMaster.wallBlock;
            levelMap[8, 17] = TypeOfBarrier.Barrier;
            mapDimension[8, 17] = MapMaster.wallBlock;
            levelMap[9, 17] = TypeOfBarrier.Barrier;
            mapDimension[9, 17] = MapMaster.wallBlock;
            levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = MapMaster.wallBlock;
            levelMap[11, 17] = TypeOfBarrier.Barrier;
            mapDimension[11, 17] = MapMaster.wallBlock;
            levelMap[15, 17] = TypeOfBarrier.Barrier;
            mapDimension[15, 17] = MapMaster.wallBlock;
            levelMap[19, 17] = TypeOfBarrier.Barrier;
            mapDimension[19, 17] = MapMaster.wallBlock;
            levelMap[21, 17] = TypeOfBarrier.Barrier;
            mapDimension[21, 17] = MapMaster.wallBlock;
            levelMap[29, 17] = TypeOfBarrier.Barrier;
            mapDimension[29, 17] = MapMaster.wallBlock;
            levelMap[31, 17] = TypeOfBarrier.Barrier;
            mapDimension[31, 17] = MapMaster.wallBlock;
            levelMap[33, 17] = TypeOfBarrier.Barrier;
            mapDimension[33, 17] = MapMaster.wallBlock;
            levelMap[49, 17] = TypeOfBarrier.Barrier;
            mapDimension[49, 17] = MapMaster.wallBlock;
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = MapMaster.wallBlock;
            levelMap[4, 18] = TypeOfBarrier.Barrier;
            mapDimension[4, 18] = MapMaster.wallBlock;
            levelMap[11, 18] = TypeOfBarrier.Barrier;
            mapDimension[11, 18] = MapMaster.wallBlock;
            levelMap[15, 18] = TypeOfBarrier.Barrier;
            mapDimension[15, 18] = MapMaster.wallBlock;
            levelMap[19, 18] = TypeOfBarrier.Barrier;
            mapDimension[19, 18] = MapMaster.wallBlock;
            levelMap[21, 18] = TypeOfBarrier.Barrier;
            mapDimension[21, 18] = MapMaster.wallBlock;
            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = MapMaster.wallBlock;
            levelMap[31, 18] = TypeOfBarrier.Barrier;
            mapDimension[31, 18] = MapMaster.wallBlock;
            levelMap[33, 18] = TypeOfBarrier.Barrier;
            mapDimension[33, 18] = MapMaster.wallBlock;
            levelMap[49, 18] = TypeOfBarrier.Barrier;
            mapDimension[49, 18] = MapMaster.wallBlock;
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = MapMaster.wallBlock;
            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = MapMaster.wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier;
            mapDimension[11, 19] = MapMaster.wallBlock;
            levelMap[15, 19] = TypeOfBarrier.Barrier;
            mapDimension[15, 19] = MapMaster.wallBlock;
            levelMap[19, 19] = TypeOfBarrier.Barrier;
            mapDimension[19, 19] = MapMaster.wallBlock;
            levelMap[21, 19] = TypeOfBarrier.Barrier;
            mapDimension[21, 19] = MapMaster.wallBlock;
            // Row y 19 has no wall at x 29, the only gap in the right side of the box that starts
            // at y 15.
            levelMap[31, 19] = TypeOfBarrier.Barrier;
            mapDimension[31, 19] = MapMaster.wallBlock;
            levelMap[33, 19] = TypeOfBarrier.Barrier;
            mapDimension[33, 19] = MapMaster.wallBlock;
            levelMap[49, 19] = TypeOfBarrier.Barrier;
            mapDimension[49, 19] = MapMaster.wallBlock;
            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = MapMaster.wallBlock;
            levelMap[4, 20] = TypeOfBarrier.Barrier;
            mapDimension[4, 20] = MapMaster.wallBlock;
            levelMap[11, 20] = TypeOfBarrier.Barrier;
            mapDimension[11, 20] = MapMaster.wallBlock;
            levelMap[15, 20] = TypeOfBarrier.Barrier;
            mapDimension[15, 20] = MapMaster.wallBlock;
            levelMap[19, 20] = TypeOfBarrier.Barrier;
            mapDimension[19, 20] = MapMaster.wallBlock;
            levelMap[21, 20] = TypeOfBarrier.Barrier;
            mapDimension[21, 20] = MapMaster.wallBlock;
            // Row y 20 walls x 29 to 31 in a run, joining the right side of that box to the x 31
            // column.
            levelMap[29, 20] = TypeOfBarrier.Barrier;
            mapDimension[29, 20] = MapMaster.wallBlock;
            levelMap[30, 20] = TypeOfBarrier.Barrier;
            mapDimension[30, 20] = MapMaster.wallBlock;
            levelMap[31, 20] = TypeOfBarrier.Barrier;
            mapDimension[31, 20] = MapMaster.wallBlock;
            levelMap[33, 20] = TypeOfBarrier.Barrier;
            mapDimension[33, 20] = MapMaster.wallBlock;
            levelMap[49, 20] = TypeOfBarrier.Barrier;
            mapDimension[49, 20] = MapMaster.wallBlock;
            // Row y 21 has no wall at x 11 or x 31, so the x 11 column ends at y 20 and (31, 21)
            // is a one-cell gap in the x 31 column.
            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = MapMaster.wallBlock;
            levelMap[4, 21] = TypeOfBarrier.Barrier;
            mapDimension[4, 21] = MapMaster.wallBlock;
            levelMap[15, 21] = TypeOfBarrier.Barrier;
            mapDimension[15, 21] = MapMaster.wallBlock;
            levelMap[19, 21] = TypeOfBarrier.Barrier;
            mapDimension[19, 21] = MapMaster.wallBlock;
            levelMap[21, 21] = TypeOfBarrier.Barrier;
            mapDimension[21, 21] = MapMaster.wallBlock;
            levelMap[29, 21] = TypeOfBarrier.Barrier;
            mapDimension[29, 21] = MapMaster.wallBlock;
            levelMap[33, 21] = TypeOfBarrier.Barrier;
            mapDimension[33, 21] = MapMaster.wallBlock;
            levelMap[49, 21] = TypeOfBarrier.Barrier;
            mapDimension[49, 21] = MapMaster.wallBlock;
            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = MapMaster.wallBlock;
            levelMap[4, 22] = TypeOfBarrier.Barrier;
            mapDimension[4, 22] = MapMaster.wallBlock;
            // Column x 8 starts at y 22 and runs down to the y 25 wall row.
            levelMap[8, 22] = TypeOfBarrier.Barrier;
            mapDimension[8, 22] = MapMaster.wallBlock;
            levelMap[15, 22] = TypeOfBarrier.Barrier;
            mapDimension[15, 22] = MapMaster.wallBlock;
            levelMap[19, 22] = TypeOfBarrier.Barrier;
            mapDimension[19, 22] = MapMaster.wallBlock;
            levelMap[21, 22] = TypeOfBarrier.Barrier;
            mapDimension[21, 22] = MapMaster.wallBlock;
            levelMap[29, 22] = TypeOfBarrier.Barrier;
            mapDimension[29, 22] = MapMaster.wallBlock;
            levelMap[31, 22] = TypeOfBarrier.Barrier;
            mapDimension[31, 22] = MapMaster.wallBlock;
            // The run x 31 to 33 at y 22 closes the bottom of the x 32 passage that the group 2
            // firewall cells open onto.
            levelMap[32, 22] = TypeOfBarrier.Barrier;
            mapDimension[32, 22] = MapMaster.wallBlock;
            levelMap[33, 22] = TypeOfBarrier.Barrier;
            mapDimension[33, 22] = MapMaster.wallBlock;
            levelMap[49, 22] = TypeOfBarrier.Barrier;
            mapDimension[49, 22] = MapMaster.wallBlock;
            levelMap[0, 23] = TypeOfBarrier.Barrier;
            mapDimension[0, 23] = MapMaster.wallBlock;
            levelMap[4, 23] = TypeOfBarrier.Barrier;
            mapDimension[4, 23] = MapMaster.wallBlock;
            levelMap[8, 23] = TypeOfBarrier.Barrier;
            mapDimension[8, 23] = MapMaster.wallBlock;
            levelMap[15, 23] = TypeOfBarrier.Barrier;
            mapDimension[15, 23] = MapMaster.wallBlock;
            levelMap[19, 23] = TypeOfBarrier.Barrier;
            mapDimension[19, 23] = MapMaster.wallBlock;
            levelMap[21, 23] = TypeOfBarrier.Barrier;
            mapDimension[21, 23] = MapMaster.wallBlock;
            // Row y 23 fills x 21 to 29, the bottom of the box that starts at y 15.
            levelMap[22, 23] = TypeOfBarrier.Barrier;
            mapDimension[22, 23] = MapMaster.wallBlock;
            levelMap[23, 23] = TypeOfBarrier.Barrier;
            mapDimension[23, 23] = MapMaster.wallBlock;
            levelMap[24, 23] = TypeOfBarrier.Barrier;
            mapDimension[24, 23] = MapMaster.wallBlock;
            levelMap[25, 23] = TypeOfBarrier.Barrier;
            mapDimension[25, 23] = MapMaster.wallBlock;
            levelMap[26, 23] = TypeOfBarrier.Barrier;
            mapDimension[26, 23] = MapMaster.wallBlock;
            levelMap[27, 23] = TypeOfBarrier.Barrier;
            mapDimension[27, 23] = MapMaster.wallBlock;
            levelMap[28, 23] = TypeOfBarrier.Barrier;
            mapDimension[28, 23] = MapMaster.wallBlock;
            levelMap[29, 23] = TypeOfBarrier.Barrier;
            mapDimension[29, 23] = MapMaster.wallBlock;
            levelMap[31, 23] = TypeOfBarrier.Barrier;
            mapDimension[31, 23] = MapMaster.wallBlock;
            levelMap[49, 23] = TypeOfBarrier.Barrier;
            mapDimension[49, 23] = MapMaster.wallBlock;
            levelMap[0, 24] = TypeOfBarrier.Barrier;
            mapDimension[0, 24] = MapMaster.wallBlock;
            levelMap[4, 24] = TypeOfBarrier.Barrier;
            mapDimension[4, 24] = MapMaster.wallBlock;
            levelMap[8, 24] = TypeOfBarrier.Barrier;
            mapDimension[8, 24] = MapMaster.wallBlock;
            levelMap[15, 24] = TypeOfBarrier.Barrier;
            mapDimension[15, 24] = MapMaster.wallBlock;
            levelMap[19, 24] = TypeOfBarrier.Barrier;
            mapDimension[19, 24] = MapMaster.wallBlock;
            levelMap[31, 24] = TypeOfBarrier.Barrier;
            mapDimension[31, 24] = MapMaster.wallBlock;
            levelMap[49, 24] = TypeOfBarrier.Barrier;
            mapDimension[49, 24] = MapMaster.wallBlock;
            levelMap[0, 25] = TypeOfBarrier.Barrier;
            mapDimension[0, 25] = MapMaster.wallBlock;
            levelMap[4, 25] = TypeOfBarrier.Barrier;
            mapDimension[4, 25] = MapMaster.wallBlock;
            levelMap[8, 25] = TypeOfBarrier.Barrier;
            mapDimension[8, 25] = MapMaster.wallBlock;
            // Row y 25 walls x 8 to 15 and x 19 to 31; the wall at (19, 25) is the upper end of
            // the gap filled by the group 4 firewalls.
            levelMap[9, 25] = TypeOfBarrier.Barrier;
            mapDimension[9, 25] = MapMaster.wallBlock;
            levelMap[10, 25] = TypeOfBarrier.Barrier;
            mapDimension[10, 25] = MapMaster.wallBlock;
            levelMap[11, 25] = TypeOfBarrier.Barrier;
            mapDimension[11, 25] = MapMaster.wallBlock;
            levelMap[12, 25] = TypeOfBarrier.Barrier;
            mapDimension[12, 25] = MapMaster.wallBlock;
            levelMap[13, 25] = TypeOfBarrier.Barrier;
            mapDimension[13, 25] = MapMaster.wallBlock;
            levelMap[14, 25] = TypeOfBarrier.Barrier;
            mapDimension[14, 25] = MapMaster.wallBlock;
            levelMap[15, 25] = TypeOfBarrier.Barrier;
            mapDimension[15, 25] = MapMaster.wallBlock;
            levelMap[19, 25] = TypeOfBarrier.Barrier;
            mapDimension[19, 25] = MapMaster.wallBlock;
            levelMap[20, 25] = TypeOfBarrier.Barrier;
            mapDimension[20, 25] = MapMaster.wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier;
            mapDimension[21, 25] = MapMaster.wallBlock;
            levelMap[22, 25] = TypeOfBarrier.Barrier;
            mapDimension[22, 25] = MapMaster.wallBlock;
            levelMap[23, 25] = TypeOfBarrier.Barrier;
            mapDimension[23, 25] = MapMaster.wallBlock;
            levelMap[24, 25] = TypeOfBarrier.Barrier;
            mapDimension[24, 25] = MapMaster.wallBlock;
            levelMap[25, 25] = TypeOfBarrier.Barrier;
            mapDimension[25, 25] = MapMaster.wallBlock;
            levelMap[26, 25] = TypeOfBarrier.Barrier;
            mapDimension[26, 25] = MapMaster.wallBlock;
            levelMap[27, 25] = TypeOfBarrier.Barrier;
            mapDimension[27, 25] = MapMaster.wallBlock;
            levelMap[28, 25] = TypeOfBarrier.Barrier;
            mapDimension[28, 25] = MapMaster.wallBlock;
            levelMap[29, 25] = TypeOfBarrier.Barrier;
            mapDimension[29, 25] = MapMaster.wallBlock;
            levelMap[30, 25] = TypeOfBarrier.Barrier;
            mapDimension[30, 25] = MapMaster.wallBlock;
            levelMap[31, 25] = TypeOfBarrier.Barrier;
            mapDimension[31, 25] = MapMaster.wallBlock;
            levelMap[49, 25] = TypeOfBarrier.Barrier;
            mapDimension[49, 25] = MapMaster.wallBlock;
            levelMap[0, 26] = TypeOfBarrier.Barrier;
            mapDimension[0, 26] = MapMaster.wallBlock;
            levelMap[4, 26] = TypeOfBarrier.Barrier;
            mapDimension[4, 26] = MapMaster.wallBlock;
            // Column x 29 continues for y 26 to 29, ending at the y 30 wall row.
            levelMap[29, 26] = TypeOfBarrier.Barrier;
            mapDimension[29, 26] = MapMaster.wallBlock;
            // Row y 26 adds x 38 to 46, the top of the region that holds the "crte" riddle at (39,
            // 28); x 47 and 48 stay open.
            levelMap[38, 26] = TypeOfBarrier.Barrier;
            mapDimension[38, 26] = MapMaster.wallBlock;
            levelMap[39, 26] = TypeOfBarrier.Barrier;
            mapDimension[39, 26] = MapMaster.wallBlock;
            levelMap[40, 26] = TypeOfBarrier.Barrier;
            mapDimension[40, 26] = MapMaster.wallBlock;
            levelMap[41, 26] = TypeOfBarrier.Barrier;
            mapDimension[41, 26] = MapMaster.wallBlock;
            levelMap[42, 26] = TypeOfBarrier.Barrier;
            mapDimension[42, 26] = MapMaster.wallBlock;
            levelMap[43, 26] = TypeOfBarrier.Barrier;
            mapDimension[43, 26] = MapMaster.wallBlock;
            levelMap[44, 26] = TypeOfBarrier.Barrier;
            mapDimension[44, 26] = MapMaster.wallBlock;
            levelMap[45, 26] = TypeOfBarrier.Barrier;
            mapDimension[45, 26] = MapMaster.wallBlock;
            levelMap[46, 26] = TypeOfBarrier.Barrier;
            mapDimension[46, 26] = MapMaster.wallBlock;
            levelMap[49, 26] = TypeOfBarrier.Barrier;
            mapDimension[49, 26] = MapMaster.wallBlock;
            levelMap[0, 27] = TypeOfBarrier.Barrier;
            mapDimension[0, 27] = MapMaster.wallBlock;
            levelMap[4, 27] = TypeOfBarrier.Barrier;
            mapDimension[4, 27] = MapMaster.wallBlock;
            levelMap[29, 27] = TypeOfBarrier.Barrier;
            mapDimension[29, 27] = MapMaster.wallBlock;
            levelMap[38, 27] = TypeOfBarrier.Barrier;
            mapDimension[38, 27] = MapMaster.wallBlock;
            levelMap[49, 27] = TypeOfBarrier.Barrier;
            mapDimension[49, 27] = MapMaster.wallBlock;
            levelMap[0, 28] = TypeOfBarrier.Barrier;
            mapDimension[0, 28] = MapMaster.wallBlock;
            levelMap[4, 28] = TypeOfBarrier.Barrier;
            mapDimension[4, 28] = MapMaster.wallBlock;
            levelMap[29, 28] = TypeOfBarrier.Barrier;
            mapDimension[29, 28] = MapMaster.wallBlock;
            levelMap[38, 28] = TypeOfBarrier.Barrier;
            mapDimension[38, 28] = MapMaster.wallBlock;
            levelMap[49, 28] = TypeOfBarrier.Barrier;
            mapDimension[49, 28] = MapMaster.wallBlock;
            levelMap[0, 29] = TypeOfBarrier.Barrier;
            mapDimension[0, 29] = MapMaster.wallBlock;
            levelMap[4, 29] = TypeOfBarrier.Barrier;
            mapDimension[4, 29] = MapMaster.wallBlock;
            levelMap[29, 29] = TypeOfBarrier.Barrier;
            mapDimension[29, 29] = MapMaster.wallBlock;
            levelMap[38, 29] = TypeOfBarrier.Barrier;
            mapDimension[38, 29] = MapMaster.wallBlock;
            levelMap[49, 29] = TypeOfBarrier.Barrier;
            mapDimension[49, 29] = MapMaster.wallBlock;
            // Row y 30 is wall from x 4 to 42 and from x 45 to 49; (43, 30) and (44, 30) are its
            // only gaps and hold the encryption cells when "encrypt" is given.
            levelMap[0, 30] = TypeOfBarrier.Barrier;
            mapDimension[0, 30] = MapMaster.wallBlock;
            levelMap[4, 30] = TypeOfBarrier.Barrier;
            mapDimension[4, 30] = MapMaster.wallBlock;
            levelMap[5, 30] = TypeOfBarrier.Barrier;
            mapDimension[5, 30] = MapMaster.wallBlock;
            levelMap[6, 30] = TypeOfBarrier.Barrier;
            mapDimension[6, 30] = MapMaster.wallBlock;
            levelMap[7, 30] = TypeOfBarrier.Barrier;
            mapDimension[7, 30] = MapMaster.wallBlock;
            levelMap[8, 30] = TypeOfBarrier.Barrier;
            mapDimension[8, 30] = MapMaster.wallBlock;
            levelMap[9, 30] = TypeOfBarrier.Barrier;
            mapDimension[9, 30] = MapMaster.wallBlock;
            levelMap[10, 30] = TypeOfBarrier.Barrier;
            mapDimension[10, 30] = MapMaster.wallBlock;
            levelMap[11, 30] = TypeOfBarrier.Barrier;
            mapDimension[11, 30] = MapMaster.wallBlock;
            levelMap[12, 30] = TypeOfBarrier.Barrier;
            mapDimension[12, 30] = MapMaster.wallBlock;
            levelMap[13, 30] = TypeOfBarrier.Barrier;
            mapDimension[13, 30] = MapMaster.wallBlock;
            levelMap[14, 30] = TypeOfBarrier.Barrier;
            mapDimension[14, 30] = MapMaster.wallBlock;
            levelMap[15, 30] = TypeOfBarrier.Barrier;
            mapDimension[15, 30] = MapMaster.wallBlock;
            levelMap[16, 30] = TypeOfBarrier.Barrier;
            mapDimension[16, 30] = MapMaster.wallBlock;
            levelMap[17, 30] = TypeOfBarrier.Barrier;
            mapDimension[17, 30] = MapMaster.wallBlock;
            levelMap[18, 30] = TypeOfBarrier.Barrier;
            mapDimension[18, 30] = MapMaster.wallBlock;
            levelMap[19, 30] = TypeOfBarrier.Barrier;
            mapDimension[19, 30] = MapMaster.wallBlock;
            levelMap[20, 30] = TypeOfBarrier.Barrier;
            mapDimension[20, 30] = MapMaster.wallBlock;
            levelMap[21, 30] = TypeOfBarrier.Barrier;
            mapDimension[21, 30] = MapMaster.wallBlock;
            levelMap[22, 30] = TypeOfBarrier.Barrier;
            mapDimension[22, 30] = MapMaster.wallBlock;
            levelMap[23, 30] = TypeOfBarrier.Barrier;
            mapDimension[23, 30] = MapMaster.wallBlock;
            levelMap[24, 30] = TypeOfBarrier.Barrier;
            mapDimension[24, 30] = MapMaster.wallBlock;
            levelMap[25, 30] = TypeOfBarrier.Barrier;
            mapDimension[25, 30] = MapMaster.wallBlock;
            levelMap[26, 30] = TypeOfBarrier.Barrier;
            mapDimension[26, 30] = MapMaster.wallBlock;
            levelMap[27, 30] = TypeOfBarrier.Barrier;
            mapDimension[27, 30] = MapMaster.wallBlock;
            levelMap[28, 30] = TypeOfBarrier.Barrier;
            mapDimension[28, 30] = MapMaster.wallBlock;
            levelMap[29, 30] = TypeOfBarrier.Barrier;
            mapDimension[29, 30] = MapMaster.wallBlock;
            levelMap[30, 30] = TypeOfBarrier.Barrier;
            mapDimension[30, 30] = MapMaster.wallBlock;
            levelMap[31, 30] = TypeOfBarrier.Barrier;
            mapDimension[31, 30] = MapMaster.wallBlock;
            levelMap[32, 30] = TypeOfBarrier.Barrier;
            mapDimension[32, 30] = MapMaster.wallBlock;
            levelMap[33, 30] = TypeOfBarrier.Barrier;
            mapDimension[33, 30] = MapMaster.wallBlock;
            levelMap[34, 30] = TypeOfBarrier.Barrier;
            mapDimension[34, 30] = MapMaster.wallBlock;
            levelMap[35, 30] = TypeOfBarrier.Barrier;
            mapDimension[35, 30] = MapMaster.wallBlock;
            levelMap[36, 30] = TypeOfBarrier.Barrier;
            mapDimension[36, 30] = MapMaster.wallBlock;
            levelMap[37, 30] = TypeOfBarrier.Barrier;
            mapDimension[37, 30] = MapMaster.wallBlock;
            levelMap[38, 30] = TypeOfBarrier.Barrier;
            mapDimension[38, 30] = MapMaster.wallBlock;
            levelMap[39, 30] = TypeOfBarrier.Barrier;
            mapDimension[39, 30] = MapMaster.wallBlock;
            levelMap[40, 30] = TypeOfBarrier.Barrier;
            mapDimension[40, 30] = MapMaster.wallBlock;
            levelMap[41, 30] = TypeOfBarrier.Barrier;
            mapDimension[41, 30] = MapMaster.wallBlock;
            levelMap[42, 30] = TypeOfBarrier.Barrier;
            mapDimension[42, 30] = MapMaster.wallBlock;
            levelMap[45, 30] = TypeOfBarrier.Barrier;
            mapDimension[45, 30] = MapMaster.wallBlock;
            levelMap[46, 30] = TypeOfBarrier.Barrier;
            mapDimension[46, 30] = MapMaster.wallBlock;
            levelMap[47, 30] = TypeOfBarrier.Barrier;
            mapDimension[47, 30] = MapMaster.wallBlock;
            levelMap[48, 30] = TypeOfBarrier.Barrier;
            mapDimension[48, 30] = MapMaster.wallBlock;
            levelMap[49, 30] = TypeOfBarrier.Barrier;
            mapDimension[49, 30] = MapMaster.wallBlock;
            levelMap[0, 31] = TypeOfBarrier.Barrier;
            mapDimension[0, 31] = MapMaster.wallBlock;
            // Column x 38 runs from y 31 down to the bottom border.
            levelMap[38, 31] = TypeOfBarrier.Barrier;
            mapDimension[38, 31] = MapMaster.wallBlock;
            levelMap[49, 31] = TypeOfBarrier.Barrier;
            mapDimension[49, 31] = MapMaster.wallBlock;
            levelMap[0, 32] = TypeOfBarrier.Barrier;
            mapDimension[0, 32] = MapMaster.wallBlock;
            levelMap[38, 32] = TypeOfBarrier.Barrier;
            mapDimension[38, 32] = MapMaster.wallBlock;
            levelMap[49, 32] = TypeOfBarrier.Barrier;
            mapDimension[49, 32] = MapMaster.wallBlock;
            levelMap[0, 33] = TypeOfBarrier.Barrier;
            mapDimension[0, 33] = MapMaster.wallBlock;
            levelMap[38, 33] = TypeOfBarrier.Barrier;
            mapDimension[38, 33] = MapMaster.wallBlock;
            // Columns x 42 and x 45 start at y 33 and run to y 38, walling the passage x 43 to 44
            // that holds the group 1 firewalls, two viruses, two hackers, the exit markers and the
            // enemy servers.
            levelMap[42, 33] = TypeOfBarrier.Barrier;
            mapDimension[42, 33] = MapMaster.wallBlock;
            levelMap[45, 33] = TypeOfBarrier.Barrier;
            mapDimension[45, 33] = MapMaster.wallBlock;
            levelMap[49, 33] = TypeOfBarrier.Barrier;
            mapDimension[49, 33] = MapMaster.wallBlock;
            // Row y 34 is wall from x 0 to 34, separating the bottom area with the question cells
            // at (1, 36) and (1, 37); x 35 to 37 remains open into it.
            levelMap[0, 34] = TypeOfBarrier.Barrier;
            mapDimension[0, 34] = MapMaster.wallBlock;
            levelMap[1, 34] = TypeOfBarrier.Barrier;
            mapDimension[1, 34] = MapMaster.wallBlock;
            levelMap[2, 34] = TypeOfBarrier.Barrier;
            mapDimension[2, 34] = MapMaster.wallBlock;
            levelMap[3, 34] = TypeOfBarrier.Barrier;
            mapDimension[3, 34] = MapMaster.wallBlock;
            levelMap[4, 34] = TypeOfBarrier.Barrier;
            mapDimension[4, 34] = MapMaster.wallBlock;
            levelMap[5, 34] = TypeOfBarrier.Barrier;
            mapDimension[5, 34] = MapMaster.wallBlock;
            levelMap[6, 34] = TypeOfBarrier.Barrier;
            mapDimension[6, 34] = MapMaster.wallBlock;
            levelMap[7, 34] = TypeOfBarrier.Barrier;
            mapDimension[7, 34] = MapMaster.wallBlock;
            levelMap[8, 34] = TypeOfBarrier.Barrier;
            mapDimension[8, 34] = MapMaster.wallBlock;
            levelMap[9, 34] = TypeOfBarrier.Barrier;
            mapDimension[9, 34] = MapMaster.wallBlock;
            levelMap[10, 34] = TypeOfBarrier.Barrier;
            mapDimension[10, 34] = MapMaster.wallBlock;
            levelMap[11, 34] = TypeOfBarrier.Barrier;
            mapDimension[11, 34] = MapMaster.wallBlock;
            levelMap[12, 34] = TypeOfBarrier.Barrier;
            mapDimension[12, 34] = MapMaster.wallBlock;
            levelMap[13, 34] = TypeOfBarrier.Barrier;
            mapDimension[13, 34] = MapMaster.wallBlock;
            levelMap[14, 34] = TypeOfBarrier.Barrier;
            mapDimension[14, 34] = MapMaster.wallBlock;
            levelMap[15, 34] = TypeOfBarrier.Barrier;
            mapDimension[15, 34] = MapMaster.wallBlock;
            levelMap[16, 34] = TypeOfBarrier.Barrier;
            mapDimension[16, 34] = MapMaster.wallBlock;
            levelMap[17, 34] = TypeOfBarrier.Barrier;
            mapDimension[17, 34] = MapMaster.wallBlock;
            levelMap[18, 34] = TypeOfBarrier.Barrier;
            mapDimension[18, 34] = MapMaster.wallBlock;
            levelMap[19, 34] = TypeOfBarrier.Barrier;
            mapDimension[19, 34] = MapMaster.wallBlock;
            levelMap[20, 34] = TypeOfBarrier.Barrier;
            mapDimension[20, 34] = MapMaster.wallBlock;
            levelMap[21, 34] = TypeOfBarrier.Barrier;
            mapDimension[21, 34] = MapMaster.wallBlock;
            levelMap[22, 34] = TypeOfBarrier.Barrier;
            mapDimension[22, 34] = MapMaster.wallBlock;
            levelMap[23, 34] = TypeOfBarrier.Barrier;
            mapDimension[23, 34] = MapMaster.wallBlock;
            levelMap[24, 34] = TypeOfBarrier.Barrier;
            mapDimension[24, 34] = MapMaster.wallBlock;
            levelMap[25, 34] = TypeOfBarrier.Barrier;
            mapDimension[25, 34] = MapMaster.wallBlock;
            levelMap[26, 34] = TypeOfBarrier.Barrier;
            mapDimension[26, 34] = MapMaster.wallBlock;
            levelMap[27, 34] = TypeOfBarrier.Barrier;
            mapDimension[27, 34] = MapMaster.wallBlock;
            levelMap[28, 34] = TypeOfBarrier.Barrier;
            mapDimension[28, 34] = MapMaster.wallBlock;
            levelMap[29, 34] = TypeOfBarrier.Barrier;
            mapDimension[29, 34] = MapMaster.wallBlock;
            levelMap[30, 34] = TypeOfBarrier.Barrier;
            mapDimension[30, 34] = MapMaster.wallBlock;
            levelMap[31, 34] = TypeOfBarrier.Barrier;
            mapDimension[31, 34] = MapMaster.wallBlock;
            levelMap[32, 34] = TypeOfBarrier.Barrier;
            mapDimension[32, 34] = MapMaster.wallBlock;
            levelMap[33, 34] = TypeOfBarrier.Barrier;
            mapDimension[33, 34] = MapMaster.wallBlock;
            levelMap[34, 34] = TypeOfBarrier.Barrier;
            mapDimension[34, 34] = MapMaster.wallBlock;
            levelMap[38, 34] = TypeOfBarrier.Barrier;
            mapDimension[38, 34] = MapMaster.wallBlock;
            levelMap[42, 34] = TypeOfBarrier.Barrier;
            mapDimension[42, 34] = MapMaster.wallBlock;
            levelMap[45, 34] = TypeOfBarrier.Barrier;
            mapDimension[45, 34] = MapMaster.wallBlock;
            levelMap[49, 34] = TypeOfBarrier.Barrier;
            mapDimension[49, 34] = MapMaster.wallBlock;
            levelMap[0, 35] = TypeOfBarrier.Barrier;
            mapDimension[0, 35] = MapMaster.wallBlock;
            levelMap[38, 35] = TypeOfBarrier.Barrier;
            mapDimension[38, 35] = MapMaster.wallBlock;
            levelMap[42, 35] = TypeOfBarrier.Barrier;
            mapDimension[42, 35] = MapMaster.wallBlock;
            levelMap[45, 35] = TypeOfBarrier.Barrier;
            mapDimension[45, 35] = MapMaster.wallBlock;
            levelMap[49, 35] = TypeOfBarrier.Barrier;
            mapDimension[49, 35] = MapMaster.wallBlock;
            levelMap[0, 36] = TypeOfBarrier.Barrier;
            mapDimension[0, 36] = MapMaster.wallBlock;
            levelMap[38, 36] = TypeOfBarrier.Barrier;
            mapDimension[38, 36] = MapMaster.wallBlock;
            levelMap[42, 36] = TypeOfBarrier.Barrier;
            mapDimension[42, 36] = MapMaster.wallBlock;
            levelMap[45, 36] = TypeOfBarrier.Barrier;
            mapDimension[45, 36] = MapMaster.wallBlock;
            levelMap[49, 36] = TypeOfBarrier.Barrier;
            mapDimension[49, 36] = MapMaster.wallBlock;
            levelMap[0, 37] = TypeOfBarrier.Barrier;
            mapDimension[0, 37] = MapMaster.wallBlock;
            levelMap[38, 37] = TypeOfBarrier.Barrier;
            mapDimension[38, 37] = MapMaster.wallBlock;
            levelMap[42, 37] = TypeOfBarrier.Barrier;
            mapDimension[42, 37] = MapMaster.wallBlock;
            levelMap[45, 37] = TypeOfBarrier.Barrier;
            mapDimension[45, 37] = MapMaster.wallBlock;
            levelMap[49, 37] = TypeOfBarrier.Barrier;
            mapDimension[49, 37] = MapMaster.wallBlock;
            levelMap[0, 38] = TypeOfBarrier.Barrier;
            mapDimension[0, 38] = MapMaster.wallBlock;
            levelMap[38, 38] = TypeOfBarrier.Barrier;
            mapDimension[38, 38] = MapMaster.wallBlock;
            levelMap[42, 38] = TypeOfBarrier.Barrier;
            mapDimension[42, 38] = MapMaster.wallBlock;
            levelMap[45, 38] = TypeOfBarrier.Barrier;
            mapDimension[45, 38] = MapMaster.wallBlock;
            levelMap[49, 38] = TypeOfBarrier.Barrier;
            mapDimension[49, 38] = MapMaster.wallBlock;
            // Row y 39 is solid from x 0 to 49, the last wall row, so [49, 39] is the highest
            // index either grid receives.
            levelMap[0, 39] = TypeOfBarrier.Barrier;
            mapDimension[0, 39] = MapMaster.wallBlock;
            levelMap[1, 39] = TypeOfBarrier.Barrier;
            mapDimension[1, 39] = MapMaster.wallBlock;
            levelMap[2, 39] = TypeOfBarrier.Barrier;
            mapDimension[2, 39] = MapMaster.wallBlock;
            levelMap[3, 39] = TypeOfBarrier.Barrier;
            mapDimension[3, 39] = MapMaster.wallBlock;
            levelMap[4, 39] = TypeOfBarrier.Barrier;
            mapDimension[4, 39] = MapMaster.wallBlock;
            levelMap[5, 39] = TypeOfBarrier.Barrier;
            mapDimension[5, 39] = MapMaster.wallBlock;
            levelMap[6, 39] = TypeOfBarrier.Barrier;
            mapDimension[6, 39] = MapMaster.wallBlock;
            levelMap[7, 39] = TypeOfBarrier.Barrier;
            mapDimension[7, 39] = MapMaster.wallBlock;
            levelMap[8, 39] = TypeOfBarrier.Barrier;
            mapDimension[8, 39] = MapMaster.wallBlock;
            levelMap[9, 39] = TypeOfBarrier.Barrier;
            mapDimension[9, 39] = MapMaster.wallBlock;
            levelMap[10, 39] = TypeOfBarrier.Barrier;
            mapDimension[10, 39] = MapMaster.wallBlock;
            levelMap[11, 39] = TypeOfBarrier.Barrier;
            mapDimension[11, 39] = MapMaster.wallBlock;
            levelMap[12, 39] = TypeOfBarrier.Barrier;
            mapDimension[12, 39] = MapMaster.wallBlock;
            levelMap[13, 39] = TypeOfBarrier.Barrier;
            mapDimension[13, 39] = MapMaster.wallBlock;
            levelMap[14, 39] = TypeOfBarrier.Barrier;
            mapDimension[14, 39] = MapMaster.wallBlock;
            levelMap[15, 39] = TypeOfBarrier.Barrier;
            mapDimension[15, 39] = MapMaster.wallBlock;
            levelMap[16, 39] = TypeOfBarrier.Barrier;
            mapDimension[16, 39] = MapMaster.wallBlock;
            levelMap[17, 39] = TypeOfBarrier.Barrier;
            mapDimension[17, 39] = MapMaster.wallBlock;
            levelMap[18, 39] = TypeOfBarrier.Barrier;
            mapDimension[18, 39] = MapMaster.wallBlock;
            levelMap[19, 39] = TypeOfBarrier.Barrier;
            mapDimension[19, 39] = MapMaster.wallBlock;
            levelMap[20, 39] = TypeOfBarrier.Barrier;
            mapDimension[20, 39] = MapMaster.wallBlock;
            levelMap[21, 39] = TypeOfBarrier.Barrier;
            mapDimension[21, 39] = MapMaster.wallBlock;
            levelMap[22, 39] = TypeOfBarrier.Barrier;
            mapDimension[22, 39] = MapMaster.wallBlock;
            levelMap[23, 39] = TypeOfBarrier.Barrier;
            mapDimension[23, 39] = MapMaster.wallBlock;
            levelMap[24, 39] = TypeOfBarrier.Barrier;
            mapDimension[24, 39] = MapMaster.wallBlock;
            levelMap[25, 39] = TypeOfBarrier.Barrier;
            mapDimension[25, 39] = MapMaster.wallBlock;
            levelMap[26, 39] = TypeOfBarrier.Barrier;
            mapDimension[26, 39] = MapMaster.wallBlock;
            levelMap[27, 39] = TypeOfBarrier.Barrier;
            mapDimension[27, 39] = MapMaster.wallBlock;
            levelMap[28, 39] = TypeOfBarrier.Barrier;
            mapDimension[28, 39] = MapMaster.wallBlock;
            levelMap[29, 39] = TypeOfBarrier.Barrier;
            mapDimension[29, 39] = MapMaster.wallBlock;
            levelMap[30, 39] = TypeOfBarrier.Barrier;
            mapDimension[30, 39] = MapMaster.wallBlock;
            levelMap[31, 39] = TypeOfBarrier.Barrier;
            mapDimension[31, 39] = MapMaster.wallBlock;
            levelMap[32, 39] = TypeOfBarrier.Barrier;
            mapDimension[32, 39] = MapMaster.wallBlock;
            levelMap[33, 39] = TypeOfBarrier.Barrier;
            mapDimension[33, 39] = MapMaster.wallBlock;
            levelMap[34, 39] = TypeOfBarrier.Barrier;
            mapDimension[34, 39] = MapMaster.wallBlock;
            levelMap[35, 39] = TypeOfBarrier.Barrier;
            mapDimension[35, 39] = MapMaster.wallBlock;
            levelMap[36, 39] = TypeOfBarrier.Barrier;
            mapDimension[36, 39] = MapMaster.wallBlock;
            levelMap[37, 39] = TypeOfBarrier.Barrier;
            mapDimension[37, 39] = MapMaster.wallBlock;
            levelMap[38, 39] = TypeOfBarrier.Barrier;
            mapDimension[38, 39] = MapMaster.wallBlock;
            levelMap[39, 39] = TypeOfBarrier.Barrier;
            mapDimension[39, 39] = MapMaster.wallBlock;
            levelMap[40, 39] = TypeOfBarrier.Barrier;
            mapDimension[40, 39] = MapMaster.wallBlock;
            levelMap[41, 39] = TypeOfBarrier.Barrier;
            mapDimension[41, 39] = MapMaster.wallBlock;
            levelMap[42, 39] = TypeOfBarrier.Barrier;
            mapDimension[42, 39] = MapMaster.wallBlock;
            levelMap[43, 39] = TypeOfBarrier.Barrier;
            mapDimension[43, 39] = MapMaster.wallBlock;
            levelMap[44, 39] = TypeOfBarrier.Barrier;
            mapDimension[44, 39] = MapMaster.wallBlock;
            levelMap[45, 39] = TypeOfBarrier.Barrier;
            mapDimension[45, 39] = MapMaster.wallBlock;
            levelMap[46, 39] = TypeOfBarrier.Barrier;
            mapDimension[46, 39] = MapMaster.wallBlock;
            levelMap[47, 39] = TypeOfBarrier.Barrier;
            mapDimension[47, 39] = MapMaster.wallBlock;
            levelMap[48, 39] = TypeOfBarrier.Barrier;
            mapDimension[48, 39] = MapMaster.wallBlock;
            levelMap[49, 39] = TypeOfBarrier.Barrier;
            mapDimension[49, 39] = MapMaster.wallBlock;

            //Start the level

            //powerups
            //health
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;
            // "macro" adds 3 and "lens" subtracts 3 from the static HomeFirewall.health, so with
            // both the value ends where it started. "lens" is also present whenever "sprs" was,
            // because the start of the method appends it; for example "sprs" plus "macro" leaves
            // health unchanged.
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;

            // The player flags in this section are only ever set to true by this method; none is
            // cleared here, so a flag already set stays set.
            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;

            // Counterpart of the enemy flag above, keyed to "ipspoof" and setting the
            // firewall-related flag on the same player object.
            if (CommandList.commandList.Contains("ipspoof"))
                Gameplay.player.loseExtraLifeFromFirewall = true;

            // "dblammo" and "ddos" are independent checks; with both present DoubleAmmo runs
            // before HalfAmmo.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.DoubleAmmo();

            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            // "dstrytrp" and "expose" make the same call, so each of them that is present adds one
            // run of CreateTrap with these arguments. Traps and ports are only created after every
            // wall cell is written, so anything CreateTrap or CreatePort reads from levelMap
            // already shows the finished walls.
            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, false, levelMap, x, y);//true = don't destroy mode, false = not ubmb

            if (CommandList.commandList.Contains("expose"))
                CreateTrap(true, false, levelMap, x, y);

            // "trp" passes the opposite pair of flags from the two calls above.
            if (CommandList.commandList.Contains("trp"))
                CreateTrap(false, true, levelMap, x, y);

            // Teleport runs after the walls exist and after the trap calls above.
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.Teleport();

            if (CommandList.commandList.Contains("buzz"))
            {
                // The laser starts at (49, 32), a right-border cell the wall section already
                // marked Barrier, and is given Direction.Left and 5.
                new EnemyLaser(new char[] { 'X' }, new Point(49, 32), 3, TypeOfBarrier.Barrier, Direction.Left, 5);
            }

            // "fixprt", "shwprt" and "mkprt" each lead to the identical CreatePort(true, false,
            // ...) call, so with all three present it runs three times.
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("shwprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(true, false, levelMap, x, y);

            // Relates to the "encrypt" riddles above, whose EnemyEncryption cells block the gaps
            // in the y 30 wall row.
            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;

            // Lives is lowered by one with no lower bound checked here.
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;

            // Set through the Enemy type, so the flag is shared by every enemy rather than one
            // instance.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            if (CommandList.commandList.Contains("xtubmb"))//3 traps per total is enormous.
            {//so in the map making stage, we just need to create one more trap
                // numOfTraps is saved in a byte, forced to 1 for a single CreateTrap(true, false,
                // ...) call and then restored, so the inherited count other callers see is
                // unchanged afterwards. No finally block surrounds the call, so an exception from
                // CreateTrap would leave numOfTraps at 1.
                byte temp = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = temp;
            }
            if (CommandList.commandList.Contains("ubmb"))
            {
                // "ubmb" raises the player's trap count instead of placing a trap on the map; it
                // is checked independently of "xtubmb", so both can apply.
                Gameplay.player.Traps += 1;
            }

            //spawn points
            new EnemySpawn(new char[] { '}' }, new Point(48, 1), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            // Three spawn points are created last, each with EnemyType.Virus: (48, 1) at the right
            // end of the top strip, (48, 9) in the y 9 to 11 strip and (37, 31) just left of the x
            // 38 wall column.
            new EnemySpawn(new char[] { '}' }, new Point(48, 9), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            // (37, 31) is in the strip between the wall rows at y 30 and y 34, so viruses from it
            // start on the same side as the bottom-left firewall column.
            new EnemySpawn(new char[] { '}' }, new Point(37, 31), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
        }
    }
}
