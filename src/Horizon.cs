/*
 * Builds one fixed level on a grid of 30 columns by 20 rows, indexed [column, row], and shapes it
 * with the command strings held in CommandList.commandList. MakeMap first spawns entities: home
 * servers, home firewalls, spyware, a virus, riddles guarding enemy firewalls or encryption, and
 * the exit servers. Only riddles are kept, in Gameplay.riddleList; the other objects are built and
 * not stored here, so any effect they have comes from their constructors. Next it writes wall
 * cells into both levelMap and mapDimension, and marks two triangles of levelMap as out of level.
 * Last, it sets static and player modifiers and calls CreateTrap, CreatePort and a laser, all
 * given the finished levelMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder built on MapMaster; wallBlock, exitDown, numOfTraps, CreateTrap and CreatePort
    /// come from that base.
    /// </summary>
    class Horizon:MapMaster
    {
        /// <summary>
        /// Fills levelMap (barrier kinds) and mapDimension (display characters) in place, indexed
        /// [x, y] with x from 0 to 29 and y from 0 to 19. x and y are not used for indexing here;
        /// they are only forwarded to CreateTrap and CreatePort. Each feature depends only on
        /// whether a command string is present, so a listed command has the same effect on every
        /// call.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref Char[,] mapDimension, int x, int y)
        {
            // "onehckr" is added before any later check runs, but no later line in this method
            // looks for it, so the new entry matters only to code that reads the list afterwards.
            if (CommandList.commandList.Contains("sprs"))
            {
                CommandList.commandList.Add("onehckr");
            }
            // The four home servers fill the 2x2 block at columns 1–2, rows 17–18. That block is
            // enclosed by the wall at column 0, the walls at column 6, the bottom row 19 and row
            // 14 above it.
            new HomeServer(new char[] { 'H' }, new Point(1, 17), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(2, 17), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(1, 18), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(2, 18), 3f, TypeOfBarrier.Home);
            // Row 14 has walls at columns 0–3 and 6, so cells 4 and 5 are the only gaps into the
            // home block. When "spybud" is listed, cell (4,14) gets no firewall and levelMap
            // leaves it open.
            if (!CommandList.commandList.Contains("spybud"))
            {
                new HomeFirewall(new char[] { '$', '*' }, new Point(4, 14), 3f, true, TypeOfBarrier.EnemyDeath);
            }
            // The firewall at (5,14) is always built, whatever commands are listed.
            new HomeFirewall(new char[] { '$', '*' }, new Point(5, 14), 3f, true, TypeOfBarrier.EnemyDeath);
            // Virus speed doubles only when "snk" is listed and "frzvirus" is not. The flag is
            // static and is only ever set to true here, so a later call without "snk" does not
            // clear it.
            if (CommandList.commandList.Contains("snk") && !CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                try
                {
                    CommandList.commandList.Remove("frzvirus");
                }
                catch (Exception e) { }
            }
            // Fourteen spyware units at fixed cells, all with the same glyphs and the same 3f
            // value. Two of them, at (1,11) and (2,11), sit in the corridor at columns 1–2 that
            // leads to the exit servers.
            new Spyware(new Point(1, 11), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(2, 11), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(1, 5), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(4, 6), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(5, 8), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(4, 10), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(8, 6), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(9, 1), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(12, 10), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(14, 6), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(18, 10), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(18, 16), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(21, 13), new char[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(24, 2), new char[] { 'S', 'Z' }, 3f);
            // A single virus starts at (27,10), in the strip between the walls at columns 26 and
            // 29.
            new Virus(new Point(27, 10), new char[] { '@', 'O' }, 3f);
            // The firewall riddle is left out only when "dstry" is listed. If it is built, the
            // riddle at (18,12) holds an EnemyFirewall at (1,10). A second firewall with the same
            // id 1 is then built at (2,10), so the whole corridor row at columns 1–2 is blocked.
            if (!CommandList.commandList.Contains("dstry"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(18, 12),
                    3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(1, 10), 3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                // "ezpuzz" picks the easier question. Both branches edit riddleList[Count - 1],
                // which is the riddle added just above. The Add has to come first, or these lines
                // would change a different riddle or fail on an empty list.
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    // The question text is word-wrapped to Game1.safeArea.Width before it is
                    // stored.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which speed is faster?", 0, Game1.safeArea.Width);
                    // Each MakeChoices call passes four choices and then an integer. Counted from
                    // zero, the 2 here points at "1gbps".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1kbps", "1Mbps", "1gbps", "1bps", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these means \"automatically grab an ip address\"?", 0, Game1.safeArea.Width);
                    // Counted from zero, 3 points at the fourth choice, "DHCP".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Static", "DNS", "WINS", "DHCP", 3);
                }
                // This firewall is built directly and is not handed to any riddle. It shares id 1
                // with the firewall held by the riddle and sits in the cell beside it.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(2, 10), 3f, 1, TypeOfBarrier.EnemyFirewall);
            }
            // Unlike the first block, this one is added only when "crte" is listed. It follows the
            // same pattern one row up: a riddle at (10,4) holds a firewall with id 2 at (1,9), and
            // its partner is built at (2,9).
            if (CommandList.commandList.Contains("crte"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(10, 4),
                    3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(1, 9), 3f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                // Same rule as before: the edits target the riddle that was just appended, so they
                // must come straight after its Add.
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What moves the pointer/cursor on the screen?", 0, Game1.safeArea.Width);
                    // Counted from zero, 3 points at "Mouse".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Hamster", "Rat", "Rodent", "Mouse", 3);
                }
                else {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following USB connections typically connect to a computer?", 0, Game1.safeArea.Width);
                    // Counted from zero, 1 points at "USB A".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("USB B", "USB A", "USB mini-B", "USB Din", 1);
                }
                // This partner firewall with id 2 closes column 2 of row 9. With "crte" listed and
                // "dstry" absent, rows 9 and 10 of the exit corridor are both blocked.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(2, 9), 3f, 2, TypeOfBarrier.EnemyFirewall);
            }
            // "encrypt" adds two riddles, each holding an EnemyEncryption with id 1. They sit at
            // (1,8) and (2,8), the row above the firewalls. No encryption is built directly here,
            // so both cells depend on their riddles.
            if (CommandList.commandList.Contains("encrypt"))
            {
                // The first encryption riddle is placed at (14,10), in the open cells in the
                // middle of the map.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(14, 10),
                    3f, new EnemyEncryption(new char[] { '#', '*' }, new Point(1, 8), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What color LED does a laser mouse usually have?", 0, Game1.safeArea.Width);
                    // Counted from zero, 3 points at "Red".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Blue", "Green", "Yellow", "Red", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following is the worse for transfer rate?", 0, Game1.safeArea.Width);
                    // Counted from zero, 1 points at "IrDA".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("802.11", "IrDA", "Bluetooth", "3G", 1);
                }
                // The second riddle is appended before its text is set. That order is why Count -
                // 1 now refers to this riddle and not to the one at (14,10).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(27, 16),
                    3f, new EnemyEncryption(new char[] { '#', '*' }, new Point(2, 8), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these security risks do not exist?", 0, Game1.safeArea.Width);
                    // Counted from zero, 1 points at "Massware".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Worm", "Massware", "Virus", "Spyware", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which does not match for a number in ATA:", 0, Game1.safeArea.Width);
                    // Counted from zero, 3 points at "266".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("66", "100", "133", "266", 3);
                }
            }
            // The exit servers sit at (1,13) and (2,13), at the bottom of the corridor between the
            // wall columns 0 and 3. Row 14 is walled below them.
            new EnemyServer(new char[] { 'E' }, new Point(1, 13), 3f, TypeOfBarrier.Exit);
            // The display cell one row above each exit server, (1,12) and (2,12), is set to
            // exitDown. levelMap for that cell is not changed here.
            mapDimension[1, 12] = exitDown;
            new EnemyServer(new char[] { 'E' }, new Point(2, 13), 3f, TypeOfBarrier.Exit);
            mapDimension[2, 12] = exitDown;

            #region barrier values
            // Each wall sets the same cell in both grids: levelMap gets the barrier kind and
            // mapDimension gets the wallBlock glyph. Leaving out either half would make a cell
            // look like a wall but not block, or block but not be drawn. Row 0 is walled at
            // columns 0–10 and 23–29. The gap at columns 11–22 is not drawn as wall; the first
            // loop below marks it as out of level instead.
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            mapDimension[0, 0] = wallBlock;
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

            // Rows 1 to 5 put walls on a diagonal: (10,1),(11,1),(11,2),(12,2),(12,3),(13,3) and
            // so on. The diagonal slants down and right, forming the lower-left edge of the
            // out-of-level triangle filled by the first loop.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;
            levelMap[10, 1] = TypeOfBarrier.Barrier;
            mapDimension[10, 1] = wallBlock;
            levelMap[11, 1] = TypeOfBarrier.Barrier;
            mapDimension[11, 1] = wallBlock;
            levelMap[23, 1] = TypeOfBarrier.Barrier;
            mapDimension[23, 1] = wallBlock;
            levelMap[29, 1] = TypeOfBarrier.Barrier;
            mapDimension[29, 1] = wallBlock;

            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[11, 2] = TypeOfBarrier.Barrier;
            mapDimension[11, 2] = wallBlock;
            levelMap[12, 2] = TypeOfBarrier.Barrier;
            mapDimension[12, 2] = wallBlock;
            levelMap[23, 2] = TypeOfBarrier.Barrier;
            mapDimension[23, 2] = wallBlock;
            levelMap[29, 2] = TypeOfBarrier.Barrier;
            mapDimension[29, 2] = wallBlock;

            // Row 3 walls columns 3–9, the top of a pocket bounded by column 3 on the left.
            // Columns 0, 23 and 29 stay walled on every row from 0 to 13.
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[3, 3] = TypeOfBarrier.Barrier;
            mapDimension[3, 3] = wallBlock;
            levelMap[4, 3] = TypeOfBarrier.Barrier;
            mapDimension[4, 3] = wallBlock;
            levelMap[5, 3] = TypeOfBarrier.Barrier;
            mapDimension[5, 3] = wallBlock;
            levelMap[6, 3] = TypeOfBarrier.Barrier;
            mapDimension[6, 3] = wallBlock;
            levelMap[7, 3] = TypeOfBarrier.Barrier;
            mapDimension[7, 3] = wallBlock;
            levelMap[8, 3] = TypeOfBarrier.Barrier;
            mapDimension[8, 3] = wallBlock;
            levelMap[9, 3] = TypeOfBarrier.Barrier;
            mapDimension[9, 3] = wallBlock;
            levelMap[12, 3] = TypeOfBarrier.Barrier;
            mapDimension[12, 3] = wallBlock;
            levelMap[13, 3] = TypeOfBarrier.Barrier;
            mapDimension[13, 3] = wallBlock;
            levelMap[23, 3] = TypeOfBarrier.Barrier;
            mapDimension[23, 3] = wallBlock;
            levelMap[29, 3] = TypeOfBarrier.Barrier;
            mapDimension[29, 3] = wallBlock;

            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = wallBlock;
            levelMap[9, 4] = TypeOfBarrier.Barrier;
            mapDimension[9, 4] = wallBlock;
            levelMap[13, 4] = TypeOfBarrier.Barrier;
            mapDimension[13, 4] = wallBlock;
            levelMap[14, 4] = TypeOfBarrier.Barrier;
            mapDimension[14, 4] = wallBlock;
            levelMap[23, 4] = TypeOfBarrier.Barrier;
            mapDimension[23, 4] = wallBlock;
            levelMap[29, 4] = TypeOfBarrier.Barrier;
            mapDimension[29, 4] = wallBlock;

            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[3, 5] = TypeOfBarrier.Barrier;
            mapDimension[3, 5] = wallBlock;
            levelMap[9, 5] = TypeOfBarrier.Barrier;
            mapDimension[9, 5] = wallBlock;
            levelMap[10, 5] = TypeOfBarrier.Barrier;
            mapDimension[10, 5] = wallBlock;
            levelMap[11, 5] = TypeOfBarrier.Barrier;
            mapDimension[11, 5] = wallBlock;
            levelMap[14, 5] = TypeOfBarrier.Barrier;
            mapDimension[14, 5] = wallBlock;
            levelMap[15, 5] = TypeOfBarrier.Barrier;
            mapDimension[15, 5] = wallBlock;
            levelMap[23, 5] = TypeOfBarrier.Barrier;
            mapDimension[23, 5] = wallBlock;
            levelMap[26, 5] = TypeOfBarrier.Barrier;
            mapDimension[26, 5] = wallBlock;
            levelMap[29, 5] = TypeOfBarrier.Barrier;
            mapDimension[29, 5] = wallBlock;

            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[3, 6] = TypeOfBarrier.Barrier;
            mapDimension[3, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[11, 6] = TypeOfBarrier.Barrier;
            mapDimension[11, 6] = wallBlock;
            levelMap[15, 6] = TypeOfBarrier.Barrier;
            mapDimension[15, 6] = wallBlock;
            levelMap[16, 6] = TypeOfBarrier.Barrier;
            mapDimension[16, 6] = wallBlock;
            levelMap[23, 6] = TypeOfBarrier.Barrier;
            mapDimension[23, 6] = wallBlock;
            levelMap[26, 6] = TypeOfBarrier.Barrier;
            mapDimension[26, 6] = wallBlock;
            levelMap[29, 6] = TypeOfBarrier.Barrier;
            mapDimension[29, 6] = wallBlock;

            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[7, 7] = TypeOfBarrier.Barrier;
            mapDimension[7, 7] = wallBlock;
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[11, 7] = TypeOfBarrier.Barrier;
            mapDimension[11, 7] = wallBlock;
            levelMap[12, 7] = TypeOfBarrier.Barrier;
            mapDimension[12, 7] = wallBlock;
            levelMap[13, 7] = TypeOfBarrier.Barrier;
            mapDimension[13, 7] = wallBlock;
            levelMap[16, 7] = TypeOfBarrier.Barrier;
            mapDimension[16, 7] = wallBlock;
            levelMap[17, 7] = TypeOfBarrier.Barrier;
            mapDimension[17, 7] = wallBlock;
            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;
            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;
            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;

            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[3, 8] = TypeOfBarrier.Barrier;
            mapDimension[3, 8] = wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = wallBlock;
            levelMap[8, 8] = TypeOfBarrier.Barrier;
            mapDimension[8, 8] = wallBlock;
            levelMap[9, 8] = TypeOfBarrier.Barrier;
            mapDimension[9, 8] = wallBlock;
            levelMap[13, 8] = TypeOfBarrier.Barrier;
            mapDimension[13, 8] = wallBlock;
            levelMap[17, 8] = TypeOfBarrier.Barrier;
            mapDimension[17, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;
            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;

            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[3, 9] = TypeOfBarrier.Barrier;
            mapDimension[3, 9] = wallBlock;
            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;
            levelMap[9, 9] = TypeOfBarrier.Barrier;
            mapDimension[9, 9] = wallBlock;
            levelMap[10, 9] = TypeOfBarrier.Barrier;
            mapDimension[10, 9] = wallBlock;
            levelMap[13, 9] = TypeOfBarrier.Barrier;
            mapDimension[13, 9] = wallBlock;
            levelMap[14, 9] = TypeOfBarrier.Barrier;
            mapDimension[14, 9] = wallBlock;
            levelMap[15, 9] = TypeOfBarrier.Barrier;
            mapDimension[15, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[19, 9] = TypeOfBarrier.Barrier;
            mapDimension[19, 9] = wallBlock;
            levelMap[23, 9] = TypeOfBarrier.Barrier;
            mapDimension[23, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
            levelMap[29, 9] = TypeOfBarrier.Barrier;
            mapDimension[29, 9] = wallBlock;

            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[3, 10] = TypeOfBarrier.Barrier;
            mapDimension[3, 10] = wallBlock;
            levelMap[6, 10] = TypeOfBarrier.Barrier;
            mapDimension[6, 10] = wallBlock;
            levelMap[10, 10] = TypeOfBarrier.Barrier;
            mapDimension[10, 10] = wallBlock;
            levelMap[11, 10] = TypeOfBarrier.Barrier;
            mapDimension[11, 10] = wallBlock;
            levelMap[15, 10] = TypeOfBarrier.Barrier;
            mapDimension[15, 10] = wallBlock;
            levelMap[19, 10] = TypeOfBarrier.Barrier;
            mapDimension[19, 10] = wallBlock;
            levelMap[20, 10] = TypeOfBarrier.Barrier;
            mapDimension[20, 10] = wallBlock;
            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;
            levelMap[26, 10] = TypeOfBarrier.Barrier;
            mapDimension[26, 10] = wallBlock;
            levelMap[29, 10] = TypeOfBarrier.Barrier;
            mapDimension[29, 10] = wallBlock;

            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[3, 11] = TypeOfBarrier.Barrier;
            mapDimension[3, 11] = wallBlock;
            levelMap[6, 11] = TypeOfBarrier.Barrier;
            mapDimension[6, 11] = wallBlock;
            levelMap[11, 11] = TypeOfBarrier.Barrier;
            mapDimension[11, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier;
            mapDimension[12, 11] = wallBlock;
            levelMap[15, 11] = TypeOfBarrier.Barrier;
            mapDimension[15, 11] = wallBlock;
            levelMap[16, 11] = TypeOfBarrier.Barrier;
            mapDimension[16, 11] = wallBlock;
            levelMap[17, 11] = TypeOfBarrier.Barrier;
            mapDimension[17, 11] = wallBlock;
            levelMap[20, 11] = TypeOfBarrier.Barrier;
            mapDimension[20, 11] = wallBlock;
            levelMap[21, 11] = TypeOfBarrier.Barrier;
            mapDimension[21, 11] = wallBlock;
            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;
            levelMap[26, 11] = TypeOfBarrier.Barrier;
            mapDimension[26, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;

            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[3, 12] = TypeOfBarrier.Barrier;
            mapDimension[3, 12] = wallBlock;
            levelMap[6, 12] = TypeOfBarrier.Barrier;
            mapDimension[6, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier;
            mapDimension[12, 12] = wallBlock;
            levelMap[13, 12] = TypeOfBarrier.Barrier;
            mapDimension[13, 12] = wallBlock;
            levelMap[17, 12] = TypeOfBarrier.Barrier;
            mapDimension[17, 12] = wallBlock;
            levelMap[21, 12] = TypeOfBarrier.Barrier;
            mapDimension[21, 12] = wallBlock;
            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;
            levelMap[23, 12] = TypeOfBarrier.Barrier;
            mapDimension[23, 12] = wallBlock;
            levelMap[26, 12] = TypeOfBarrier.Barrier;
            mapDimension[26, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;

            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[3, 13] = TypeOfBarrier.Barrier;
            mapDimension[3, 13] = wallBlock;
            levelMap[6, 13] = TypeOfBarrier.Barrier;
            mapDimension[6, 13] = wallBlock;
            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = wallBlock;
            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = wallBlock;
            levelMap[17, 13] = TypeOfBarrier.Barrier;
            mapDimension[17, 13] = wallBlock;
            levelMap[18, 13] = TypeOfBarrier.Barrier;
            mapDimension[18, 13] = wallBlock;
            levelMap[19, 13] = TypeOfBarrier.Barrier;
            mapDimension[19, 13] = wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;
            levelMap[23, 13] = TypeOfBarrier.Barrier;
            mapDimension[23, 13] = wallBlock;
            levelMap[26, 13] = TypeOfBarrier.Barrier;
            mapDimension[26, 13] = wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = wallBlock;

            // Row 14 closes off the home block above: columns 1–3 are walls and columns 4–5 are
            // left for the home firewalls. Column 23 is no longer walled from this row down, which
            // opens the right side of the map toward the lower rows.
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[1, 14] = TypeOfBarrier.Barrier;
            mapDimension[1, 14] = wallBlock;
            levelMap[2, 14] = TypeOfBarrier.Barrier;
            mapDimension[2, 14] = wallBlock;
            levelMap[3, 14] = TypeOfBarrier.Barrier;
            mapDimension[3, 14] = wallBlock;
            levelMap[6, 14] = TypeOfBarrier.Barrier;
            mapDimension[6, 14] = wallBlock;
            levelMap[14, 14] = TypeOfBarrier.Barrier;
            mapDimension[14, 14] = wallBlock;
            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = wallBlock;
            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;
            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;
            levelMap[29, 14] = TypeOfBarrier.Barrier;
            mapDimension[29, 14] = wallBlock;

            // Rows 15 to 18 carry on a second staircase of wall pairs, (15,15),(16,15) down to
            // (18,18),(19,18). This is the upper-right edge of the triangle filled by the second
            // loop.
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[6, 15] = TypeOfBarrier.Barrier;
            mapDimension[6, 15] = wallBlock;
            levelMap[15, 15] = TypeOfBarrier.Barrier;
            mapDimension[15, 15] = wallBlock;
            levelMap[16, 15] = TypeOfBarrier.Barrier;
            mapDimension[16, 15] = wallBlock;
            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = wallBlock;
            levelMap[20, 15] = TypeOfBarrier.Barrier;
            mapDimension[20, 15] = wallBlock;
            levelMap[21, 15] = TypeOfBarrier.Barrier;
            mapDimension[21, 15] = wallBlock;
            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;

            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            levelMap[6, 16] = TypeOfBarrier.Barrier;
            mapDimension[6, 16] = wallBlock;
            levelMap[16, 16] = TypeOfBarrier.Barrier;
            mapDimension[16, 16] = wallBlock;
            levelMap[17, 16] = TypeOfBarrier.Barrier;
            mapDimension[17, 16] = wallBlock;
            levelMap[21, 16] = TypeOfBarrier.Barrier;
            mapDimension[21, 16] = wallBlock;
            levelMap[22, 16] = TypeOfBarrier.Barrier;
            mapDimension[22, 16] = wallBlock;
            // Row 16 walls columns 21–26 in one run, the floor of the region that holds the
            // spyware at (21,13) and (24,2).
            levelMap[23, 16] = TypeOfBarrier.Barrier;
            mapDimension[23, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;
            levelMap[25, 16] = TypeOfBarrier.Barrier;
            mapDimension[25, 16] = wallBlock;
            levelMap[26, 16] = TypeOfBarrier.Barrier;
            mapDimension[26, 16] = wallBlock;
            levelMap[29, 16] = TypeOfBarrier.Barrier;
            mapDimension[29, 16] = wallBlock;

            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[6, 17] = TypeOfBarrier.Barrier;
            mapDimension[6, 17] = wallBlock;
            levelMap[17, 17] = TypeOfBarrier.Barrier;
            mapDimension[17, 17] = wallBlock;
            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;
            levelMap[29, 17] = TypeOfBarrier.Barrier;
            mapDimension[29, 17] = wallBlock;

            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[6, 18] = TypeOfBarrier.Barrier;
            mapDimension[6, 18] = wallBlock;
            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;
            levelMap[19, 18] = TypeOfBarrier.Barrier;
            mapDimension[19, 18] = wallBlock;
            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = wallBlock;

            // Row 19 is the bottom border. It is walled at columns 0–6 and 19–29; columns 7–18 are
            // left to the second loop, which marks them out of level.
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;
            levelMap[1, 19] = TypeOfBarrier.Barrier;
            mapDimension[1, 19] = wallBlock;
            levelMap[2, 19] = TypeOfBarrier.Barrier;
            mapDimension[2, 19] = wallBlock;
            levelMap[3, 19] = TypeOfBarrier.Barrier;
            mapDimension[3, 19] = wallBlock;
            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = wallBlock;
            levelMap[5, 19] = TypeOfBarrier.Barrier;
            mapDimension[5, 19] = wallBlock;
            levelMap[6, 19] = TypeOfBarrier.Barrier;
            mapDimension[6, 19] = wallBlock;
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
            levelMap[29, 19] = TypeOfBarrier.Barrier;
            mapDimension[29, 19] = wallBlock;

            // Marks the triangle above the upper diagonal as out of level, in levelMap only, with
            // no glyph written to mapDimension. Column i gets rows 0 to i - 11. For example, i =
            // 22 fills rows 0–11, just above the wall at (22,12), and i = 11 fills only row 0. The
            // diagonal walls are one row below each column's last filled row, so they are kept.
            for (int i = 22; i >= 11; i--)
            {
                for (int j = 0; j < (i - 10); j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Marks the triangle below the main diagonal as out of level. Column i gets rows i + 1
            // to 19; for example, i = 7 fills rows 8–19, and i = 18 fills only row 19. These loops
            // run after the walls are written, so any cell covered by both ends up as OutOfLevel
            // in levelMap. The mapDimension glyph stays as written.
            for (int i = 7; i < 19; i++)
            {
                for (int j = i + 1; j < 20; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            #endregion
            // The modifiers below change static fields or the shared player object after the map
            // is built. Each flag is only ever set to true here and never cleared, so it stays in
            // force for whatever reads it next.
            if (CommandList.commandList.Contains("brute"))
            {
                Enemy.canBypassPlayerEncryption = true;
            }
            // "ffld" takes away a life and "decoy" (checked below) adds one. With both listed, the
            // count ends where it began.
            if (CommandList.commandList.Contains("ffld"))
            {
                Gameplay.player.Lives -= 1;
            }
            // HomeFirewall.health is changed relative to its current value, not set outright.
            // "lens" subtracts 3 and "macro" adds 3, so both together leave it as it was. Running
            // MakeMap again applies the change again unless something else resets the field.
            if (CommandList.commandList.Contains("lens"))
            {
                HomeFirewall.health -= 3;
            }
            if (CommandList.commandList.Contains("macro"))
            {
                HomeFirewall.health += 3;
            }
            if (CommandList.commandList.Contains("macspoof"))
            {
                Gameplay.player.loseExtraLifeFromEnemy = true;
            }
            if (CommandList.commandList.Contains("phish"))
            {
                Gameplay.player.canBypassEnemyFirewall = true;
            }

            // "dstrytrp" turns off all three trap paths at once. Inside, each listed command makes
            // its own CreateTrap call, so "expose" together with "trp" places traps twice.
            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                if (CommandList.commandList.Contains("expose"))
                {
                    CreateTrap(true, false, levelMap, x, y);
                }
                if (CommandList.commandList.Contains("trp"))
                {
                    CreateTrap(true, false, levelMap, x, y);
                }
                // numOfTraps is set to 1 around this call only, so it builds a single trap. The
                // second argument follows "expose" here, where the two calls above always pass
                // false. The field is then put back to 5, whatever it held before this method ran.
                if (CommandList.commandList.Contains("ubmb"))
                {
                    numOfTraps = 1;
                    CreateTrap(true, CommandList.commandList.Contains("expose"), levelMap, x, y);
                    numOfTraps = 5;
                }
            }
            // CreatePort gets the same grid and x, y as the trap calls, but with the flags the
            // other way round: false, true.
            if (CommandList.commandList.Contains("mkprt"))
            {
                CreatePort(false, true, levelMap, x, y);
            }
            // "xtubmb" adds one to the player's Traps count, and "dblammmo" calls DoubleAmmo. Both
            // act on the shared Gameplay.player, not on the map.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                Gameplay.player.Traps += 1;
            }
            if (CommandList.commandList.Contains("dblammmo"))
            {
                Gameplay.player.DoubleAmmo();
            }
            // "ddos" sets a static flag on EnemyFirewall. It applies to every firewall, including
            // the riddle-held ones built earlier in this method.
            if (CommandList.commandList.Contains("ddos"))
            {
                EnemyFirewall.bulletsDestroy = true;
            }
            if (CommandList.commandList.Contains("decoy"))
            {
                Gameplay.player.Lives += 1;
            }
            // "dynmc" only sets canTeleport on the player; nothing else about teleporting happens
            // here.
            if (CommandList.commandList.Contains("dynmc"))
            {
                Gameplay.player.canTeleport = true;
            }
            // The laser goes at (0,15), a wall cell on the left border, and faces Right toward the
            // home area. Its last argument is 10 when "laser+" is also listed and 5 otherwise, so
            // "laser+" on its own does nothing.
            if (CommandList.commandList.Contains("buzz"))
            {
                new HomeLaser(new char[] { 'X' }, new Point(0, 15), 3f, TypeOfBarrier.Barrier, Direction.Right, CommandList.commandList.Contains("laser+") ? 10 : 5);
            }
        }
    }
}
