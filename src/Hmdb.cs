/*
 * Builds one fixed 30 by 20 level by writing wall cells into both grids and creating its game
 * objects, with the shared command list switching pieces on and off. Control runs top to bottom
 * once: objects and the riddle come first, then the walls and an out-of-level block, then
 * command-driven player adjustments, and last the port and trap creation that receives the
 * finished grid. The command list is read throughout and written once at the start, so the early
 * "sprs" check must stay ahead of the "ddos" check near the end.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Bit_Hacker;
using System.Xml.Serialization;

namespace Bit_Hacker
{
    /// <summary>
    /// Level layout with the home pocket at the lower left (columns 1-8, rows 16-18) and the enemy
    /// pocket at the lower right (columns 21-28, rows 16-18), separated by an out-of-level block in
    /// the bottom middle.
    /// </summary>
    class Hmdb : MapMaster
    {
        /// <summary>
        /// x and y play no part in placement here and are only handed on to CreatePort and
        /// CreateTrap. Both arrays are indexed [column, row] and must be at least 30 by 20, or the
        /// first glyph write at [27, 16] throws. Only elements are assigned, never the array
        /// variables, so the caller's own arrays are filled in place.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adding "ddos" here makes the ammo halving further down apply whenever "sprs" is
            // active; if "ddos" was already listed this adds a duplicate, which changes nothing
            // because the later check only asks Contains.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("ddos");
            // Four home server cells form a 2 by 2 block at columns 7-8, rows 17-18, inside the
            // home pocket bounded by column 0, column 9 and the walls of rows 15 and 19; the
            // created objects are not stored here.
            new HomeServer(new char[1] { 'H' }, new Point(7, 17), 3, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(7, 18), 3, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(8, 17), 3, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(8, 18), 3, TypeOfBarrier.Home);

            // Defences layer outward from the servers toward the pocket's opening at row 15,
            // columns 1-3: firewalls in column 5, then column 4, then encryption in column 3. The
            // column 4 row is present by default and left out when "dstry" is listed.
            if(!CommandList.commandList.Contains("dstry"))
            {
                new HomeFirewall(new char[] { '$', '*'}, new Point(4, 16), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(4, 17), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(4, 18), 3, true, TypeOfBarrier.EnemyDeath);
            }
            // The inner firewall row in column 5 only exists with "crte"; both rows can be present
            // at once, or neither when "dstry" is listed without "crte".
            if (CommandList.commandList.Contains("crte"))
            {
                new HomeFirewall(new char[] { '$', '*' }, new Point(5,16), 3, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(5, 17), 3, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(5, 18), 3, false, TypeOfBarrier.EnemyDeath);
            }
            // With "encrypt" four encryption cells fill column 3 from row 15 to 18, the first
            // sitting in the row 15 opening itself. All pass encryptOne = true, so each
            // constructor resets the static HomeEncryption.health to 5 and the four cells share
            // that single counter; once it reaches zero each of them destroys itself on its next
            // update.
            if (CommandList.commandList.Contains("encrypt"))
            {
                new HomeEncryption(new char[] { '#', '*' }, new Point(3, 15), 3, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(3, 16), 3, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(3, 17), 3, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(3, 18), 3, true, TypeOfBarrier.HomeEncrypt);
            }

            // Six spyware objects at fixed cells, created whatever the commands; checked against
            // the walls below, none sits on a wall cell, and (22, 17) lies inside the enemy
            // pocket.
            new Spyware(new Point(3, 3), new char[] { 'S', 'Z' }, 3);

            new Spyware(new Point(20, 3), new char[] { 'S', 'Z' }, 3);

            new Spyware(new Point(26, 12), new char[] { 'S', 'Z' }, 3);

            new Spyware(new Point(22, 17), new char[] { 'S', 'Z' }, 3);

            new Spyware(new Point(16, 7), new char[] { 'S', 'Z' }, 3);

            new Spyware(new Point(7, 10), new char[] { 'S', 'Z' }, 3);

            // The riddle at (3, 9) is built around the enemy firewall at (24, 16), the top of the
            // column 24 line completed at rows 17 and 18 below. Because its question and choices
            // are set afterwards through riddleList[Count - 1], nothing may be added to riddleList
            // between this Add and those assignments.
            Gameplay.riddleList.Add(
                new Riddle(
                new char[] {'?'},
                new Point(3, 9),
                3,
                new EnemyFirewall(new char[] { '$', '*' }, new Point(24, 16), 3, 1, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));

            // Exactly one question set is applied: "ezpuzz" or "lens" takes precedence over
            // "macro", and the last set is used when none of the three is listed.
            if(CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                // Question text is passed through Game1.WordWrap with the safe-area width before
                // it is stored on the riddle.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following is usually a nick name for a text-type file?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices
                    (
                    "Document",
                    "Picture",
                    "File",
                    "Text-type file",
                    0);
            }
            else if(CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question
                    = Game1.WordWrap("A DVD-RW's speed rating is 24x12x32x. What are these numbers referring to, in order?", 0, Game1.safeArea.Width);

                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices
                    (
                    "Write, Read, Rewrite",
                    "Read, Write, Rewrite",
                    "Write, Rewrite, Read",
                    "Rewrite, Read, Write",
                    2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is a small diskette enclosed in plastic?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices
                    (
                    "Floppy Disk",
                    "Compact Disk",
                    "DVD",
                    "Zip Disk",
                    0);
            }

            // Together with the riddle's firewall at row 16 these close column 24 across rows
            // 16-18, the full height of the enemy pocket between the row 15 and row 19 walls.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(24, 17), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(24, 18), 3, 1, TypeOfBarrier.EnemyFirewall);

            // Each exit server sits in column 28 against the right wall, and the cell just left of
            // it gets the exitRight glyph in mapDimension only; levelMap is not written for column
            // 27, so those cells keep whatever type the caller's grid held.
            new EnemyServer(new char[1] { 'E' }, new Point(28, 16), 3, TypeOfBarrier.Exit);
            mapDimension[27, 16] = exitRight;
            new EnemyServer(new char[1] { 'E' }, new Point(28, 17), 3, TypeOfBarrier.Exit);
            mapDimension[27, 17] = exitRight;
            new EnemyServer(new char[1] { 'E' }, new Point(28, 18), 3, TypeOfBarrier.Exit);
            mapDimension[27, 18] = exitRight;

            /*0-29, 0-19  0*30    (29,0)
             *0-29, 19-0 19*30
             */

            //top vertical
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            // Every wall cell below is written twice, as Barrier in levelMap and as wallBlock in
            // mapDimension, and the pairs must be edited together so the two grids stay
            // consistent. Row 0 is solid from column 0 to 29.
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

            //left vertical
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            // Rows 1 to 4 only close the outer edges, columns 0 and 29, leaving the top corridor
            // open across its whole width.
            mapDimension[0, 1] = wallBlock;
            levelMap[29, 1] = TypeOfBarrier.Barrier;
            mapDimension[29, 1] = wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[29, 2] = TypeOfBarrier.Barrier;
            mapDimension[29, 2] = wallBlock;
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[29, 3] = TypeOfBarrier.Barrier;
            mapDimension[29, 3] = wallBlock;
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[29, 4] = TypeOfBarrier.Barrier;
            mapDimension[29, 4] = wallBlock;

            //second horizontal
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            // Row 5 is walled from column 5 to 24 plus the edges, leaving gaps at columns 1-4 and
            // 25-28 that connect the top corridor to the areas below.
            mapDimension[0, 5] = wallBlock;
            levelMap[5, 5] = TypeOfBarrier.Barrier;
            mapDimension[5, 5] = wallBlock;
            levelMap[6, 5] = TypeOfBarrier.Barrier;
            mapDimension[6, 5] = wallBlock;
            levelMap[7, 5] = TypeOfBarrier.Barrier;
            mapDimension[7, 5] = wallBlock;
            levelMap[8, 5] = TypeOfBarrier.Barrier;
            mapDimension[8, 5] = wallBlock;
            levelMap[9, 5] = TypeOfBarrier.Barrier;
            mapDimension[9, 5] = wallBlock;
            levelMap[10, 5] = TypeOfBarrier.Barrier;
            mapDimension[10, 5] = wallBlock;
            levelMap[11, 5] = TypeOfBarrier.Barrier;
            mapDimension[11, 5] = wallBlock;
            levelMap[12, 5] = TypeOfBarrier.Barrier;
            mapDimension[12, 5] = wallBlock;
            levelMap[13, 5] = TypeOfBarrier.Barrier;
            mapDimension[13, 5] = wallBlock;
            levelMap[14, 5] = TypeOfBarrier.Barrier;
            mapDimension[14, 5] = wallBlock;
            levelMap[15, 5] = TypeOfBarrier.Barrier;
            mapDimension[15, 5] = wallBlock;
            levelMap[16, 5] = TypeOfBarrier.Barrier;
            mapDimension[16, 5] = wallBlock;
            levelMap[17, 5] = TypeOfBarrier.Barrier;
            mapDimension[17, 5] = wallBlock;
            levelMap[18, 5] = TypeOfBarrier.Barrier;
            mapDimension[18, 5] = wallBlock;
            levelMap[19, 5] = TypeOfBarrier.Barrier;
            mapDimension[19, 5] = wallBlock;
            levelMap[20, 5] = TypeOfBarrier.Barrier;
            mapDimension[20, 5] = wallBlock;
            levelMap[21, 5] = TypeOfBarrier.Barrier;
            mapDimension[21, 5] = wallBlock;
            levelMap[22, 5] = TypeOfBarrier.Barrier;
            mapDimension[22, 5] = wallBlock;
            levelMap[23, 5] = TypeOfBarrier.Barrier;
            mapDimension[23, 5] = wallBlock;
            levelMap[24, 5] = TypeOfBarrier.Barrier;
            mapDimension[24, 5] = wallBlock;
            levelMap[29, 5] = TypeOfBarrier.Barrier;
            mapDimension[29, 5] = wallBlock;

            //left vertical
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            // Rows 6 to 10 add inner walls at columns 5 and 24, forming side corridors against the
            // outer edges and a middle area spanning columns 6 to 23.
            mapDimension[0, 6] = wallBlock;
            levelMap[5, 6] = TypeOfBarrier.Barrier;
            mapDimension[5, 6] = wallBlock;
            levelMap[24, 6] = TypeOfBarrier.Barrier;
            mapDimension[24, 6] = wallBlock;
            levelMap[29, 6] = TypeOfBarrier.Barrier;
            mapDimension[29, 6] = wallBlock;
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[5, 7] = TypeOfBarrier.Barrier;
            mapDimension[5, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier;
            mapDimension[24, 7] = wallBlock;
            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[5, 8] = TypeOfBarrier.Barrier;
            mapDimension[5, 8] = wallBlock;
            levelMap[24, 8] = TypeOfBarrier.Barrier;
            mapDimension[24, 8] = wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[5, 9] = TypeOfBarrier.Barrier;
            mapDimension[5, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;
            levelMap[29, 9] = TypeOfBarrier.Barrier;
            mapDimension[29, 9] = wallBlock;
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[5, 10] = TypeOfBarrier.Barrier;
            mapDimension[5, 10] = wallBlock;
            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;
            levelMap[29, 10] = TypeOfBarrier.Barrier;
            mapDimension[29, 10] = wallBlock;

            //second horizontal second row
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            // Row 11 leaves openings at columns 6-8 and 21-23, and columns 25-28 stay open as
            // well, since only 24 and 29 are walled on the right.
            mapDimension[0, 11] = wallBlock;
            levelMap[1, 11] = TypeOfBarrier.Barrier;
            mapDimension[1, 11] = wallBlock;
            levelMap[2, 11] = TypeOfBarrier.Barrier;
            mapDimension[2, 11] = wallBlock;
            levelMap[3, 11] = TypeOfBarrier.Barrier;
            mapDimension[3, 11] = wallBlock;
            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;
            levelMap[5, 11] = TypeOfBarrier.Barrier;
            mapDimension[5, 11] = wallBlock;
            levelMap[9, 11] = TypeOfBarrier.Barrier;
            mapDimension[9, 11] = wallBlock;
            levelMap[10, 11] = TypeOfBarrier.Barrier;
            mapDimension[10, 11] = wallBlock;
            levelMap[11, 11] = TypeOfBarrier.Barrier;
            mapDimension[11, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier;
            mapDimension[12, 11] = wallBlock;
            levelMap[13, 11] = TypeOfBarrier.Barrier;
            mapDimension[13, 11] = wallBlock;
            levelMap[14, 11] = TypeOfBarrier.Barrier;
            mapDimension[14, 11] = wallBlock;
            levelMap[15, 11] = TypeOfBarrier.Barrier;
            mapDimension[15, 11] = wallBlock;
            levelMap[16, 11] = TypeOfBarrier.Barrier;
            mapDimension[16, 11] = wallBlock;
            levelMap[17, 11] = TypeOfBarrier.Barrier;
            mapDimension[17, 11] = wallBlock;
            levelMap[18, 11] = TypeOfBarrier.Barrier;
            mapDimension[18, 11] = wallBlock;
            levelMap[19, 11] = TypeOfBarrier.Barrier;
            mapDimension[19, 11] = wallBlock;
            levelMap[20, 11] = TypeOfBarrier.Barrier;
            mapDimension[20, 11] = wallBlock;
            levelMap[24, 11] = TypeOfBarrier.Barrier;
            mapDimension[24, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;

            //left vertical second row
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            // Rows 12 to 14 wall columns 9 and 20, which continue down to row 19 and enclose the
            // out-of-level block between them.
            mapDimension[0, 12] = wallBlock;
            levelMap[9, 12] = TypeOfBarrier.Barrier;
            mapDimension[9, 12] = wallBlock;
            levelMap[20, 12] = TypeOfBarrier.Barrier;
            mapDimension[20, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = wallBlock;
            levelMap[20, 13] = TypeOfBarrier.Barrier;
            mapDimension[20, 13] = wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[9, 14] = TypeOfBarrier.Barrier;
            mapDimension[9, 14] = wallBlock;
            levelMap[20, 14] = TypeOfBarrier.Barrier;
            mapDimension[20, 14] = wallBlock;
            levelMap[29, 14] = TypeOfBarrier.Barrier;
            mapDimension[29, 14] = wallBlock;

            //third horizontal second row
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            // Row 15 forms the tops of the two pockets: home spans columns 1-8 with an opening at
            // 1-3, enemy spans 21-28 with an opening at 21-23; columns 10-19 are left to the
            // out-of-level block.
            mapDimension[0, 15] = wallBlock;
            levelMap[4, 15] = TypeOfBarrier.Barrier;
            mapDimension[4, 15] = wallBlock;
            levelMap[5, 15] = TypeOfBarrier.Barrier;
            mapDimension[5, 15] = wallBlock;
            levelMap[6, 15] = TypeOfBarrier.Barrier;
            mapDimension[6, 15] = wallBlock;
            levelMap[7, 15] = TypeOfBarrier.Barrier;
            mapDimension[7, 15] = wallBlock;
            levelMap[8, 15] = TypeOfBarrier.Barrier;
            mapDimension[8, 15] = wallBlock;
            levelMap[9, 15] = TypeOfBarrier.Barrier;
            mapDimension[9, 15] = wallBlock;
            levelMap[20, 15] = TypeOfBarrier.Barrier;
            mapDimension[20, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;
            levelMap[25, 15] = TypeOfBarrier.Barrier;
            mapDimension[25, 15] = wallBlock;
            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = wallBlock;
            levelMap[27, 15] = TypeOfBarrier.Barrier;
            mapDimension[27, 15] = wallBlock;
            levelMap[28, 15] = TypeOfBarrier.Barrier;
            mapDimension[28, 15] = wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;

            //left vertical second row
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            // Rows 16 to 18 are the pocket rows, closed on the inside by columns 9 and 20; the
            // servers and firewalls placed earlier lie in these rows.
            mapDimension[0, 16] = wallBlock;
            levelMap[9, 16] = TypeOfBarrier.Barrier;
            mapDimension[9, 16] = wallBlock;
            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;
            levelMap[29, 16] = TypeOfBarrier.Barrier;
            mapDimension[29, 16] = wallBlock;
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[9, 17] = TypeOfBarrier.Barrier;
            mapDimension[9, 17] = wallBlock;
            levelMap[20, 17] = TypeOfBarrier.Barrier;
            mapDimension[20, 17] = wallBlock;
            levelMap[29, 17] = TypeOfBarrier.Barrier;
            mapDimension[29, 17] = wallBlock;
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[9, 18] = TypeOfBarrier.Barrier;
            mapDimension[9, 18] = wallBlock;
            levelMap[20, 18] = TypeOfBarrier.Barrier;
            mapDimension[20, 18] = wallBlock;
            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = wallBlock;

            //bottom horizontal
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            // Row 19 is walled at columns 0-9 and 20-29; columns 10-19 are covered by the
            // out-of-level loop instead.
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
            levelMap[7, 19] = TypeOfBarrier.Barrier;
            mapDimension[7, 19] = wallBlock;
            levelMap[8, 19] = TypeOfBarrier.Barrier;
            mapDimension[8, 19] = wallBlock;
            levelMap[9, 19] = TypeOfBarrier.Barrier;
            mapDimension[9, 19] = wallBlock;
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

            // Marks the 10 by 8 block of columns 10-19, rows 12-19 (80 cells) as OutOfLevel in
            // levelMap only, leaving mapDimension unchanged there. None of these cells is written
            // as a wall above, so the loop replaces no Barrier; because it runs after the walls, a
            // wall later added inside this range would be overwritten.
            for (int x1 = 10; x1 < 20; x1++)
                for (int y1 = 12; y1 < 20; y1++)
                    levelMap[x1, y1] = TypeOfBarrier.OutOfLevel;

            // With "buzz" a laser starts at (0, 14), a cell of the left outer wall, pointing right
            // along row 14. Its last argument is fixed at 1 with "laser+" and otherwise comes from
            // random.Next(1, 5), so it can differ between builds.
            if(CommandList.commandList.Contains("buzz"))
            {
                new HomeLaser(
                    new char[] { 'X' },
                    new Point(0, 14),
                    3,
                    TypeOfBarrier.Barrier,
                    Direction.Right,
                    CommandList.commandList.Contains("laser+") ? 1 : random.Next(1, 5));
            }

            // HalfAmmo is called once per matching command, so "dblammo" together with "ddos" (or
            // with "sprs", which added "ddos") calls it twice.
            if(CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();

            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.Teleport();

            // "ffld" and "decoy" cancel out when both are listed, leaving Lives unchanged.
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;

            if (CommandList.commandList.Contains("decoy"))
                Gameplay.player.Lives += 1;

            // "spybud" is checked twice and grants both an extra missile and
            // canBypassEnemyEncryption.
            if (CommandList.commandList.Contains("spybud"))
                Gameplay.player.Missiles += 1;

            if (CommandList.commandList.Contains("spybud"))
                Gameplay.player.canBypassEnemyEncryption = true;

            // With "onehckr" a Hacker is created at (21, 8), inside the middle area between the
            // column 5 and column 24 walls.
            if(CommandList.commandList.Contains("onehckr"))
                new Hacker(new Point(21, 8), new char[2] { '0', '1' }, 3);

            if (CommandList.commandList.Contains("xtubmb"))
                Gameplay.player.Traps += 1;

            // Only "sniff" sets Gameplay.sniffString; without it the field keeps whatever value it
            // had before this build.
            if (CommandList.commandList.Contains("sniff"))
                Gameplay.sniffString = "Sniff: ffld";

            // Port and trap creation runs last, after the walls and the out-of-level block are in
            // levelMap, and receives that same array along with x and y.
            if(CommandList.commandList.Contains("mkprt"))
            {
                CreatePort(false, true, levelMap, x, y);
            }

            if(CommandList.commandList.Contains("trp"))
            {
                // "trp", "ubmb" and "dstrytrp" each call CreateTrap on their own, so with all
                // three listed it runs three times; the second argument is simply whether "expose"
                // is listed.
                CreateTrap(true, CommandList.commandList.Contains("expose") ? true : false, levelMap, x, y);
            }
            if (CommandList.commandList.Contains("ubmb"))
            {
                CreateTrap(true, CommandList.commandList.Contains("expose") ? true : false, levelMap, x, y);
            }
            if (CommandList.commandList.Contains("dstrytrp"))
            {
                CreateTrap(true, CommandList.commandList.Contains("expose") ? true : false, levelMap, x, y);
            }
            // "fixprt" and "shwprt" make the same CreatePort(true, false) call, so with both
            // listed it runs twice, while "mkprt" passes the two flags the other way round.
            if(CommandList.commandList.Contains("fixprt"))
            {
                CreatePort(true, false, levelMap, x, y);
            }

            if (CommandList.commandList.Contains("shwprt"))
            {
                CreatePort(true, false, levelMap, x, y);
            }
        }
    }
}
