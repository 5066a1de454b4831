/*
 * Builds one fixed level by filling two parallel grids passed in by reference and creating the
 * level's game objects at hard-coded grid points. MakeMap first creates enemies, the home server
 * and its firewalls, the riddle-gated enemy firewalls and encryption, and the exit servers. It
 * then writes wall cells into both grids and marks the cells outside the playable outline as
 * OutOfLevel, in levelMap only. Which optional pieces appear depends on whether entries are
 * present in the shared CommandList.commandList. A final block turns further entries in that list
 * into changes to Gameplay.player, HomeFirewall.health and Gameplay.sniffString. Riddles are
 * appended to the shared Gameplay.riddleList and then set up through its last element, so each Add
 * has to be followed directly by its own setup.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// Orange declares no fields of its own. The cell values exitDown and wallBlock and the helpers
    /// CreateTrap and CreatePort are not declared here, so they come from the MapMaster side of the
    /// hierarchy.
    /// </summary>
    class Orange : MapMaster
    {
        /// <summary>
        /// Both grids are indexed [column, row]. The writes below reach a first index of 33 and a
        /// second index of 24, so levelMap and mapDimension need lengths of at least 34 and 25.
        /// Otherwise an IndexOutOfRangeException stops the build after objects and riddles have
        /// already been created. x and y are used only in the out-of-level pass, as the column and
        /// row bounds, and x must be at least 1 because column x - 1 is written. The results are
        /// the mutated arrays, whatever the constructors do, and changes to shared static state.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adding "macspoof" here is what later sets loseExtraLifeFromEnemy in the power-up
            // block, so this check has to stay ahead of that one. The hacker on the next line is
            // created only when "onehckr" is present, at (16, 17) with the glyph pair '0', '1'.
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("macspoof");
            //HACKERS
                if(CommandList.commandList.Contains("onehckr")) new Hacker(new Point(16, 17), new char[] { '0', '1' }, 3);
            //SPYWARE
            new Spyware(new Point(4, 9), new char[] { 'S', 'Z' }, 3); //LEFT
            // Each object here is constructed and its reference dropped, so anything it adds to
            // the level has to happen inside its constructor. The same holds for every bare new in
            // this method. All twenty-three spyware share the glyph pair 'S', 'Z' and the trailing
            // 3, and differ only in position.
            new Spyware(new Point(2, 10), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(1, 12), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(3, 13), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(2, 15), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(4, 16), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(2, 17), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(4, 18), new char[] { 'S', 'Z' }, 3); //LEFT
            new Spyware(new Point(10, 2), new char[] { 'S', 'Z' }, 3); //TOP
            // The Point X and Y line up with the first and second grid index. For example, (10, 9)
            // is column 10, row 9, which is open here because the row 9 walls sit at columns 0, 5,
            // 12, 20, 23, 24 and 33.
            new Spyware(new Point(10, 9), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(11, 14), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(12, 21), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(14, 9), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(14, 17), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(15, 5), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(19, 13), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(20, 3), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(23, 7), new char[] { 'S', 'Z' }, 3); //MID
            new Spyware(new Point(29, 2), new char[] { 'S', 'Z' }, 3); //RIGHT
            new Spyware(new Point(30, 4), new char[] { 'S', 'Z' }, 3); //RIGHT
            new Spyware(new Point(31, 10), new char[] { 'S', 'Z' }, 3); //RIGHT
            new Spyware(new Point(26, 20), new char[] { 'S', 'Z' }, 3); //RIGHT
            new Spyware(new Point(22, 20), new char[] { 'S', 'Z' }, 3); //RIGHT
            //ENEMYVIRUS
            new Virus(new Point(9, 15), new char[] { 'x', '+' }, 3); //CENTER
            // Unlike the spyware, the two viruses each get their own glyph pair, 'x', '+' and '@',
            // 'O'.
            new Virus(new Point(24, 14), new char[] { '@', 'O' }, 3); //CENTER RIGHT

            //HOMESERVER
            new HomeServer(new char[] {'H'}, new Point(6, 2), 3, TypeOfBarrier.Home); //TOP-LEFT
            // The three home server cells (6, 2), (6, 3) and (5, 3) form an L. Walls written later
            // enclose it: (5..7, 1) above, (4, 2), (5, 2) and (7, 2) beside, and (3, 3), (4, 3)
            // and (7, 3) below.
            new HomeServer(new char[] { 'H' }, new Point(6, 3), 3, TypeOfBarrier.Home); //TOP-LEFT
            new HomeServer(new char[] { 'H' }, new Point(5, 3), 3, TypeOfBarrier.Home); //TOP-LEFT
            //HOMEFIREWALL
            new HomeFirewall(new char[] {'$', '*'}, new Point(2,7), 3, true, TypeOfBarrier.EnemyDeath); //LEFT
            // The home firewall cells (2..4, 7) fill the gap in row 7 between the walls at (1, 7)
            // and (5, 7). All three pass the same true flag and the EnemyDeath barrier type.
            new HomeFirewall(new char[] { '$', '*' }, new Point(3, 7), 3, true, TypeOfBarrier.EnemyDeath); //LEFT
            new HomeFirewall(new char[] { '$', '*' }, new Point(4, 7), 3, true, TypeOfBarrier.EnemyDeath); //LEFT

            //FIRST ENEMYFIREWALL
            Gameplay.riddleList.Add(new Riddle(new char[] {'?'}, new Point(7,8), 3, new EnemyFirewall(new char[] {'$','*'}, new Point(29, 21), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // "ezpuzz" swaps each riddle's question and choices for a different set. The firewall
            // or encryption the riddle carries stays the same either way, and the same pattern
            // repeats for every riddle below.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // riddleList[Count - 1] addresses the riddle added just above, so no other Add may
                // run between that Add and these two assignments. The text is wrapped once here
                // against Game1.safeArea.Width and stored already wrapped.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these hacking attacks do not exist?", 0, Game1.safeArea.Width);
                // The last MakeChoices argument ranges from 0 to 3 across the calls, one value per
                // choice string. Here 2 lines up with "Filter", the third string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("DoS", "DNS Poisoning", "Filter", "Smurf", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does DPI stand for?", 0, Game1.safeArea.Width);
                // Here 3 lines up with "Dots per Inch", the fourth choice.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Dry Pixel Ink", "Dot Picture Ink", "Diagonals Per Inch", "Dots per Inch", 3);
            }
            // With the riddle's cell at (29, 21), these fill row 21 across columns 29 to 31. Walls
            // written later at (28, 21) and (32, 21) flank that row on both sides.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(30, 21), 3, 1, TypeOfBarrier.EnemyFirewall); //MID
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 21), 3, 1, TypeOfBarrier.EnemyFirewall); //MID
            //SECOND ENEMYFIREWALL
            if (!CommandList.commandList.Contains("dstry"))
            {
                // The whole second group is skipped when "dstry" is present. No riddle is added,
                // so riddleList ends up one entry shorter, and nothing is placed on (6..8, 9).
                // This riddle sits at the far right, at (32, 1), while its firewall is at the
                // left, at (6, 9).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(32, 1), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(6, 9), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What frequency does 802.11a run on?", 0, Game1.safeArea.Width);
                    // Here 1 lines up with "5 GHz", the second choice.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("2.4 GHz", "5 GHz", "2.4 GHz and 5 GHz", "No such thing as 802.11a", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following can be harmed from a magnet?", 0, Game1.safeArea.Width);
                    // Here 2 lines up with "CRT Monitor".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("RAM", "CPU", "CRT Monitor", "PSU", 2);
                }
                // Group 2 occupies (6..8, 9), starting just right of the wall at (5, 9). All of
                // its cells pass 2 as the group argument.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(7, 9), 3, 2, TypeOfBarrier.EnemyFirewall); //MID LEFT
                new EnemyFirewall(new char[] { '$', '*' }, new Point(8, 9), 3, 2, TypeOfBarrier.EnemyFirewall); //MID LEFT
            }
            //THIRD ENEMYFIREWALL
            if (CommandList.commandList.Contains("crte"))
            {
                // The third group is opt-in: it appears only when "crte" is present, the opposite
                // of the second group, which appears unless "dstry" is present. The riddle is at
                // (25, 23) and its firewall at (27, 4).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(25, 23), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(27, 4), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following printers usually provides the best quality?", 0, Game1.safeArea.Width);
                    // Here 3 lines up with "Laser".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Ink Jet", "Thermal", "Dye-sublimination", "Laser", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What comes first in the boot order?", 0, Game1.safeArea.Width);
                    // Here 0 lines up with the first choice, "Power Good".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Power Good", "MBR", "BIOS", "CMOS", 0);
                }
                // Together with the riddle's cell at (27, 4), these fill column 27 from row 4 to
                // row 7. That column sits between the walls at (27, 3) and (27, 8).
                new EnemyFirewall(new char[] { '$', '*' }, new Point(27, 5), 3, 3, TypeOfBarrier.EnemyFirewall); //TOP MID
                new EnemyFirewall(new char[] { '$', '*' }, new Point(27, 6), 3, 3, TypeOfBarrier.EnemyFirewall); //TOP MID
                new EnemyFirewall(new char[] { '$', '*' }, new Point(27, 7), 3, 3, TypeOfBarrier.EnemyFirewall); //TOP MID
            }

            //ENEMYENCRYPTION
            if (CommandList.commandList.Contains("encrypt"))
            {
                // Encryption adds two riddles, each carrying one EnemyEncryption cell, at (29, 20)
                // and (30, 20). One more free cell follows at (31, 20). The group argument 1
                // matches the first firewall group's number, but the barrier type is
                // EnemyEncryption instead of EnemyFirewall.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(21, 23), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(29, 20), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these are not a layer in the seven-layer model?", 0, Game1.safeArea.Width);
                    // Here 1 lines up with "Digital".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Network", "Digital", "Physical", "Presentation", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the best way to open a CD drive without power?", 0, Game1.safeArea.Width);
                    // Here 2 lines up with "Bobby Pin".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Phillips Screwdriver", "Flathead Screwdriver", "Bobby Pin", "Hammer", 2);
                }
                // This second Add moves Count - 1 onto the new riddle, so the first riddle's
                // question and choices must already be set before it runs.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(6, 8), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(30, 20), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which belongs to a southbridge?", 0, Game1.safeArea.Width);
                    // Here 0 lines up with "PCI".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("PCI", "AGP", "CPU", "RAM", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is not an encryption type?", 0, Game1.safeArea.Width);
                    // Here 2 lines up with "EEFS".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("AES", "Blowfish", "EEFS", "RC5", 2);
                }
                // Only this third encryption cell is created without a riddle. It completes row 20
                // across columns 29 to 31, directly above the group-1 firewall row.
                new EnemyEncryption(new char[] { '#', '*' }, new Point(31, 20), 3, 1, TypeOfBarrier.EnemyEncryption); //MID RIGHT
            }

            //ENEMYSERVER
            new EnemyServer(new char[] { 'E' }, new Point(29, 23), 3, TypeOfBarrier.Exit); //FINAL GOAL
            // Each exit marker is written in the cell one row above its server: the server at (29,
            // 23) gets mapDimension[29, 22]. Only the char grid is written for these marker cells,
            // and levelMap is not touched for them here.
            mapDimension[29, 22] = exitDown;
            new EnemyServer(new char[] { 'E' }, new Point(30, 23), 3, TypeOfBarrier.Exit); //FINAL GOAL
            // Going down columns 29 to 31, the layout runs encryption at row 20 (when enabled),
            // firewall at row 21, exit markers at row 22, servers at row 23 and the wall at row
            // 24.
            mapDimension[30, 22] = exitDown;
            new EnemyServer(new char[] { 'E' }, new Point(31, 23), 3, TypeOfBarrier.Exit); //FINAL GOAL
            mapDimension[31, 22] = exitDown;

            //ADD WALLS
            levelMap[6, 0] = TypeOfBarrier.Barrier;
            // Each wall writes Barrier into levelMap and wallBlock into mapDimension for the same
            // cell. The two must be kept in step, because the later out-of-level pass edits only
            // levelMap. The pairs are ordered by row, then by column within a row.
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
            levelMap[19, 0] = TypeOfBarrier.Barrier;
            mapDimension[19, 0] = wallBlock;
            levelMap[20, 0] = TypeOfBarrier.Barrier;
            mapDimension[20, 0] = wallBlock;
            levelMap[21, 0] = TypeOfBarrier.Barrier;
            mapDimension[21, 0] = wallBlock;
            levelMap[22, 0] = TypeOfBarrier.Barrier;
            mapDimension[22, 0] = wallBlock;
            levelMap[28, 0] = TypeOfBarrier.Barrier;
            mapDimension[28, 0] = wallBlock;
            levelMap[29, 0] = TypeOfBarrier.Barrier;
            mapDimension[29, 0] = wallBlock;
            levelMap[30, 0] = TypeOfBarrier.Barrier;
            mapDimension[30, 0] = wallBlock;
            levelMap[31, 0] = TypeOfBarrier.Barrier;
            mapDimension[31, 0] = wallBlock;
            levelMap[32, 0] = TypeOfBarrier.Barrier;
            mapDimension[32, 0] = wallBlock;
            levelMap[33, 0] = TypeOfBarrier.Barrier;
            mapDimension[33, 0] = wallBlock;
            // Row 1 opens with (5..7, 1), the cap above the home server cells.
            levelMap[5, 1] = TypeOfBarrier.Barrier;
            mapDimension[5, 1] = wallBlock;
            levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;
            levelMap[7, 1] = TypeOfBarrier.Barrier;
            mapDimension[7, 1] = wallBlock;
            levelMap[13, 1] = TypeOfBarrier.Barrier;
            mapDimension[13, 1] = wallBlock;
            levelMap[14, 1] = TypeOfBarrier.Barrier;
            mapDimension[14, 1] = wallBlock;
            levelMap[19, 1] = TypeOfBarrier.Barrier;
            mapDimension[19, 1] = wallBlock;
            levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;
            levelMap[23, 1] = TypeOfBarrier.Barrier;
            mapDimension[23, 1] = wallBlock;
            levelMap[27, 1] = TypeOfBarrier.Barrier;
            mapDimension[27, 1] = wallBlock;
            levelMap[28, 1] = TypeOfBarrier.Barrier;
            mapDimension[28, 1] = wallBlock;
            levelMap[33, 1] = TypeOfBarrier.Barrier;
            mapDimension[33, 1] = wallBlock;
            // (4, 2) continues the diagonal (5, 1), (4, 2), (3, 3), (2, 4), (1, 5), which is the
            // edge of the top-left triangle that is cleared to OutOfLevel later.
            levelMap[4, 2] = TypeOfBarrier.Barrier;
            mapDimension[4, 2] = wallBlock;
            levelMap[5, 2] = TypeOfBarrier.Barrier;
            mapDimension[5, 2] = wallBlock;
            levelMap[7, 2] = TypeOfBarrier.Barrier;
            mapDimension[7, 2] = wallBlock;
            levelMap[14, 2] = TypeOfBarrier.Barrier;
            mapDimension[14, 2] = wallBlock;
            levelMap[15, 2] = TypeOfBarrier.Barrier;
            mapDimension[15, 2] = wallBlock;
            levelMap[19, 2] = TypeOfBarrier.Barrier;
            mapDimension[19, 2] = wallBlock;
            levelMap[23, 2] = TypeOfBarrier.Barrier;
            mapDimension[23, 2] = wallBlock;
            levelMap[24, 2] = TypeOfBarrier.Barrier;
            mapDimension[24, 2] = wallBlock;
            levelMap[27, 2] = TypeOfBarrier.Barrier;
            mapDimension[27, 2] = wallBlock;
            levelMap[33, 2] = TypeOfBarrier.Barrier;
            mapDimension[33, 2] = wallBlock;
            levelMap[3, 3] = TypeOfBarrier.Barrier;
            mapDimension[3, 3] = wallBlock;
            levelMap[4, 3] = TypeOfBarrier.Barrier;
            mapDimension[4, 3] = wallBlock;
            levelMap[7, 3] = TypeOfBarrier.Barrier;
            mapDimension[7, 3] = wallBlock;
            // The run (15..19, 3) together with (14, 2), (15, 2), (13, 1), (14, 1), (13, 0) and
            // column 19 rows 0 to 3 encloses the pocket at (14..18, 0..2), which is marked
            // OutOfLevel by hand later.
            levelMap[15, 3] = TypeOfBarrier.Barrier;
            mapDimension[15, 3] = wallBlock;
            levelMap[16, 3] = TypeOfBarrier.Barrier;
            mapDimension[16, 3] = wallBlock;
            levelMap[17, 3] = TypeOfBarrier.Barrier;
            mapDimension[17, 3] = wallBlock;
            levelMap[18, 3] = TypeOfBarrier.Barrier;
            mapDimension[18, 3] = wallBlock;
            levelMap[19, 3] = TypeOfBarrier.Barrier;
            mapDimension[19, 3] = wallBlock;
            // (24..27, 3) with (22, 1), (23, 1), (23, 2), (24, 2), (27, 1), (27, 2) and (28, 0)
            // encloses the second top pocket, cleared later at (23..27, 0..2).
            levelMap[24, 3] = TypeOfBarrier.Barrier;
            mapDimension[24, 3] = wallBlock;
            levelMap[25, 3] = TypeOfBarrier.Barrier;
            mapDimension[25, 3] = wallBlock;
            levelMap[26, 3] = TypeOfBarrier.Barrier;
            mapDimension[26, 3] = wallBlock;
            levelMap[27, 3] = TypeOfBarrier.Barrier;
            mapDimension[27, 3] = wallBlock;
            levelMap[33, 3] = TypeOfBarrier.Barrier;
            mapDimension[33, 3] = wallBlock;
            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = wallBlock;
            levelMap[7, 4] = TypeOfBarrier.Barrier;
            mapDimension[7, 4] = wallBlock;
            levelMap[10, 4] = TypeOfBarrier.Barrier;
            mapDimension[10, 4] = wallBlock;
            levelMap[33, 4] = TypeOfBarrier.Barrier;
            mapDimension[33, 4] = wallBlock;
            levelMap[1, 5] = TypeOfBarrier.Barrier;
            mapDimension[1, 5] = wallBlock;
            levelMap[2, 5] = TypeOfBarrier.Barrier;
            mapDimension[2, 5] = wallBlock;
            levelMap[7, 5] = TypeOfBarrier.Barrier;
            mapDimension[7, 5] = wallBlock;
            levelMap[10, 5] = TypeOfBarrier.Barrier;
            mapDimension[10, 5] = wallBlock;
            levelMap[11, 5] = TypeOfBarrier.Barrier;
            mapDimension[11, 5] = wallBlock;
            // (31..33, 5), (30, 6), (31, 6), (29, 7) and (30, 7) form the diagonal that cuts off
            // the top-right corner cells cleared later.
            levelMap[31, 5] = TypeOfBarrier.Barrier;
            mapDimension[31, 5] = wallBlock;
            levelMap[32, 5] = TypeOfBarrier.Barrier;
            mapDimension[32, 5] = wallBlock;
            levelMap[33, 5] = TypeOfBarrier.Barrier;
            mapDimension[33, 5] = wallBlock;
            levelMap[1, 6] = TypeOfBarrier.Barrier;
            mapDimension[1, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[11, 6] = TypeOfBarrier.Barrier;
            mapDimension[11, 6] = wallBlock;
            levelMap[12, 6] = TypeOfBarrier.Barrier;
            mapDimension[12, 6] = wallBlock;
            levelMap[30, 6] = TypeOfBarrier.Barrier;
            mapDimension[30, 6] = wallBlock;
            levelMap[31, 6] = TypeOfBarrier.Barrier;
            mapDimension[31, 6] = wallBlock;
            // (1, 7) and (5, 7) are the walls that frame the home firewall cells (2..4, 7).
            levelMap[1, 7] = TypeOfBarrier.Barrier;
            mapDimension[1, 7] = wallBlock;
            levelMap[5, 7] = TypeOfBarrier.Barrier;
            mapDimension[5, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[7, 7] = TypeOfBarrier.Barrier;
            mapDimension[7, 7] = wallBlock;
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[12, 7] = TypeOfBarrier.Barrier;
            mapDimension[12, 7] = wallBlock;
            levelMap[13, 7] = TypeOfBarrier.Barrier;
            mapDimension[13, 7] = wallBlock;
            levelMap[14, 7] = TypeOfBarrier.Barrier;
            mapDimension[14, 7] = wallBlock;
            levelMap[15, 7] = TypeOfBarrier.Barrier;
            mapDimension[15, 7] = wallBlock;
            levelMap[16, 7] = TypeOfBarrier.Barrier;
            mapDimension[16, 7] = wallBlock;
            levelMap[17, 7] = TypeOfBarrier.Barrier;
            mapDimension[17, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[19, 7] = TypeOfBarrier.Barrier;
            mapDimension[19, 7] = wallBlock;
            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;
            levelMap[30, 7] = TypeOfBarrier.Barrier;
            mapDimension[30, 7] = wallBlock;
            // (0, 8) starts the run of column-0 walls that continues through row 16. The cells (0,
            // 6) and (0, 7) above it are marked OutOfLevel later instead.
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[1, 8] = TypeOfBarrier.Barrier;
            mapDimension[1, 8] = wallBlock;
            levelMap[5, 8] = TypeOfBarrier.Barrier;
            mapDimension[5, 8] = wallBlock;
            levelMap[8, 8] = TypeOfBarrier.Barrier;
            mapDimension[8, 8] = wallBlock;
            levelMap[12, 8] = TypeOfBarrier.Barrier;
            mapDimension[12, 8] = wallBlock;
            levelMap[19, 8] = TypeOfBarrier.Barrier;
            mapDimension[19, 8] = wallBlock;
            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;
            // The unbroken run (24..33, 8) closes the top-right area from below. (27, 8) is also
            // the cell under the third firewall group's column.
            levelMap[24, 8] = TypeOfBarrier.Barrier;
            mapDimension[24, 8] = wallBlock;
            levelMap[25, 8] = TypeOfBarrier.Barrier;
            mapDimension[25, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[27, 8] = TypeOfBarrier.Barrier;
            mapDimension[27, 8] = wallBlock;
            levelMap[28, 8] = TypeOfBarrier.Barrier;
            mapDimension[28, 8] = wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;
            levelMap[30, 8] = TypeOfBarrier.Barrier;
            mapDimension[30, 8] = wallBlock;
            levelMap[31, 8] = TypeOfBarrier.Barrier;
            mapDimension[31, 8] = wallBlock;
            levelMap[32, 8] = TypeOfBarrier.Barrier;
            mapDimension[32, 8] = wallBlock;
            levelMap[33, 8] = TypeOfBarrier.Barrier;
            mapDimension[33, 8] = wallBlock;
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            // Column 5 walls at rows 8 to 11 continue the left edge below the home firewall row.
            levelMap[5, 9] = TypeOfBarrier.Barrier;
            mapDimension[5, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;
            levelMap[20, 9] = TypeOfBarrier.Barrier;
            mapDimension[20, 9] = wallBlock;
            levelMap[23, 9] = TypeOfBarrier.Barrier;
            mapDimension[23, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;
            levelMap[33, 9] = TypeOfBarrier.Barrier;
            mapDimension[33, 9] = wallBlock;
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[5, 10] = TypeOfBarrier.Barrier;
            mapDimension[5, 10] = wallBlock;
            levelMap[12, 10] = TypeOfBarrier.Barrier;
            mapDimension[12, 10] = wallBlock;
            levelMap[20, 10] = TypeOfBarrier.Barrier;
            mapDimension[20, 10] = wallBlock;
            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;
            levelMap[33, 10] = TypeOfBarrier.Barrier;
            mapDimension[33, 10] = wallBlock;
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            // (4, 11) and (5, 11) step the left-side wall from column 5 to column 4, which
            // continues down through row 14.
            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;
            levelMap[5, 11] = TypeOfBarrier.Barrier;
            mapDimension[5, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier;
            mapDimension[12, 11] = wallBlock;
            levelMap[16, 11] = TypeOfBarrier.Barrier;
            mapDimension[16, 11] = wallBlock;
            levelMap[20, 11] = TypeOfBarrier.Barrier;
            mapDimension[20, 11] = wallBlock;
            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;
            levelMap[33, 11] = TypeOfBarrier.Barrier;
            mapDimension[33, 11] = wallBlock;
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[4, 12] = TypeOfBarrier.Barrier;
            mapDimension[4, 12] = wallBlock;
            levelMap[9, 12] = TypeOfBarrier.Barrier;
            mapDimension[9, 12] = wallBlock;
            levelMap[10, 12] = TypeOfBarrier.Barrier;
            mapDimension[10, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier;
            mapDimension[11, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier;
            mapDimension[12, 12] = wallBlock;
            levelMap[16, 12] = TypeOfBarrier.Barrier;
            mapDimension[16, 12] = wallBlock;
            levelMap[20, 12] = TypeOfBarrier.Barrier;
            mapDimension[20, 12] = wallBlock;
            levelMap[23, 12] = TypeOfBarrier.Barrier;
            mapDimension[23, 12] = wallBlock;
            levelMap[26, 12] = TypeOfBarrier.Barrier;
            mapDimension[26, 12] = wallBlock;
            levelMap[27, 12] = TypeOfBarrier.Barrier;
            mapDimension[27, 12] = wallBlock;
            levelMap[28, 12] = TypeOfBarrier.Barrier;
            mapDimension[28, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;
            levelMap[33, 12] = TypeOfBarrier.Barrier;
            mapDimension[33, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[4, 13] = TypeOfBarrier.Barrier;
            mapDimension[4, 13] = wallBlock;
            levelMap[16, 13] = TypeOfBarrier.Barrier;
            mapDimension[16, 13] = wallBlock;
            levelMap[20, 13] = TypeOfBarrier.Barrier;
            mapDimension[20, 13] = wallBlock;
            levelMap[23, 13] = TypeOfBarrier.Barrier;
            mapDimension[23, 13] = wallBlock;
            levelMap[26, 13] = TypeOfBarrier.Barrier;
            mapDimension[26, 13] = wallBlock;
            levelMap[33, 13] = TypeOfBarrier.Barrier;
            mapDimension[33, 13] = wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[4, 14] = TypeOfBarrier.Barrier;
            mapDimension[4, 14] = wallBlock;
            levelMap[5, 14] = TypeOfBarrier.Barrier;
            mapDimension[5, 14] = wallBlock;
            levelMap[6, 14] = TypeOfBarrier.Barrier;
            mapDimension[6, 14] = wallBlock;
            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = wallBlock;
            levelMap[16, 14] = TypeOfBarrier.Barrier;
            mapDimension[16, 14] = wallBlock;
            levelMap[20, 14] = TypeOfBarrier.Barrier;
            mapDimension[20, 14] = wallBlock;
            levelMap[23, 14] = TypeOfBarrier.Barrier;
            mapDimension[23, 14] = wallBlock;
            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;
            levelMap[33, 14] = TypeOfBarrier.Barrier;
            mapDimension[33, 14] = wallBlock;
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[6, 15] = TypeOfBarrier.Barrier;
            mapDimension[6, 15] = wallBlock;
            levelMap[15, 15] = TypeOfBarrier.Barrier;
            mapDimension[15, 15] = wallBlock;
            levelMap[20, 15] = TypeOfBarrier.Barrier;
            mapDimension[20, 15] = wallBlock;
            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = wallBlock;
            levelMap[28, 15] = TypeOfBarrier.Barrier;
            mapDimension[28, 15] = wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;
            levelMap[30, 15] = TypeOfBarrier.Barrier;
            mapDimension[30, 15] = wallBlock;
            levelMap[33, 15] = TypeOfBarrier.Barrier;
            mapDimension[33, 15] = wallBlock;
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            levelMap[1, 16] = TypeOfBarrier.Barrier;
            mapDimension[1, 16] = wallBlock;
            levelMap[6, 16] = TypeOfBarrier.Barrier;
            mapDimension[6, 16] = wallBlock;
            levelMap[13, 16] = TypeOfBarrier.Barrier;
            mapDimension[13, 16] = wallBlock;
            levelMap[14, 16] = TypeOfBarrier.Barrier;
            mapDimension[14, 16] = wallBlock;
            levelMap[15, 16] = TypeOfBarrier.Barrier;
            mapDimension[15, 16] = wallBlock;
            levelMap[19, 16] = TypeOfBarrier.Barrier;
            mapDimension[19, 16] = wallBlock;
            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;
            levelMap[26, 16] = TypeOfBarrier.Barrier;
            mapDimension[26, 16] = wallBlock;
            levelMap[28, 16] = TypeOfBarrier.Barrier;
            mapDimension[28, 16] = wallBlock;
            levelMap[33, 16] = TypeOfBarrier.Barrier;
            mapDimension[33, 16] = wallBlock;
            // Row 17 begins at column 1 because (0, 17) and (0, 18) are set to OutOfLevel instead
            // of walls.
            levelMap[1, 17] = TypeOfBarrier.Barrier;
            mapDimension[1, 17] = wallBlock;
            levelMap[6, 17] = TypeOfBarrier.Barrier;
            mapDimension[6, 17] = wallBlock;
            levelMap[12, 17] = TypeOfBarrier.Barrier;
            mapDimension[12, 17] = wallBlock;
            levelMap[13, 17] = TypeOfBarrier.Barrier;
            mapDimension[13, 17] = wallBlock;
            levelMap[19, 17] = TypeOfBarrier.Barrier;
            mapDimension[19, 17] = wallBlock;
            levelMap[20, 17] = TypeOfBarrier.Barrier;
            mapDimension[20, 17] = wallBlock;
            // The run (19..26, 17) is one of the longest interior walls. It joins column 20, whose
            // walls then continue down to row 24.
            levelMap[21, 17] = TypeOfBarrier.Barrier;
            mapDimension[21, 17] = wallBlock;
            levelMap[22, 17] = TypeOfBarrier.Barrier;
            mapDimension[22, 17] = wallBlock;
            levelMap[23, 17] = TypeOfBarrier.Barrier;
            mapDimension[23, 17] = wallBlock;
            levelMap[24, 17] = TypeOfBarrier.Barrier;
            mapDimension[24, 17] = wallBlock;
            levelMap[25, 17] = TypeOfBarrier.Barrier;
            mapDimension[25, 17] = wallBlock;
            levelMap[26, 17] = TypeOfBarrier.Barrier;
            mapDimension[26, 17] = wallBlock;
            levelMap[28, 17] = TypeOfBarrier.Barrier;
            mapDimension[28, 17] = wallBlock;
            levelMap[33, 17] = TypeOfBarrier.Barrier;
            mapDimension[33, 17] = wallBlock;
            levelMap[1, 18] = TypeOfBarrier.Barrier;
            mapDimension[1, 18] = wallBlock;
            levelMap[6, 18] = TypeOfBarrier.Barrier;
            mapDimension[6, 18] = wallBlock;
            levelMap[7, 18] = TypeOfBarrier.Barrier;
            mapDimension[7, 18] = wallBlock;
            levelMap[11, 18] = TypeOfBarrier.Barrier;
            mapDimension[11, 18] = wallBlock;
            levelMap[12, 18] = TypeOfBarrier.Barrier;
            mapDimension[12, 18] = wallBlock;
            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;
            levelMap[19, 18] = TypeOfBarrier.Barrier;
            mapDimension[19, 18] = wallBlock;
            levelMap[20, 18] = TypeOfBarrier.Barrier;
            mapDimension[20, 18] = wallBlock;
            levelMap[28, 18] = TypeOfBarrier.Barrier;
            mapDimension[28, 18] = wallBlock;
            levelMap[33, 18] = TypeOfBarrier.Barrier;
            mapDimension[33, 18] = wallBlock;
            levelMap[1, 19] = TypeOfBarrier.Barrier;
            mapDimension[1, 19] = wallBlock;
            levelMap[2, 19] = TypeOfBarrier.Barrier;
            mapDimension[2, 19] = wallBlock;
            levelMap[7, 19] = TypeOfBarrier.Barrier;
            mapDimension[7, 19] = wallBlock;
            levelMap[8, 19] = TypeOfBarrier.Barrier;
            mapDimension[8, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier;
            mapDimension[11, 19] = wallBlock;
            levelMap[17, 19] = TypeOfBarrier.Barrier;
            mapDimension[17, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier;
            mapDimension[18, 19] = wallBlock;
            levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;
            // Column 28 is walled from row 15 to row 24, and column 32 from row 19 to row 24.
            // Together they bound the exit corridor at columns 29 to 31.
            levelMap[28, 19] = TypeOfBarrier.Barrier;
            mapDimension[28, 19] = wallBlock;
            levelMap[32, 19] = TypeOfBarrier.Barrier;
            mapDimension[32, 19] = wallBlock;
            levelMap[33, 19] = TypeOfBarrier.Barrier;
            mapDimension[33, 19] = wallBlock;
            // (2, 20) and (3, 20) belong to the bottom-left diagonal (1, 19), (2, 20), (3, 21),
            // (4, 22), (5, 23), (6, 24) that the first out-of-level loop stops against.
            levelMap[2, 20] = TypeOfBarrier.Barrier;
            mapDimension[2, 20] = wallBlock;
            levelMap[3, 20] = TypeOfBarrier.Barrier;
            mapDimension[3, 20] = wallBlock;
            levelMap[8, 20] = TypeOfBarrier.Barrier;
            mapDimension[8, 20] = wallBlock;
            levelMap[9, 20] = TypeOfBarrier.Barrier;
            mapDimension[9, 20] = wallBlock;
            levelMap[10, 20] = TypeOfBarrier.Barrier;
            mapDimension[10, 20] = wallBlock;
            levelMap[11, 20] = TypeOfBarrier.Barrier;
            mapDimension[11, 20] = wallBlock;
            levelMap[16, 20] = TypeOfBarrier.Barrier;
            mapDimension[16, 20] = wallBlock;
            levelMap[17, 20] = TypeOfBarrier.Barrier;
            mapDimension[17, 20] = wallBlock;
            levelMap[20, 20] = TypeOfBarrier.Barrier;
            mapDimension[20, 20] = wallBlock;
            levelMap[28, 20] = TypeOfBarrier.Barrier;
            mapDimension[28, 20] = wallBlock;
            levelMap[32, 20] = TypeOfBarrier.Barrier;
            mapDimension[32, 20] = wallBlock;
            levelMap[3, 21] = TypeOfBarrier.Barrier;
            mapDimension[3, 21] = wallBlock;
            levelMap[4, 21] = TypeOfBarrier.Barrier;
            mapDimension[4, 21] = wallBlock;
            levelMap[15, 21] = TypeOfBarrier.Barrier;
            mapDimension[15, 21] = wallBlock;
            levelMap[16, 21] = TypeOfBarrier.Barrier;
            mapDimension[16, 21] = wallBlock;
            levelMap[20, 21] = TypeOfBarrier.Barrier;
            mapDimension[20, 21] = wallBlock;
            levelMap[24, 21] = TypeOfBarrier.Barrier;
            mapDimension[24, 21] = wallBlock;
            levelMap[28, 21] = TypeOfBarrier.Barrier;
            mapDimension[28, 21] = wallBlock;
            levelMap[32, 21] = TypeOfBarrier.Barrier;
            mapDimension[32, 21] = wallBlock;
            levelMap[4, 22] = TypeOfBarrier.Barrier;
            mapDimension[4, 22] = wallBlock;
            levelMap[5, 22] = TypeOfBarrier.Barrier;
            mapDimension[5, 22] = wallBlock;
            // (14, 22) and (15, 22) belong to the bottom-middle diagonal (18, 19), (17, 20), (16,
            // 21), (15, 22), (14, 23), (13, 24) that bounds the second loop's pocket.
            levelMap[14, 22] = TypeOfBarrier.Barrier;
            mapDimension[14, 22] = wallBlock;
            levelMap[15, 22] = TypeOfBarrier.Barrier;
            mapDimension[15, 22] = wallBlock;
            levelMap[20, 22] = TypeOfBarrier.Barrier;
            mapDimension[20, 22] = wallBlock;
            levelMap[24, 22] = TypeOfBarrier.Barrier;
            mapDimension[24, 22] = wallBlock;
            levelMap[28, 22] = TypeOfBarrier.Barrier;
            mapDimension[28, 22] = wallBlock;
            levelMap[32, 22] = TypeOfBarrier.Barrier;
            mapDimension[32, 22] = wallBlock;
            levelMap[5, 23] = TypeOfBarrier.Barrier;
            mapDimension[5, 23] = wallBlock;
            levelMap[6, 23] = TypeOfBarrier.Barrier;
            mapDimension[6, 23] = wallBlock;
            levelMap[13, 23] = TypeOfBarrier.Barrier;
            mapDimension[13, 23] = wallBlock;
            levelMap[14, 23] = TypeOfBarrier.Barrier;
            mapDimension[14, 23] = wallBlock;
            levelMap[20, 23] = TypeOfBarrier.Barrier;
            mapDimension[20, 23] = wallBlock;
            levelMap[24, 23] = TypeOfBarrier.Barrier;
            mapDimension[24, 23] = wallBlock;
            levelMap[28, 23] = TypeOfBarrier.Barrier;
            mapDimension[28, 23] = wallBlock;
            levelMap[32, 23] = TypeOfBarrier.Barrier;
            mapDimension[32, 23] = wallBlock;
            // Row 24 is walled at columns 6 to 13 and 20 to 32. Columns 0 to 5, 14 to 19 and 33 in
            // this row are covered by the out-of-level passes instead.
            levelMap[6, 24] = TypeOfBarrier.Barrier;
            mapDimension[6, 24] = wallBlock;
            levelMap[7, 24] = TypeOfBarrier.Barrier;
            mapDimension[7, 24] = wallBlock;
            levelMap[8, 24] = TypeOfBarrier.Barrier;
            mapDimension[8, 24] = wallBlock;
            levelMap[9, 24] = TypeOfBarrier.Barrier;
            mapDimension[9, 24] = wallBlock;
            levelMap[10, 24] = TypeOfBarrier.Barrier;
            mapDimension[10, 24] = wallBlock;
            levelMap[11, 24] = TypeOfBarrier.Barrier;
            mapDimension[11, 24] = wallBlock;
            levelMap[12, 24] = TypeOfBarrier.Barrier;
            mapDimension[12, 24] = wallBlock;
            levelMap[13, 24] = TypeOfBarrier.Barrier;
            mapDimension[13, 24] = wallBlock;
            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;
            levelMap[21, 24] = TypeOfBarrier.Barrier;
            mapDimension[21, 24] = wallBlock;
            levelMap[22, 24] = TypeOfBarrier.Barrier;
            mapDimension[22, 24] = wallBlock;
            levelMap[23, 24] = TypeOfBarrier.Barrier;
            mapDimension[23, 24] = wallBlock;
            levelMap[24, 24] = TypeOfBarrier.Barrier;
            mapDimension[24, 24] = wallBlock;
            levelMap[25, 24] = TypeOfBarrier.Barrier;
            mapDimension[25, 24] = wallBlock;
            levelMap[26, 24] = TypeOfBarrier.Barrier;
            mapDimension[26, 24] = wallBlock;
            levelMap[27, 24] = TypeOfBarrier.Barrier;
            mapDimension[27, 24] = wallBlock;
            levelMap[28, 24] = TypeOfBarrier.Barrier;
            mapDimension[28, 24] = wallBlock;
            levelMap[29, 24] = TypeOfBarrier.Barrier;
            mapDimension[29, 24] = wallBlock;
            levelMap[30, 24] = TypeOfBarrier.Barrier;
            mapDimension[30, 24] = wallBlock;
            levelMap[31, 24] = TypeOfBarrier.Barrier;
            mapDimension[31, 24] = wallBlock;
            levelMap[32, 24] = TypeOfBarrier.Barrier;
            mapDimension[32, 24] = wallBlock;

            //GET RID OF UNUSED AREAS
            levelMap[0,17] = TypeOfBarrier.OutOfLevel;
            // With these two cells and the first loop's start at row 19 for column 0, column 0 is
            // OutOfLevel from row 17 downward, just below the last column-0 wall at (0, 16).
            levelMap[0,18] = TypeOfBarrier.OutOfLevel;
            
            // This loop marks the bottom-left triangle. Column i is cleared from row i + 19 down
            // to y - 1, so i = 0 starts at row 19 and i = 5 starts at row 24. Each start sits one
            // row below the diagonal wall in that column, so no wall cell is overwritten.
            for (int i = 0; i < 6; i++)
            {
                // When y is not greater than i + 19, this inner loop does nothing for that column.
                for (int j = i + 19; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // This loop marks the pocket under the bottom-middle diagonal. Column i starts at row
            // 38 - i: i = 19 starts at row 19, i = 16 at row 22 and i = 14 at row 24. Each start
            // is one row below that column's wall, for example (16, 21) above row 22.
            for (int i = 19; i >= 14; i--)
            {
                for (int j = 38 - i; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // This loop marks the top-left triangle. Column i covers rows 0 to 5 - i, so i = 0
            // clears rows 0 to 5 and i = 5 clears only (5, 0). The loop stops just before the
            // diagonal wall, for example at (1, 4), above the wall at (1, 5).
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6 - i; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // These two cells fall outside the loop above, whose reach in column 0 ends at row 5.
            // Both lie above the wall at (0, 8) and to the left of the walls at (1, 6) and (1, 7).
            levelMap[0, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 7] = TypeOfBarrier.OutOfLevel;

            // Column x - 1 is marked for every row below y. This pass runs after the walls, so in
            // levelMap it overrides anything written earlier in that column.
            for (int j = 0; j < y; j++)
            {
                levelMap[x - 1, j] = TypeOfBarrier.OutOfLevel;
            }

            // These lines clear by hand the top pocket between the diagonal walls and column 19.
            // The pocket has five cells in row 0 (14 to 18), four in row 1 (15 to 18) and three in
            // row 2 (16 to 18), matching the diagonal's step.
            levelMap[14, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[15, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 1] = TypeOfBarrier.OutOfLevel;

            levelMap[16, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 2] = TypeOfBarrier.OutOfLevel;

            // The second top pocket narrows the same way: columns 23 to 27 in row 0, 24 to 26 in
            // row 1 and 25 to 26 in row 2.
            levelMap[23, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[24, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 1] = TypeOfBarrier.OutOfLevel;

            levelMap[25, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 2] = TypeOfBarrier.OutOfLevel;

            // These five cells are the top-right corner cut off by the diagonal walls from (33, 5)
            // down to (29, 7).
            levelMap[33, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 7] = TypeOfBarrier.OutOfLevel;

            // Column 33 is cleared from row 20 downward, to the right of the column-32 walls at
            // rows 19 to 24. The wall at (33, 19) stays as it is.
            for (int j = 20; j < y; j++)
            {
                levelMap[33, j] = TypeOfBarrier.OutOfLevel;
            }



            
            //DOWNLOADS
            if (CommandList.commandList.Contains("dblammo")) Gameplay.player.HalfAmmo();
            // Both "dblammo" and "ddos" call HalfAmmo, so when both are present it runs twice.
            if (CommandList.commandList.Contains("ddos")) Gameplay.player.HalfAmmo();

            //    --Power Ups    ----
            if (CommandList.commandList.Contains("trp")) CreateTrap(true, CommandList.commandList.Contains("expose"), levelMap, x, y);
            // Both "trp" and "dstrytrp" call CreateTrap with the same arguments, so both together
            // produce two calls. Whether "expose" is present is passed as the second argument.
            if (CommandList.commandList.Contains("dstrytrp")) CreateTrap(true, CommandList.commandList.Contains("expose"), levelMap, x, y);
            // Teleport runs once here, at build time, after the grids have been filled.
            if (CommandList.commandList.Contains("dynmc")) Gameplay.player.Teleport();
            // ipspoof and macspoof set separate player flags. macspoof can also be switched on
            // indirectly through "sprs" at the top of the method.
            if (CommandList.commandList.Contains("ipspoof")) Gameplay.player.loseExtraLifeFromFirewall = true;
            if (CommandList.commandList.Contains("macspoof")) Gameplay.player.loseExtraLifeFromEnemy = true;
            // HomeLaser is created only with "buzz". Its last argument is 1 when "laser+" is
            // present and 5 otherwise.
            if (CommandList.commandList.Contains("buzz")) new HomeLaser(new char[] { 'X' }, new Point(4, 21), 3, TypeOfBarrier.Barrier, Direction.Right, CommandList.commandList.Contains("laser+") ? 1 : 5);
            // health is reached through the type name, so this changes the one shared value rather
            // than a single firewall's. Since "macro" adds 3 below, having both "lens" and "macro"
            // leaves it unchanged.
            if (CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;
            // Each of "mkprt" and "shwprt" makes one CreatePort call, so both together make two.
            // "fixprt" blocks both calls.
            if (CommandList.commandList.Contains("mkprt") && !CommandList.commandList.Contains("fixprt")) CreatePort(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("shwprt") && !CommandList.commandList.Contains("fixprt")) CreatePort(true, false, levelMap, x, y);
            // These bypass flags only change player state. The encryption and firewall objects
            // created above are not removed here.
            if (CommandList.commandList.Contains("brute")) Gameplay.player.canBypassEnemyEncryption = true;
            // Each of these rewards adds exactly 1. "ubmb" and "xtubmb" each add a trap, so both
            // together give 2.
            if (CommandList.commandList.Contains("decoy")) Gameplay.player.Lives += 1;
            // The force field is placed at Point.Zero, that is column 0, row 0.
            if (CommandList.commandList.Contains("ffld")) new ForceField(new char[] { 'X' }, Point.Zero, 3, TypeOfBarrier.EnemyDeath);
            if (CommandList.commandList.Contains("macro")) HomeFirewall.health += 3;
            if (CommandList.commandList.Contains("phish")) Gameplay.player.canBypassEnemyFirewall = true;
            if (CommandList.commandList.Contains("snk")) Gameplay.player.hasSneak = true;
            // The value written here, "sprs", is the same entry the first check in this method
            // looks for to add "macspoof".
            if (CommandList.commandList.Contains("sniff")) Gameplay.sniffString = "sprs";
            // "spybud" adds one missile.
            if (CommandList.commandList.Contains("spybud")) Gameplay.player.Missiles += 1;
            if (CommandList.commandList.Contains("ubmb")) Gameplay.player.Traps += 1;
            // "xtubmb" stacks with "ubmb" above.
            if (CommandList.commandList.Contains("xtubmb")) Gameplay.player.Traps += 1;

        }
    }
}
