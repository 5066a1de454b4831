/*
 * Builds one fixed level by writing wall and out-of-level cells into two grids and by constructing
 * game objects at hard-coded grid points. Which objects appear, how many appear, and several
 * global gameplay switches all depend on which command strings are present in the shared
 * CommandList.commandList. The work runs top to bottom in one pass: a command-list fixup, then
 * home pieces, enemies, riddles, exits, walls and out-of-level cells, and finally static flags and
 * player changes. Results leave the method only through the two grid arguments, through static
 * members of Gameplay, Enemy, EnemyFirewall and HomeFirewall, and through whatever the object
 * constructors do, since no new object is kept in a local.
 */
using System;
using Microsoft.Xna.Framework;
namespace Bit_Hacker
{
    /// <summary>
    /// Level builder whose wallBlock and exitDown tile values and CreateTrap and CreatePort helpers
    /// are not declared here, so they come from the MapMaster base.
    /// </summary>
    class Flutter : MapMaster
    {
        /// <summary>
        /// Both grids are indexed [column, row]: the loops over i up to x fill the first index, and
        /// the fixed writes reach column 29 and row 19. Both arrays must therefore be at least 30
        /// by 20, or the first out-of-range write throws IndexOutOfRangeException partway through
        /// the build. x bounds only the out-of-level column loops, and y is used only as an
        /// argument to CreateTrap and CreatePort. Cells are changed in place; no new array is ever
        /// assigned to either parameter.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // This check must stay ahead of the "dblammo" test near the end, because appending the
            // string here is what lets "sprs" alone trigger DoubleAmmo later. If both strings are
            // already present a duplicate entry is appended. The later check is a single Contains,
            // so DoubleAmmo still runs once per call. The appended entry stays in the list after
            // the method returns.
            if (CommandList.commandList.Contains("sprs"))
            {
                CommandList.commandList.Add("dblammo");
            }

            // Home Server
            new HomeServer(new Char[] { 'H' }, new Point(1, 2), 3f, TypeOfBarrier.Home);
            // Together with the call above, four HomeServer tiles form a 2 by 2 block at columns
            // 1-2, rows 2-3. Walls written below at (0,2), (0,3), (1,4) and (2,4) enclose this
            // block.
            new HomeServer(new Char[] { 'H' }, new Point(2, 2), 3f, TypeOfBarrier.Home);
            new HomeServer(new Char[] { 'H' }, new Point(1, 3), 3f, TypeOfBarrier.Home);
            new HomeServer(new Char[] { 'H' }, new Point(2, 3), 3f, TypeOfBarrier.Home);

            // Home Firewall
            if (!CommandList.commandList.Contains("dstry"))
            {
                // The row-7 firewall pair is built unless "dstry" is present, and "spybud" drops
                // only the column-1 tile, leaving the one at column 2. Cells (1,7) and (2,7) lie
                // between the walls at (0,7) and (3,7), so these tiles fill the gap in that wall
                // line.
                if (!CommandList.commandList.Contains("spybud"))
                    new HomeFirewall(new Char[] { '$', '*' }, new Point(1, 7), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new Char[] { '$', '*' }, new Point(2, 7), 3f, true, TypeOfBarrier.EnemyDeath);
            }
            // "crte" adds a second firewall row at row 8. This check does not depend on "dstry",
            // so with both commands only row 8 is built. These tiles pass false where the row-7
            // tiles pass true. "spybud" again removes only the column-1 tile.
            if (CommandList.commandList.Contains("crte"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                    new HomeFirewall(new Char[] { '$', '*' }, new Point(1, 8), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new Char[] { '$', '*' }, new Point(2, 8), 3f, false, TypeOfBarrier.EnemyDeath);
            }

            // Spyware and Virus
            for (int i = 0; i < ((!CommandList.commandList.Contains("decoy")) ? 1 : 2); i++)
            {
                // The loop runs once without "decoy" and twice with it, so eight Spyware and one
                // Virus are created 9 or 18 times in all. The second pass reuses the same points,
                // so each spawn cell receives a second object.
                new Spyware(new Point(6, 11), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(1, 12), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(3, 15), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(13, 17), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(13, 6), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(16, 4), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(19, 11), new Char[] { 'S', 'Z' }, 3f);
                new Spyware(new Point(19, 16), new Char[] { 'S', 'Z' }, 3f);
                new Virus(new Point(11, 13), new Char[] { 'X', '+' }, 3f);
            }

            // Riddles
            Gameplay.riddleList.Add(new Riddle(new Char[] { '?' }, new Point(14, 1), 3f, new EnemyFirewall(new Char[] { '$', '*' }, new Point(23, 11), 3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

            // Above, the Riddle is built with its linked EnemyFirewall at (23,11) created inline,
            // and it is appended to Gameplay.riddleList before any text is set. Index Count - 1
            // reaches it only because nothing else is appended between the Add and these edits.
            // Either "ezpuzz" or "macro" selects the first question set. In every question in this
            // method, the final MakeChoices argument equals the zero-based index of the choice
            // that answers it, for example 0 for "Cat3 = 1 Mbps".
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which contains an inaccurate max speed?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Cat3 = 1 Mbps", "Cat5 = 100 Mbps", "Cat5e = 1 Gbps", "Cat6 = 10 Gbps", 0);
            }
            else
            {
                // Without "ezpuzz" or "macro" the default question is used. Its answer,
                // "Interlaced", is at index 0.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does the 'i' in 1080i mean?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Interlaced", "Interference", "Interpolation", "Isis", 0);
            }

            // This second EnemyFirewall sits directly below the riddle-linked one at (23,11) and
            // belongs to no riddle. Together they fill column 23, rows 11-12, between the walls at
            // (23,10) and (23,13).
            new EnemyFirewall(new Char[] { '$', '*' }, new Point(23, 12), 3f, 1, TypeOfBarrier.EnemyFirewall);

            // "encrypt" adds two more riddles, each linked to an EnemyEncryption tile built inline
            // at (22,11) or (22,12), one column left of the firewalls. Walls at (22,10) and
            // (22,13) bound that column, as they do for the firewall column. Each riddle uses the
            // same append-then-edit-last pattern.
            if (CommandList.commandList.Contains("encrypt"))
            {
                Gameplay.riddleList.Add(new Riddle(new Char[] { '?' }, new Point(18, 10), 3f, new EnemyEncryption(new Char[] { '#', '*' }, new Point(22, 11), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    // In this easier set the expected choice is index 2, "10 meters".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How far does a Class 2 Bluetooth measure to?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("150 meters", "100 meters", "10 meters", "1 meter", 2);
                }
                else
                {
                    // In the default set the expected choice is index 2, the colon-separated
                    // six-byte value, not the two IP-style strings.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these is a MAC address?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("192.168.0.1", "255.255.255.0", "01:E2:3A:44:9D:A5", "fe80:2554:14ae:cf92:ccef%21", 2);
                }
                // The second encryption riddle sits at (11,18) with its tile at (22,12). Its text
                // is set right after this Add, so Count - 1 still points at it; moving another Add
                // between them would relabel the wrong riddle.
                Gameplay.riddleList.Add(new Riddle(new Char[] { '?' }, new Point(11, 18), 3f, new EnemyEncryption(new Char[] { '#', '*' }, new Point(22, 12), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following form factors do not exist?", 0, Game1.safeArea.Width);
                    // Here the expected answer is index 1, "XTX".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("ATX", "XTX", "MicroATX", "BTX", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What color is 255,255,0?", 0, Game1.safeArea.Width);
                    // For 255,255,0 the expected answer is index 0, "Yellow".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Yellow", "Red", "Orange", "Green", 0);
                }
            }

            // Exit Server
            new EnemyServer(new Char[] { 'E' }, new Point(25, 18), 3f, TypeOfBarrier.Exit);
            // The first exit tile is created just above. Each exit tile on row 18 gets an exitDown
            // value on the cell above it at row 17, but only in mapDimension; levelMap on row 17
            // is not written for these cells. Walls at (24,18) and (28,18) flank the three exits,
            // and the bottom wall runs under them at row 19.
            mapDimension[25, 17] = exitDown;
            new EnemyServer(new Char[] { 'E' }, new Point(26, 18), 3f, TypeOfBarrier.Exit);
            mapDimension[26, 17] = exitDown;
            new EnemyServer(new Char[] { 'E' }, new Point(27, 18), 3f, TypeOfBarrier.Exit);
            mapDimension[27, 17] = exitDown;

            // Block walls
            levelMap[1, 0] = TypeOfBarrier.Barrier;
            // Each wall is written as a pair: levelMap gets Barrier and mapDimension gets
            // wallBlock for the same cell. Nothing here keeps the two grids in step, so edits
            // should change both lines of a pair together. Cells are listed row by row from row 0
            // to row 19, left to right within each row, which makes a given cell easy to find. The
            // top line runs from (1,0) to (5,0) and from (13,0) to (17,0).
            mapDimension[1, 0] = wallBlock;
            levelMap[2, 0] = TypeOfBarrier.Barrier;
            mapDimension[2, 0] = wallBlock;
            levelMap[3, 0] = TypeOfBarrier.Barrier;
            mapDimension[3, 0] = wallBlock;
            levelMap[4, 0] = TypeOfBarrier.Barrier;
            mapDimension[4, 0] = wallBlock;
            levelMap[5, 0] = TypeOfBarrier.Barrier;
            mapDimension[5, 0] = wallBlock;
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
            // Row 1 starts the outlines of two upper rooms. Their side walls run down columns 0/6
            // and 12/18 through row 8.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;
            levelMap[1, 1] = TypeOfBarrier.Barrier;
            mapDimension[1, 1] = wallBlock;
            levelMap[5, 1] = TypeOfBarrier.Barrier;
            mapDimension[5, 1] = wallBlock;
            levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;
            levelMap[12, 1] = TypeOfBarrier.Barrier;
            mapDimension[12, 1] = wallBlock;
            levelMap[13, 1] = TypeOfBarrier.Barrier;
            mapDimension[13, 1] = wallBlock;
            levelMap[17, 1] = TypeOfBarrier.Barrier;
            mapDimension[17, 1] = wallBlock;
            levelMap[18, 1] = TypeOfBarrier.Barrier;
            mapDimension[18, 1] = wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[6, 2] = TypeOfBarrier.Barrier;
            mapDimension[6, 2] = wallBlock;
            levelMap[12, 2] = TypeOfBarrier.Barrier;
            mapDimension[12, 2] = wallBlock;
            levelMap[18, 2] = TypeOfBarrier.Barrier;
            mapDimension[18, 2] = wallBlock;
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[6, 3] = TypeOfBarrier.Barrier;
            mapDimension[6, 3] = wallBlock;
            levelMap[12, 3] = TypeOfBarrier.Barrier;
            mapDimension[12, 3] = wallBlock;
            levelMap[13, 3] = TypeOfBarrier.Barrier;
            mapDimension[13, 3] = wallBlock;
            levelMap[14, 3] = TypeOfBarrier.Barrier;
            mapDimension[14, 3] = wallBlock;
            levelMap[15, 3] = TypeOfBarrier.Barrier;
            mapDimension[15, 3] = wallBlock;
            levelMap[18, 3] = TypeOfBarrier.Barrier;
            mapDimension[18, 3] = wallBlock;
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[1, 4] = TypeOfBarrier.Barrier;
            mapDimension[1, 4] = wallBlock;
            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;
            levelMap[12, 4] = TypeOfBarrier.Barrier;
            mapDimension[12, 4] = wallBlock;
            levelMap[18, 4] = TypeOfBarrier.Barrier;
            mapDimension[18, 4] = wallBlock;
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[6, 5] = TypeOfBarrier.Barrier;
            mapDimension[6, 5] = wallBlock;
            levelMap[12, 5] = TypeOfBarrier.Barrier;
            mapDimension[12, 5] = wallBlock;
            levelMap[18, 5] = TypeOfBarrier.Barrier;
            mapDimension[18, 5] = wallBlock;
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[12, 6] = TypeOfBarrier.Barrier;
            mapDimension[12, 6] = wallBlock;
            levelMap[15, 6] = TypeOfBarrier.Barrier;
            mapDimension[15, 6] = wallBlock;
            levelMap[16, 6] = TypeOfBarrier.Barrier;
            mapDimension[16, 6] = wallBlock;
            levelMap[17, 6] = TypeOfBarrier.Barrier;
            mapDimension[17, 6] = wallBlock;
            levelMap[18, 6] = TypeOfBarrier.Barrier;
            mapDimension[18, 6] = wallBlock;
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            levelMap[4, 7] = TypeOfBarrier.Barrier;
            mapDimension[4, 7] = wallBlock;
            levelMap[5, 7] = TypeOfBarrier.Barrier;
            mapDimension[5, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[12, 7] = TypeOfBarrier.Barrier;
            mapDimension[12, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[3, 8] = TypeOfBarrier.Barrier;
            mapDimension[3, 8] = wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = wallBlock;
            levelMap[12, 8] = TypeOfBarrier.Barrier;
            mapDimension[12, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;
            levelMap[7, 9] = TypeOfBarrier.Barrier;
            mapDimension[7, 9] = wallBlock;
            levelMap[11, 9] = TypeOfBarrier.Barrier;
            mapDimension[11, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;
            levelMap[13, 9] = TypeOfBarrier.Barrier;
            mapDimension[13, 9] = wallBlock;
            levelMap[17, 9] = TypeOfBarrier.Barrier;
            mapDimension[17, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[19, 9] = TypeOfBarrier.Barrier;
            mapDimension[19, 9] = wallBlock;
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[7, 10] = TypeOfBarrier.Barrier;
            mapDimension[7, 10] = wallBlock;
            levelMap[8, 10] = TypeOfBarrier.Barrier;
            mapDimension[8, 10] = wallBlock;
            levelMap[9, 10] = TypeOfBarrier.Barrier;
            mapDimension[9, 10] = wallBlock;
            levelMap[10, 10] = TypeOfBarrier.Barrier;
            mapDimension[10, 10] = wallBlock;
            levelMap[11, 10] = TypeOfBarrier.Barrier;
            mapDimension[11, 10] = wallBlock;
            levelMap[13, 10] = TypeOfBarrier.Barrier;
            mapDimension[13, 10] = wallBlock;
            levelMap[14, 10] = TypeOfBarrier.Barrier;
            mapDimension[14, 10] = wallBlock;
            levelMap[17, 10] = TypeOfBarrier.Barrier;
            mapDimension[17, 10] = wallBlock;
            levelMap[19, 10] = TypeOfBarrier.Barrier;
            mapDimension[19, 10] = wallBlock;
            levelMap[20, 10] = TypeOfBarrier.Barrier;
            mapDimension[20, 10] = wallBlock;
            levelMap[21, 10] = TypeOfBarrier.Barrier;
            mapDimension[21, 10] = wallBlock;
            levelMap[22, 10] = TypeOfBarrier.Barrier;
            mapDimension[22, 10] = wallBlock;
            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;
            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;
            levelMap[25, 10] = TypeOfBarrier.Barrier;
            mapDimension[25, 10] = wallBlock;
            levelMap[26, 10] = TypeOfBarrier.Barrier;
            mapDimension[26, 10] = wallBlock;
            levelMap[27, 10] = TypeOfBarrier.Barrier;
            mapDimension[27, 10] = wallBlock;
            levelMap[28, 10] = TypeOfBarrier.Barrier;
            mapDimension[28, 10] = wallBlock;
            // Row 11 begins the lower region, whose left edge is column 0 and whose right edge
            // turns from column 28 to column 29 here.
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[1, 11] = TypeOfBarrier.Barrier;
            mapDimension[1, 11] = wallBlock;
            levelMap[2, 11] = TypeOfBarrier.Barrier;
            mapDimension[2, 11] = wallBlock;
            levelMap[3, 11] = TypeOfBarrier.Barrier;
            mapDimension[3, 11] = wallBlock;
            levelMap[8, 11] = TypeOfBarrier.Barrier;
            mapDimension[8, 11] = wallBlock;
            levelMap[14, 11] = TypeOfBarrier.Barrier;
            mapDimension[14, 11] = wallBlock;
            levelMap[17, 11] = TypeOfBarrier.Barrier;
            mapDimension[17, 11] = wallBlock;
            levelMap[28, 11] = TypeOfBarrier.Barrier;
            mapDimension[28, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[3, 12] = TypeOfBarrier.Barrier;
            mapDimension[3, 12] = wallBlock;
            levelMap[4, 12] = TypeOfBarrier.Barrier;
            mapDimension[4, 12] = wallBlock;
            levelMap[5, 12] = TypeOfBarrier.Barrier;
            mapDimension[5, 12] = wallBlock;
            levelMap[8, 12] = TypeOfBarrier.Barrier;
            mapDimension[8, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[8, 13] = TypeOfBarrier.Barrier;
            mapDimension[8, 13] = wallBlock;
            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;
            levelMap[23, 13] = TypeOfBarrier.Barrier;
            mapDimension[23, 13] = wallBlock;
            levelMap[24, 13] = TypeOfBarrier.Barrier;
            mapDimension[24, 13] = wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[1, 14] = TypeOfBarrier.Barrier;
            mapDimension[1, 14] = wallBlock;
            levelMap[7, 14] = TypeOfBarrier.Barrier;
            mapDimension[7, 14] = wallBlock;
            levelMap[8, 14] = TypeOfBarrier.Barrier;
            mapDimension[8, 14] = wallBlock;
            levelMap[11, 14] = TypeOfBarrier.Barrier;
            mapDimension[11, 14] = wallBlock;
            levelMap[12, 14] = TypeOfBarrier.Barrier;
            mapDimension[12, 14] = wallBlock;
            levelMap[13, 14] = TypeOfBarrier.Barrier;
            mapDimension[13, 14] = wallBlock;
            levelMap[18, 14] = TypeOfBarrier.Barrier;
            mapDimension[18, 14] = wallBlock;
            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;
            levelMap[20, 14] = TypeOfBarrier.Barrier;
            mapDimension[20, 14] = wallBlock;
            levelMap[21, 14] = TypeOfBarrier.Barrier;
            mapDimension[21, 14] = wallBlock;
            levelMap[24, 14] = TypeOfBarrier.Barrier;
            mapDimension[24, 14] = wallBlock;
            levelMap[29, 14] = TypeOfBarrier.Barrier;
            mapDimension[29, 14] = wallBlock;
            levelMap[1, 15] = TypeOfBarrier.Barrier;
            mapDimension[1, 15] = wallBlock;
            levelMap[7, 15] = TypeOfBarrier.Barrier;
            mapDimension[7, 15] = wallBlock;
            levelMap[11, 15] = TypeOfBarrier.Barrier;
            mapDimension[11, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;
            levelMap[1, 16] = TypeOfBarrier.Barrier;
            mapDimension[1, 16] = wallBlock;
            levelMap[2, 16] = TypeOfBarrier.Barrier;
            mapDimension[2, 16] = wallBlock;
            levelMap[11, 16] = TypeOfBarrier.Barrier;
            mapDimension[11, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;
            levelMap[29, 16] = TypeOfBarrier.Barrier;
            mapDimension[29, 16] = wallBlock;
            levelMap[2, 17] = TypeOfBarrier.Barrier;
            mapDimension[2, 17] = wallBlock;
            levelMap[3, 17] = TypeOfBarrier.Barrier;
            mapDimension[3, 17] = wallBlock;
            levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = wallBlock;
            levelMap[11, 17] = TypeOfBarrier.Barrier;
            mapDimension[11, 17] = wallBlock;
            levelMap[24, 17] = TypeOfBarrier.Barrier;
            mapDimension[24, 17] = wallBlock;
            levelMap[29, 17] = TypeOfBarrier.Barrier;
            mapDimension[29, 17] = wallBlock;
            levelMap[3, 18] = TypeOfBarrier.Barrier;
            mapDimension[3, 18] = wallBlock;
            levelMap[4, 18] = TypeOfBarrier.Barrier;
            mapDimension[4, 18] = wallBlock;
            levelMap[10, 18] = TypeOfBarrier.Barrier;
            mapDimension[10, 18] = wallBlock;
            levelMap[24, 18] = TypeOfBarrier.Barrier;
            mapDimension[24, 18] = wallBlock;
            levelMap[28, 18] = TypeOfBarrier.Barrier;
            mapDimension[28, 18] = wallBlock;
            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = wallBlock;
            // Row 19 is the bottom wall, continuous from column 4 to column 28.
            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = wallBlock;
            levelMap[5, 19] = TypeOfBarrier.Barrier;
            mapDimension[5, 19] = wallBlock;
            levelMap[6, 19] = TypeOfBarrier.Barrier;
            mapDimension[6, 19] = wallBlock;
            levelMap[7, 19] = TypeOfBarrier.Barrier;
            mapDimension[7, 19] = wallBlock;
            levelMap[8, 19] = TypeOfBarrier.Barrier;
            mapDimension[8, 19] = wallBlock;
            levelMap[9, 19] = TypeOfBarrier.Barrier;
            mapDimension[9, 19] = wallBlock;
            levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier;
            mapDimension[11, 19] = wallBlock;
            levelMap[12, 19] = TypeOfBarrier.Barrier;
            mapDimension[12, 19] = wallBlock;
            levelMap[13, 19] = TypeOfBarrier.Barrier;
            mapDimension[13, 19] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier;
            mapDimension[14, 19] = wallBlock;
            levelMap[15, 19] = TypeOfBarrier.Barrier;
            mapDimension[15, 19] = wallBlock;
            levelMap[16, 19] = TypeOfBarrier.Barrier;
            mapDimension[16, 19] = wallBlock;
            levelMap[17, 19] = TypeOfBarrier.Barrier;
            mapDimension[17, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier;
            mapDimension[18, 19] = wallBlock;
            levelMap[19, 19] = TypeOfBarrier.Barrier;
            mapDimension[19, 19] = wallBlock;
            levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;
            levelMap[21, 19] = TypeOfBarrier.Barrier;
            mapDimension[21, 19] = wallBlock;
            levelMap[22, 19] = TypeOfBarrier.Barrier;
            mapDimension[22, 19] = wallBlock;
            levelMap[23, 19] = TypeOfBarrier.Barrier;
            mapDimension[23, 19] = wallBlock;
            levelMap[24, 19] = TypeOfBarrier.Barrier;
            mapDimension[24, 19] = wallBlock;
            levelMap[25, 19] = TypeOfBarrier.Barrier;
            mapDimension[25, 19] = wallBlock;
            levelMap[26, 19] = TypeOfBarrier.Barrier;
            mapDimension[26, 19] = wallBlock;
            levelMap[27, 19] = TypeOfBarrier.Barrier;
            mapDimension[27, 19] = wallBlock;
            levelMap[28, 19] = TypeOfBarrier.Barrier;
            mapDimension[28, 19] = wallBlock;

            // Out-of-level cells are set only in levelMap and only after all walls. No cell marked
            // from here to the end overlaps a wall cell above, so no Barrier is replaced, and
            // mapDimension is not changed for them. The four row-0 cells at columns 0, 6, 12 and
            // 18 sit in the gaps of the top wall line.
            levelMap[0, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 0] = TypeOfBarrier.OutOfLevel;

            // Marks columns 7-11, rows 0-8 (5 by 9, or 45 cells), the space between the two upper
            // rooms whose walls run down columns 6 and 12.
            for (int i = 7; i < 12; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // Row-9 cells 8-10 extend that block one row down, stopping at the walls at (7,9) and
            // (11,9).
            levelMap[8, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 9] = TypeOfBarrier.OutOfLevel;
            // Cells from (0,15) to (3,19) form a staircase in the lower-left corner outside the
            // diagonal wall that steps from (1,15) down to (4,19).
            levelMap[0, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 19] = TypeOfBarrier.OutOfLevel;
            // Marks every column from 19 to x - 1 in rows 0-8. With x = 30 that is 11 columns by 9
            // rows, 99 cells. If x is 19 or less the loop body never runs.
            for (int i = 19; i < x; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // Row 9 starts at column 20, not 19, because (19,9) is a wall. With x = 30 this covers
            // columns 20-29.
            for (int i = 20; i < x; i++)
            {
                levelMap[i, 9] = TypeOfBarrier.OutOfLevel;
            }
            // The two right corners lie outside the right wall line, which turns at (28,10) and
            // (29,11) at the top and at (29,18) and (28,19) at the bottom.
            levelMap[29, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 19] = TypeOfBarrier.OutOfLevel;

            // Code Replacements

            if (CommandList.commandList.Contains("brute"))
                Enemy.canBypassPlayerEncryption = true;

            // "brute" sets the encryption flag in the line above, and "phish" sets this one. Both
            // Enemy flags are static and are only ever set to true here. This method never clears
            // them, so a true value left by an earlier build stays in effect when the command is
            // absent.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            // Traps and Ports

            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                // "dstrytrp" cancels both trap commands. "trp" and "expose" each make the same
                // CreateTrap call, so with both present and "dstrytrp" absent two traps are
                // requested.
                if (CommandList.commandList.Contains("trp"))
                {
                    CreateTrap(true, false, levelMap, x, y);
                }
                if (CommandList.commandList.Contains("expose"))
                {
                    CreateTrap(true, false, levelMap, x, y);
                }
            }

            if (!CommandList.commandList.Contains("fixprt"))
            {
                if (CommandList.commandList.Contains("mkprt"))
                {
                    // A port is requested only with "mkprt" and without "fixprt". "shwprt" never
                    // creates a port on its own; it only supplies the second argument.
                    CreatePort(true, CommandList.commandList.Contains("shwprt"), levelMap, x, y);
                }
            }
            // Each build with "ffld" takes one from the player's Lives. No lower-bound check is
            // made here.
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;
            // "buzz" places a HomeLaser at (5,7) facing down, with 10 as its last argument when
            // "laser+" is present and 5 otherwise. "laser+" does nothing without "buzz". (5,7) is
            // also one of the wall cells written above.
            if (CommandList.commandList.Contains("buzz"))
                new HomeLaser(new Char[] { 'X' }, new Point(5, 7), 3f, TypeOfBarrier.Barrier, Direction.Down, (CommandList.commandList.Contains("laser+")) ? 10 : 5);

            // This check also fires when "dblammo" was appended by the "sprs" step at the top of
            // the method.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.DoubleAmmo();

            // bulletsDestroy is static, so it applies to every EnemyFirewall, including those
            // created earlier in this call. Like the Enemy flags, it is only set to true here and
            // never reset.
            if (CommandList.commandList.Contains("ddos"))
            {
                EnemyFirewall.bulletsDestroy = true;
            }

            // The flag is set on whatever object Gameplay.player refers to when this line runs,
            // and only ever to true.
            if (CommandList.commandList.Contains("dynmc"))
            {
                Gameplay.player.canTeleport = true;
            }

            // hasSneak follows the same rule: it is set on the current player object and never
            // cleared here.
            if (CommandList.commandList.Contains("snk"))
            {
                Gameplay.player.hasSneak = true;
            }

            // The literal "ffld" is the same string that the check above uses to take a life.
            if (CommandList.commandList.Contains("sniff"))
            {
                Gameplay.sniffString = "ffld";
            }

            // "ubmb" and "xtubmb" each add one to Traps, so both together add two.
            if (CommandList.commandList.Contains("ubmb"))
            {
                Gameplay.player.Traps += 1;
            }

            if (CommandList.commandList.Contains("xtubmb"))
            {
                Gameplay.player.Traps += 1;
            }

            // health is static on HomeFirewall, so the reduction of 3 is shared by every home
            // firewall, including those built at the top of this method. It accumulates on each
            // build that runs with "lens".
            if (CommandList.commandList.Contains("lens"))
            {
                HomeFirewall.health -= 3;
            }
        }
    }
}
