/*
 * Builds the BATNT lab level by writing walls into two caller-owned grids indexed [column, row]
 * and by constructing every enemy, server, firewall, riddle and spawn point at fixed tile
 * positions. The strings in CommandList.commandList steer most steps: which pieces exist, which
 * riddle text is used, and which player or static flags change at the end. MakeMap runs in a set
 * order: command-list edits first, because the riddle code later reads "ezpuzz"; then entities,
 * walls and the OutOfLevel fill; then command effects; and last the enemy spawn point. Both grids
 * need at least 35 columns and 25 rows.
 */
using System;
using Microsoft.Xna.Framework;

/*
 * BATNT computing lab.
 * */

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder whose only member is MakeMap. The names wallBlock, exitLeft, numOfTraps,
    /// CreateTrap and CreatePort are not declared in this class, so they resolve through MapMaster.
    /// </summary>
    class Batnt:MapMaster
    {
        #region MakeMap

        /// <summary>
        /// Only elements of levelMap and mapDimension are written, and neither array reference is
        /// reassigned, so the caller's arrays end up filled. x and y bound only the OutOfLevel
        /// loops. Fixed indices up to [34, 24] are written whatever x and y are, so a grid smaller
        /// than 35 by 25 throws IndexOutOfRangeException partway through, after some entities have
        /// already been built. Cells that this method never writes keep whatever the caller put in
        /// them. Besides the grids, the method edits commandList, appends to Gameplay.riddleList,
        /// and changes static fields and player state.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            /*
             * levelMap contains the map info of types of barriers
             * 
             * mapDimension contains the map info of the map characters
             * 
             * x and y are the respective dimensions
             * 
             * */

            // Quick Demo cleats
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("ezpuzz");

            // Check for boss trigger
            if (CommandList.commandList.Contains("frzvirus") || CommandList.commandList.Contains("snk"))
            {
                // The field is static, so it is shared by the whole Virus type. It is set before
                // any Virus below is constructed, and nothing in this method sets it back to
                // false.
                Virus.doubleSpeed = true;
                // Only "frzvirus" is removed, and List.Remove drops just its first occurrence.
                // "snk" stays in the list, so with "snk" every later build sets the flag again,
                // while one copy of "frzvirus" is consumed by this build.
                CommandList.commandList.Remove("frzvirus");
            }

            #region Spyware
            /*
             * Spyware is produced by rotating array values in a pattern.
             * The position is given by a point and the array size by 2 char
             * The array elements aren't rotated into the past, but instead forward
             * */
            
            for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); ++i)
            {
                // Eighteen fixed (column, row) tiles, one for each Spyware below. The loop header
                // runs this whole block twice when "decoy" is in the command list and once
                // otherwise. With "decoy", every Spyware and Virus is built a second time on the
                // same tile: 36 spyware and 6 viruses instead of 18 and 3.
                Point spyPos = new Point(8, 7), spyPos2 = new Point(13, 7), spyPos3 = new Point(18, 10),
                    spyPos4 = new Point(1, 13), spyPos5 = new Point(8, 15), spyPos6 = new Point(13, 15),
                    spyPos7 = new Point(16, 17), spyPos8 = new Point(20, 17), spyPos9 = new Point(10, 19),
                    spyPos10 = new Point(5, 18), spyPos11 = new Point(18, 20), spyPos12 = new Point(20, 17),
                    spyPos13 = new Point(28, 20), spyPos14 = new Point(28, 13), spyPos15 = new Point(32, 15),
                    spyPos16 = new Point(32, 7), spyPos17 = new Point(23, 10), spyPos18 = new Point(27, 9);

                // Each call gets a fresh two-character array and the frame-rate constant. The
                // constructed object is not kept here, so any lasting effect of placing it comes
                // from the constructor itself.
                new Spyware(spyPos, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos2, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos3, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos4, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos5, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos6, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos7, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos8, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos9, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos10, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos11, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos12, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos13, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos14, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos15, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos16, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos17, new char[] { 'S', 'Z' }, GameConstants.frameRate);
                new Spyware(spyPos18, new char[] { 'S', 'Z' }, GameConstants.frameRate);
            #endregion

            #region Virus

                /* Virus alternates between rows and columns*/

                Point vPos1 = new Point(10, 11), vPos2 = new Point(13, 22), vPos3 = new Point(29, 3);

                // Three viruses, each with its own character pair. They are inside the same loop
                // as the spyware, so "decoy" doubles them too. Virus.doubleSpeed was already
                // settled before this point.
                new Virus(vPos1, new char[] { '#', '&' }, GameConstants.frameRate);
                new Virus(vPos2, new char[] { '=', '-'}, GameConstants.frameRate);
                new Virus(vPos3, new char[] { 'x', '+' }, GameConstants.frameRate);
            }

            #endregion

            #region HomeServers
            // Home servers are boxes

            new HomeServer(new char[] { 'H' }, new Point(13, 3), GameConstants.frameRate, TypeOfBarrier.Home);

            // Together with the call just above, these four 'H' tiles make a 2x2 block over
            // columns 13-14 and rows 3-4, all typed TypeOfBarrier.Home. The row 5 wall from column
            // 7 to 15 runs directly beneath them.
            new HomeServer(new char[] { 'H' }, new Point(14, 3), GameConstants.frameRate, TypeOfBarrier.Home);

            new HomeServer(new char[] { 'H' }, new Point(13, 4), GameConstants.frameRate, TypeOfBarrier.Home);

            new HomeServer(new char[] { 'H' }, new Point(14, 4), GameConstants.frameRate, TypeOfBarrier.Home);

            #endregion

            #region HomeFirewall

            // Didn't play Spyware Buddy
            if (!CommandList.commandList.Contains("spybud"))
                new HomeFirewall(new char[] { '$', '*' }, new Point(8, 22), GameConstants.frameRate, true, TypeOfBarrier.EnemyDeath);


            // This lower tile at (8,23) is placed in every build. Only its partner at (8,22)
            // depends on "spybud" being absent, so after that command the firewall column at 8 is
            // one tile instead of two.
            new HomeFirewall(new char[] { '$', '*' }, new Point(8, 23), GameConstants.frameRate, true, TypeOfBarrier.EnemyDeath);

            // played encrypt
            if (CommandList.commandList.Contains("encrypt"))
            {
                // With "encrypt", a second column at 9, rows 22-23, sits directly right of the
                // firewall column 8. It uses the same char pair '#','*' but
                // TypeOfBarrier.HomeEncrypt rather than EnemyDeath.
                new HomeEncryption(new char[] { '#', '*' }, new Point(9, 22), GameConstants.frameRate, true, TypeOfBarrier.HomeEncrypt);

                new HomeEncryption(new char[] { '#', '*' }, new Point(9, 23), GameConstants.frameRate, true, TypeOfBarrier.HomeEncrypt);
            }

            #endregion

            #region Riddle

            // destroy
            if (!CommandList.commandList.Contains("dstry"))
            {
                // The Riddle receives its linked firewall as a constructor argument: here one at
                // (19,18), built inline with number 1. The question mark itself sits far away at
                // (29,12). The whole block is skipped when "dstry" is present, which removes this
                // riddle and both number-1 firewalls.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(29, 12), GameConstants.frameRate,
                     new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 18), GameConstants.frameRate, 
                         1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    // Right after Add, the last element of riddleList is the riddle just built, so
                    // Count - 1 addresses it. This holds only while nothing else is appended
                    // between the Add and these assignments. The question is word-wrapped to the
                    // width of Game1.safeArea before it is stored.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("Who's usually the \"Boss\" account for operating systems?", 0, Bit_Hacker.Game1.safeArea.Width);

                    // Four answer strings go in the order listed, followed by a number. Across
                    // this method that number ranges from 0 to 3, so reordering the strings
                    // without revisiting it changes which string it pairs with.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("User",
                        "Power User", "Boss", "Administrator", 3);
                }
                else
                {
                    // The harder text is used only when "ezpuzz" is absent. "sprs" appends
                    // "ezpuzz" at the top of this method, so playing "sprs" selects the easy text
                    // for every riddle built here.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("Where can you find the capacity of RAM your motherboard can handle?", 0, Bit_Hacker.Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Printed on the motherboard itself",
                        "Motherboard manual", "BIOS information", "At the PC Boot up information screen", 1);
                }

                // A second number-1 firewall is built directly, not passed to a Riddle. With the
                // linked one at (19,18), it fills row 18 between the walls at columns 18 and 21.
                // It shares the "dstry" condition.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 18), GameConstants.frameRate,
                        1, TypeOfBarrier.EnemyFirewall);
            }

            

                // This riddle is added in every build. It sits at (19,17), just above the number-1
                // pair, and links to a number-2 firewall at (17,9). Because the first riddle may
                // be skipped, this one can be either the first or the second entry this method
                // appends to riddleList.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(19, 17), GameConstants.frameRate,
                    new EnemyFirewall(new char[] { '$', '*' }, new Point(17, 9), GameConstants.frameRate, 
                         2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    // Same Count - 1 addressing as above, now pointing at the riddle added at
                    // (19,17).
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("How are most computers turned on from the front of the case?", 0, Bit_Hacker.Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Power Button",
                        "Power Throw Switch", "Reset Button", "Magic Powers", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("What happens if a SATA power cable is plugged in incorrectly?", 0, Bit_Hacker.Game1.safeArea.Width);

                    // The number after these choices is 3, while the easy variant above passes 0,
                    // so each variant keeps its own pairing with its strings.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Nothing, it just won't read the hard drive",
                        "The whole computer can be destroyed", "It'll format the hard drive", "You shouldn't be able to do it in the first place", 3);
                }


                // The tile at (17,10) sits directly below the linked firewall at (17,9), making a
                // vertical number-2 pair.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(17, 10), GameConstants.frameRate,
                        2, TypeOfBarrier.EnemyFirewall);

        

                // The tiles at (26,11) and (27,11) also carry number 2. They fill row 11 exactly
                // between the walls at columns 25 and 28.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(26, 11), GameConstants.frameRate,
                        2, TypeOfBarrier.EnemyFirewall);

                new EnemyFirewall(new char[] { '$', '*' }, new Point(27, 11), GameConstants.frameRate,
                        2, TypeOfBarrier.EnemyFirewall);

            
            // Played create
            if (CommandList.commandList.Contains("crte"))
            {

                // A third riddle at (18,9) is built only with "crte". It links to a number-3
                // firewall at (28,8).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(18, 9), GameConstants.frameRate,
                    new EnemyFirewall(new char[] { '$', '*' }, new Point(28, 8), GameConstants.frameRate, 
                         3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("What's a common name for that network cable between your modern computer and the router?", 0, Bit_Hacker.Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Phone Cable",
                        "Ethernet Cable", "Coax Cable", "USB Cable", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Bit_Hacker.Game1.WordWrap("Which of these would be a valid power connector?", 0, Bit_Hacker.Game1.safeArea.Width);

                    // Both variants of this riddle pass 1 after their choices.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("26-pin",
                        "20 + 4 pin", "18 + 6 pin", "8-pin", 1);
                }

                // With the linked tile at (28,8), this fills row 8 between the walls at columns 27
                // and 30. That closes the bottom gap of the walled box that holds the exit
                // servers.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(29, 8), GameConstants.frameRate,
                        3, TypeOfBarrier.EnemyFirewall);
            }

            #endregion

            #region EnemyServers

            // Two exit tiles are stacked at column 26, rows 6 and 7. Each also writes exitLeft
            // into the display grid one column to the right. These writes happen before the wall
            // list, and no wall entry touches (27,6) or (27,7), so they survive.
            new EnemyServer(new char[] { 'E' }, new Point(26, 6), GameConstants.frameRate, TypeOfBarrier.Exit);
            mapDimension[27, 6] = exitLeft;

            new EnemyServer(new char[] { 'E' }, new Point(26, 7), GameConstants.frameRate, TypeOfBarrier.Exit);
            mapDimension[27, 7] = exitLeft;
            #endregion

            #region Map Building

            #region OlderMapBuilding

            /*
             * We can assume 0,0 is the top left, since that is true on all SpriteBatches on the planet
             * */
            #region walls

            // Create the barriers, row by row
            #region Computer

            levelMap[6, 0] = TypeOfBarrier.Barrier;
            // Walls are written row by row (second index) and left to right within a row. Each
            // entry sets both the barrier type and the wallBlock character, so the two grids must
            // stay paired whenever a wall is added or moved. Row 0 holds the top edge from column
            // 6 to 13.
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

            // (5,1), (4,2), (3,3), (2,4) and (1,5), each with its right neighbour, step diagonally
            // down-left one column per row. The top-left OutOfLevel staircase later fills the
            // cells above and left of this diagonal.
            levelMap[5, 1] = TypeOfBarrier.Barrier;
            mapDimension[5, 1] = wallBlock;

            levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;

            // The mirror diagonal runs (13,1)-(14,1), (14,2)-(15,2) and so on down to
            // (17,5)-(18,5), then continues straight down column 18. The right-hand OutOfLevel
            // staircase fills above it.
            levelMap[13, 1] = TypeOfBarrier.Barrier;
            mapDimension[13, 1] = wallBlock;

            levelMap[14, 1] = TypeOfBarrier.Barrier;
            mapDimension[14, 1] = wallBlock;

            // Row 1 from column 21 to 34 is the top of the right-hand section. Column 21 then runs
            // down as a wall to row 18, and column 34 forms the right edge down to row 22.
            levelMap[21, 1] = TypeOfBarrier.Barrier;
            mapDimension[21, 1] = wallBlock;

            levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;

            levelMap[23, 1] = TypeOfBarrier.Barrier;
            mapDimension[23, 1] = wallBlock;

            levelMap[24, 1] = TypeOfBarrier.Barrier;
            mapDimension[24, 1] = wallBlock;

            levelMap[25, 1] = TypeOfBarrier.Barrier;
            mapDimension[25, 1] = wallBlock;

            levelMap[26, 1] = TypeOfBarrier.Barrier;
            mapDimension[26, 1] = wallBlock;

            levelMap[27, 1] = TypeOfBarrier.Barrier;
            mapDimension[27, 1] = wallBlock;

            levelMap[28, 1] = TypeOfBarrier.Barrier;
            mapDimension[28, 1] = wallBlock;

            levelMap[29, 1] = TypeOfBarrier.Barrier;
            mapDimension[29, 1] = wallBlock;

            levelMap[30, 1] = TypeOfBarrier.Barrier;
            mapDimension[30, 1] = wallBlock;

            levelMap[31, 1] = TypeOfBarrier.Barrier;
            mapDimension[31, 1] = wallBlock;

            levelMap[32, 1] = TypeOfBarrier.Barrier;
            mapDimension[32, 1] = wallBlock;

            levelMap[33, 1] = TypeOfBarrier.Barrier;
            mapDimension[33, 1] = wallBlock;

            levelMap[34, 1] = TypeOfBarrier.Barrier;
            mapDimension[34, 1] = wallBlock;

            levelMap[4, 2] = TypeOfBarrier.Barrier;
            mapDimension[4, 2] = wallBlock;

            levelMap[5, 2] = TypeOfBarrier.Barrier;
            mapDimension[5, 2] = wallBlock;

            levelMap[14, 2] = TypeOfBarrier.Barrier;
            mapDimension[14, 2] = wallBlock;

            levelMap[15, 2] = TypeOfBarrier.Barrier;
            mapDimension[15, 2] = wallBlock;

            levelMap[21, 2] = TypeOfBarrier.Barrier;
            mapDimension[21, 2] = wallBlock;

            levelMap[34, 2] = TypeOfBarrier.Barrier;
            mapDimension[34, 2] = wallBlock;

            levelMap[3, 3] = TypeOfBarrier.Barrier;
            mapDimension[3, 3] = wallBlock;

            levelMap[4, 3] = TypeOfBarrier.Barrier;
            mapDimension[4, 3] = wallBlock;

            levelMap[15, 3] = TypeOfBarrier.Barrier;
            mapDimension[15, 3] = wallBlock;

            levelMap[16, 3] = TypeOfBarrier.Barrier;
            mapDimension[16, 3] = wallBlock;

            levelMap[21, 3] = TypeOfBarrier.Barrier;
            mapDimension[21, 3] = wallBlock;

            levelMap[34, 3] = TypeOfBarrier.Barrier;
            mapDimension[34, 3] = wallBlock;

            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;

            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = wallBlock;

            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;

            levelMap[16, 4] = TypeOfBarrier.Barrier;
            mapDimension[16, 4] = wallBlock;

            levelMap[17, 4] = TypeOfBarrier.Barrier;
            mapDimension[17, 4] = wallBlock;

            levelMap[21, 4] = TypeOfBarrier.Barrier;
            mapDimension[21, 4] = wallBlock;

            levelMap[34, 4] = TypeOfBarrier.Barrier;
            mapDimension[34, 4] = wallBlock;

            levelMap[1, 5] = TypeOfBarrier.Barrier;
            mapDimension[1, 5] = wallBlock;

            levelMap[2, 5] = TypeOfBarrier.Barrier;
            mapDimension[2, 5] = wallBlock;

            // Row 5 from column 7 to 15 is a long inner wall directly below the home-server block.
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

            levelMap[17, 5] = TypeOfBarrier.Barrier;
            mapDimension[17, 5] = wallBlock;

            levelMap[18, 5] = TypeOfBarrier.Barrier;
            mapDimension[18, 5] = wallBlock;

            levelMap[21, 5] = TypeOfBarrier.Barrier;
            mapDimension[21, 5] = wallBlock;

            // Row 5 columns 25-30, the walls of columns 25 and 30 below, and row 8's walls at
            // 25-27 and 30 enclose the exit servers at (26,6) and (26,7). Row 8 leaves columns
            // 28-29 open unless "crte" places firewalls there.
            levelMap[25, 5] = TypeOfBarrier.Barrier;
            mapDimension[25, 5] = wallBlock;

            levelMap[26, 5] = TypeOfBarrier.Barrier;
            mapDimension[26, 5] = wallBlock;

            levelMap[27, 5] = TypeOfBarrier.Barrier;
            mapDimension[27, 5] = wallBlock;

            levelMap[28, 5] = TypeOfBarrier.Barrier;
            mapDimension[28, 5] = wallBlock;

            levelMap[29, 5] = TypeOfBarrier.Barrier;
            mapDimension[29, 5] = wallBlock;

            levelMap[30, 5] = TypeOfBarrier.Barrier;
            mapDimension[30, 5] = wallBlock;

            levelMap[34, 5] = TypeOfBarrier.Barrier;
            mapDimension[34, 5] = wallBlock;

            levelMap[1, 6] = TypeOfBarrier.Barrier;
            mapDimension[1, 6] = wallBlock;

            levelMap[2, 6] = TypeOfBarrier.Barrier;
            mapDimension[2, 6] = wallBlock;

            levelMap[18, 6] = TypeOfBarrier.Barrier;
            mapDimension[18, 6] = wallBlock;

            levelMap[21, 6] = TypeOfBarrier.Barrier;
            mapDimension[21, 6] = wallBlock;

            levelMap[25, 6] = TypeOfBarrier.Barrier;
            mapDimension[25, 6] = wallBlock;

            levelMap[30, 6] = TypeOfBarrier.Barrier;
            mapDimension[30, 6] = wallBlock;

            levelMap[34, 6] = TypeOfBarrier.Barrier;
            mapDimension[34, 6] = wallBlock;

            levelMap[1, 7] = TypeOfBarrier.Barrier;
            mapDimension[1, 7] = wallBlock;

            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;

            levelMap[21, 7] = TypeOfBarrier.Barrier;
            mapDimension[21, 7] = wallBlock;

            levelMap[25, 7] = TypeOfBarrier.Barrier;
            mapDimension[25, 7] = wallBlock;

            levelMap[30, 7] = TypeOfBarrier.Barrier;
            mapDimension[30, 7] = wallBlock;

            levelMap[34, 7] = TypeOfBarrier.Barrier;
            mapDimension[34, 7] = wallBlock;

            // Column 0 is the left edge from row 8 through row 16. The cells above it at rows 6-7
            // and below at rows 17-18 are set OutOfLevel later.
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;

            levelMap[1, 8] = TypeOfBarrier.Barrier;
            mapDimension[1, 8] = wallBlock;

            levelMap[3, 8] = TypeOfBarrier.Barrier;
            mapDimension[3, 8] = wallBlock;

            levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = wallBlock;

            levelMap[15, 8] = TypeOfBarrier.Barrier;
            mapDimension[15, 8] = wallBlock;

            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;

            levelMap[19, 8] = TypeOfBarrier.Barrier;
            mapDimension[19, 8] = wallBlock;

            levelMap[21, 8] = TypeOfBarrier.Barrier;
            mapDimension[21, 8] = wallBlock;

            levelMap[25, 8] = TypeOfBarrier.Barrier;
            mapDimension[25, 8] = wallBlock;

            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;

            levelMap[27, 8] = TypeOfBarrier.Barrier;
            mapDimension[27, 8] = wallBlock;

            levelMap[30, 8] = TypeOfBarrier.Barrier;
            mapDimension[30, 8] = wallBlock;

            levelMap[34, 8] = TypeOfBarrier.Barrier;
            mapDimension[34, 8] = wallBlock;

            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;

            // Row 9 from column 4 to 14 and row 13 from column 4 to 17 are long horizontal inner
            // walls. The virus at (10,11) starts between them.
            levelMap[4, 9] = TypeOfBarrier.Barrier;
            mapDimension[4, 9] = wallBlock;

            levelMap[5, 9] = TypeOfBarrier.Barrier;
            mapDimension[5, 9] = wallBlock;

            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;

            levelMap[7, 9] = TypeOfBarrier.Barrier;
            mapDimension[7, 9] = wallBlock;

            levelMap[8, 9] = TypeOfBarrier.Barrier;
            mapDimension[8, 9] = wallBlock;

            levelMap[9, 9] = TypeOfBarrier.Barrier;
            mapDimension[9, 9] = wallBlock;

            levelMap[10, 9] = TypeOfBarrier.Barrier;
            mapDimension[10, 9] = wallBlock;

            levelMap[11, 9] = TypeOfBarrier.Barrier;
            mapDimension[11, 9] = wallBlock;

            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;

            levelMap[13, 9] = TypeOfBarrier.Barrier;
            mapDimension[13, 9] = wallBlock;

            levelMap[14, 9] = TypeOfBarrier.Barrier;
            mapDimension[14, 9] = wallBlock;

            levelMap[19, 9] = TypeOfBarrier.Barrier;
            mapDimension[19, 9] = wallBlock;

            levelMap[21, 9] = TypeOfBarrier.Barrier;
            mapDimension[21, 9] = wallBlock;

            levelMap[25, 9] = TypeOfBarrier.Barrier;
            mapDimension[25, 9] = wallBlock;

            levelMap[30, 9] = TypeOfBarrier.Barrier;
            mapDimension[30, 9] = wallBlock;

            levelMap[34, 9] = TypeOfBarrier.Barrier;
            mapDimension[34, 9] = wallBlock;

            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;

            levelMap[19, 10] = TypeOfBarrier.Barrier;
            mapDimension[19, 10] = wallBlock;

            levelMap[21, 10] = TypeOfBarrier.Barrier;
            mapDimension[21, 10] = wallBlock;

            levelMap[25, 10] = TypeOfBarrier.Barrier;
            mapDimension[25, 10] = wallBlock;

            levelMap[30, 10] = TypeOfBarrier.Barrier;
            mapDimension[30, 10] = wallBlock;

            levelMap[34, 10] = TypeOfBarrier.Barrier;
            mapDimension[34, 10] = wallBlock;

            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;

            levelMap[18, 11] = TypeOfBarrier.Barrier;
            mapDimension[18, 11] = wallBlock;

            levelMap[19, 11] = TypeOfBarrier.Barrier;
            mapDimension[19, 11] = wallBlock;

            levelMap[21, 11] = TypeOfBarrier.Barrier;
            mapDimension[21, 11] = wallBlock;

            levelMap[25, 11] = TypeOfBarrier.Barrier;
            mapDimension[25, 11] = wallBlock;

            levelMap[28, 11] = TypeOfBarrier.Barrier;
            mapDimension[28, 11] = wallBlock;

            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;

            levelMap[30, 11] = TypeOfBarrier.Barrier;
            mapDimension[30, 11] = wallBlock;

            levelMap[34, 11] = TypeOfBarrier.Barrier;
            mapDimension[34, 11] = wallBlock;

            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;

            levelMap[3, 12] = TypeOfBarrier.Barrier;
            mapDimension[3, 12] = wallBlock;

            levelMap[17, 12] = TypeOfBarrier.Barrier;
            mapDimension[17, 12] = wallBlock;

            levelMap[19, 12] = TypeOfBarrier.Barrier;
            mapDimension[19, 12] = wallBlock;

            levelMap[21, 12] = TypeOfBarrier.Barrier;
            mapDimension[21, 12] = wallBlock;

            levelMap[25, 12] = TypeOfBarrier.Barrier;
            mapDimension[25, 12] = wallBlock;

            levelMap[30, 12] = TypeOfBarrier.Barrier;
            mapDimension[30, 12] = wallBlock;

            levelMap[34, 12] = TypeOfBarrier.Barrier;
            mapDimension[34, 12] = wallBlock;

            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;

            levelMap[4, 13] = TypeOfBarrier.Barrier;
            mapDimension[4, 13] = wallBlock;

            levelMap[5, 13] = TypeOfBarrier.Barrier;
            mapDimension[5, 13] = wallBlock;

            levelMap[6, 13] = TypeOfBarrier.Barrier;
            mapDimension[6, 13] = wallBlock;

            levelMap[7, 13] = TypeOfBarrier.Barrier;
            mapDimension[7, 13] = wallBlock;

            levelMap[8, 13] = TypeOfBarrier.Barrier;
            mapDimension[8, 13] = wallBlock;

            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = wallBlock;

            levelMap[10, 13] = TypeOfBarrier.Barrier;
            mapDimension[10, 13] = wallBlock;

            levelMap[11, 13] = TypeOfBarrier.Barrier;
            mapDimension[11, 13] = wallBlock;

            levelMap[12, 13] = TypeOfBarrier.Barrier;
            mapDimension[12, 13] = wallBlock;

            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = wallBlock;

            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = wallBlock;

            levelMap[15, 13] = TypeOfBarrier.Barrier;
            mapDimension[15, 13] = wallBlock;

            levelMap[16, 13] = TypeOfBarrier.Barrier;
            mapDimension[16, 13] = wallBlock;

            levelMap[17, 13] = TypeOfBarrier.Barrier;
            mapDimension[17, 13] = wallBlock;

            levelMap[19, 13] = TypeOfBarrier.Barrier;
            mapDimension[19, 13] = wallBlock;

            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = wallBlock;

            levelMap[25, 13] = TypeOfBarrier.Barrier;
            mapDimension[25, 13] = wallBlock;

            levelMap[30, 13] = TypeOfBarrier.Barrier;
            mapDimension[30, 13] = wallBlock;

            levelMap[34, 13] = TypeOfBarrier.Barrier;
            mapDimension[34, 13] = wallBlock;

            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;

            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;

            levelMap[21, 14] = TypeOfBarrier.Barrier;
            mapDimension[21, 14] = wallBlock;

            levelMap[25, 14] = TypeOfBarrier.Barrier;
            mapDimension[25, 14] = wallBlock;

            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;

            levelMap[27, 14] = TypeOfBarrier.Barrier;
            mapDimension[27, 14] = wallBlock;

            levelMap[30, 14] = TypeOfBarrier.Barrier;
            mapDimension[30, 14] = wallBlock;

            levelMap[34, 14] = TypeOfBarrier.Barrier;
            mapDimension[34, 14] = wallBlock;

            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;

            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = wallBlock;

            levelMap[21, 15] = TypeOfBarrier.Barrier;
            mapDimension[21, 15] = wallBlock;

            levelMap[30, 15] = TypeOfBarrier.Barrier;
            mapDimension[30, 15] = wallBlock;

            levelMap[34, 15] = TypeOfBarrier.Barrier;
            mapDimension[34, 15] = wallBlock;

            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;

            levelMap[1, 16] = TypeOfBarrier.Barrier;
            mapDimension[1, 16] = wallBlock;

            levelMap[2, 16] = TypeOfBarrier.Barrier;
            mapDimension[2, 16] = wallBlock;

            levelMap[15, 16] = TypeOfBarrier.Barrier;
            mapDimension[15, 16] = wallBlock;

            levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;

            levelMap[19, 16] = TypeOfBarrier.Barrier;
            mapDimension[19, 16] = wallBlock;

            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;

            levelMap[21, 16] = TypeOfBarrier.Barrier;
            mapDimension[21, 16] = wallBlock;

            levelMap[30, 16] = TypeOfBarrier.Barrier;
            mapDimension[30, 16] = wallBlock;

            levelMap[34, 16] = TypeOfBarrier.Barrier;
            mapDimension[34, 16] = wallBlock;

            // Row 17 columns 3-14 and row 21 columns 8-16 are further horizontal walls in the
            // lower left.
            levelMap[1, 17] = TypeOfBarrier.Barrier;
            mapDimension[1, 17] = wallBlock;

            levelMap[3, 17] = TypeOfBarrier.Barrier;
            mapDimension[3, 17] = wallBlock;

            levelMap[4, 17] = TypeOfBarrier.Barrier;
            mapDimension[4, 17] = wallBlock;

            levelMap[5, 17] = TypeOfBarrier.Barrier;
            mapDimension[5, 17] = wallBlock;

            levelMap[6, 17] = TypeOfBarrier.Barrier;
            mapDimension[6, 17] = wallBlock;

            levelMap[7, 17] = TypeOfBarrier.Barrier;
            mapDimension[7, 17] = wallBlock;

            levelMap[8, 17] = TypeOfBarrier.Barrier;
            mapDimension[8, 17] = wallBlock;

            levelMap[9, 17] = TypeOfBarrier.Barrier;
            mapDimension[9, 17] = wallBlock;

            levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = wallBlock;

            levelMap[11, 17] = TypeOfBarrier.Barrier;
            mapDimension[11, 17] = wallBlock;

            levelMap[12, 17] = TypeOfBarrier.Barrier;
            mapDimension[12, 17] = wallBlock;

            levelMap[13, 17] = TypeOfBarrier.Barrier;
            mapDimension[13, 17] = wallBlock;

            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;

            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;

            levelMap[21, 17] = TypeOfBarrier.Barrier;
            mapDimension[21, 17] = wallBlock;

            levelMap[30, 17] = TypeOfBarrier.Barrier;
            mapDimension[30, 17] = wallBlock;

            levelMap[34, 17] = TypeOfBarrier.Barrier;
            mapDimension[34, 17] = wallBlock;

            levelMap[1, 18] = TypeOfBarrier.Barrier;
            mapDimension[1, 18] = wallBlock;

            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;

            levelMap[21, 18] = TypeOfBarrier.Barrier;
            mapDimension[21, 18] = wallBlock;

            levelMap[22, 18] = TypeOfBarrier.Barrier;
            mapDimension[22, 18] = wallBlock;

            levelMap[23, 18] = TypeOfBarrier.Barrier;
            mapDimension[23, 18] = wallBlock;

            levelMap[24, 18] = TypeOfBarrier.Barrier;
            mapDimension[24, 18] = wallBlock;

            levelMap[25, 18] = TypeOfBarrier.Barrier;
            mapDimension[25, 18] = wallBlock;

            levelMap[26, 18] = TypeOfBarrier.Barrier;
            mapDimension[26, 18] = wallBlock;

            levelMap[27, 18] = TypeOfBarrier.Barrier;
            mapDimension[27, 18] = wallBlock;

            levelMap[28, 18] = TypeOfBarrier.Barrier;
            mapDimension[28, 18] = wallBlock;

            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = wallBlock;

            levelMap[30, 18] = TypeOfBarrier.Barrier;
            mapDimension[30, 18] = wallBlock;

            levelMap[34, 18] = TypeOfBarrier.Barrier;
            mapDimension[34, 18] = wallBlock;

            levelMap[1, 19] = TypeOfBarrier.Barrier;
            mapDimension[1, 19] = wallBlock;

            levelMap[2, 19] = TypeOfBarrier.Barrier;
            mapDimension[2, 19] = wallBlock;

            levelMap[17, 19] = TypeOfBarrier.Barrier;
            mapDimension[17, 19] = wallBlock;

            levelMap[18, 19] = TypeOfBarrier.Barrier;
            mapDimension[18, 19] = wallBlock;

            levelMap[34, 19] = TypeOfBarrier.Barrier;
            mapDimension[34, 19] = wallBlock;

            levelMap[2, 20] = TypeOfBarrier.Barrier;
            mapDimension[2, 20] = wallBlock;

            levelMap[3, 20] = TypeOfBarrier.Barrier;
            mapDimension[3, 20] = wallBlock;

            levelMap[7, 20] = TypeOfBarrier.Barrier;
            mapDimension[7, 20] = wallBlock;

            levelMap[16, 20] = TypeOfBarrier.Barrier;
            mapDimension[16, 20] = wallBlock;

            levelMap[17, 20] = TypeOfBarrier.Barrier;
            mapDimension[17, 20] = wallBlock;

            levelMap[34, 20] = TypeOfBarrier.Barrier;
            mapDimension[34, 20] = wallBlock;

            levelMap[3, 21] = TypeOfBarrier.Barrier;
            mapDimension[3, 21] = wallBlock;

            levelMap[4, 21] = TypeOfBarrier.Barrier;
            mapDimension[4, 21] = wallBlock;

            // Between this row 21 wall and the row 24 wall lies a corridor on rows 22-23. It holds
            // the home firewall and encryption tiles, the virus at (13,22) and the spawn point at
            // (17,23).
            levelMap[8, 21] = TypeOfBarrier.Barrier;
            mapDimension[8, 21] = wallBlock;

            levelMap[9, 21] = TypeOfBarrier.Barrier;
            mapDimension[9, 21] = wallBlock;

            levelMap[10, 21] = TypeOfBarrier.Barrier;
            mapDimension[10, 21] = wallBlock;

            levelMap[11, 21] = TypeOfBarrier.Barrier;
            mapDimension[11, 21] = wallBlock;

            levelMap[12, 21] = TypeOfBarrier.Barrier;
            mapDimension[12, 21] = wallBlock;

            levelMap[13, 21] = TypeOfBarrier.Barrier;
            mapDimension[13, 21] = wallBlock;

            levelMap[14, 21] = TypeOfBarrier.Barrier;
            mapDimension[14, 21] = wallBlock;

            levelMap[15, 21] = TypeOfBarrier.Barrier;
            mapDimension[15, 21] = wallBlock;

            levelMap[16, 21] = TypeOfBarrier.Barrier;
            mapDimension[16, 21] = wallBlock;

            levelMap[34, 21] = TypeOfBarrier.Barrier;
            mapDimension[34, 21] = wallBlock;

            // Row 22 from column 19 to 34 is the bottom edge of the right-hand section. The
            // last-two-rows OutOfLevel loop covers everything beneath it from column 20 on.
            levelMap[4, 22] = TypeOfBarrier.Barrier;
            mapDimension[4, 22] = wallBlock;

            levelMap[5, 22] = TypeOfBarrier.Barrier;
            mapDimension[5, 22] = wallBlock;

            levelMap[19, 22] = TypeOfBarrier.Barrier;
            mapDimension[19, 22] = wallBlock;

            levelMap[20, 22] = TypeOfBarrier.Barrier;
            mapDimension[20, 22] = wallBlock;

            levelMap[21, 22] = TypeOfBarrier.Barrier;
            mapDimension[21, 22] = wallBlock;

            levelMap[22, 22] = TypeOfBarrier.Barrier;
            mapDimension[22, 22] = wallBlock;

            levelMap[23, 22] = TypeOfBarrier.Barrier;
            mapDimension[23, 22] = wallBlock;

            levelMap[24, 22] = TypeOfBarrier.Barrier;
            mapDimension[24, 22] = wallBlock;

            levelMap[25, 22] = TypeOfBarrier.Barrier;
            mapDimension[25, 22] = wallBlock;

            levelMap[26, 22] = TypeOfBarrier.Barrier;
            mapDimension[26, 22] = wallBlock;

            levelMap[27, 22] = TypeOfBarrier.Barrier;
            mapDimension[27, 22] = wallBlock;

            levelMap[28, 22] = TypeOfBarrier.Barrier;
            mapDimension[28, 22] = wallBlock;

            levelMap[29, 22] = TypeOfBarrier.Barrier;
            mapDimension[29, 22] = wallBlock;

            levelMap[30, 22] = TypeOfBarrier.Barrier;
            mapDimension[30, 22] = wallBlock;

            levelMap[31, 22] = TypeOfBarrier.Barrier;
            mapDimension[31, 22] = wallBlock;

            levelMap[32, 22] = TypeOfBarrier.Barrier;
            mapDimension[32, 22] = wallBlock;

            levelMap[33, 22] = TypeOfBarrier.Barrier;
            mapDimension[33, 22] = wallBlock;

            levelMap[34, 22] = TypeOfBarrier.Barrier;
            mapDimension[34, 22] = wallBlock;

            levelMap[5, 23] = TypeOfBarrier.Barrier;
            mapDimension[5, 23] = wallBlock;

            levelMap[6, 23] = TypeOfBarrier.Barrier;
            mapDimension[6, 23] = wallBlock;

            levelMap[18, 23] = TypeOfBarrier.Barrier;
            mapDimension[18, 23] = wallBlock;

            levelMap[19, 23] = TypeOfBarrier.Barrier;
            mapDimension[19, 23] = wallBlock;

            // Row 24 from column 6 to 18 closes the bottom of the lower-left area. (19,24) beside
            // it is set OutOfLevel separately.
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

            levelMap[14, 24] = TypeOfBarrier.Barrier;
            mapDimension[14, 24] = wallBlock;

            levelMap[15, 24] = TypeOfBarrier.Barrier;
            mapDimension[15, 24] = wallBlock;

            levelMap[16, 24] = TypeOfBarrier.Barrier;
            mapDimension[16, 24] = wallBlock;

            levelMap[17, 24] = TypeOfBarrier.Barrier;
            mapDimension[17, 24] = wallBlock;

            levelMap[18, 24] = TypeOfBarrier.Barrier;
            mapDimension[18, 24] = wallBlock;

            #endregion

            #endregion

            #region OutOfLevel

            /*
             * Set the empty spots outside the walls to OutOfLevel
             */

            levelMap[0, 17] = TypeOfBarrier.OutOfLevel;
            // (0,17) and (0,18) lie left of the walls at (1,17) and (1,18), below where column 0's
            // edge stops at row 16. This whole section writes only levelMap, so mapDimension keeps
            // the caller's values in these cells.
            levelMap[0, 18] = TypeOfBarrier.OutOfLevel;

            // Bottom-left staircase: column i is OutOfLevel from row 19 + i to the last row. With
            // y = 25, column 0 gets rows 19-24 (six cells) and column 5 only row 24. This follows
            // the diagonal walls from (1,19)-(2,19) down to (5,23)-(6,23).
            for (int i = 0; i < 6; ++i)
            {
                // The bound is y rather than a fixed row, so a taller grid also gets its extra
                // rows marked in these six columns.
                for (int j = 19 + i; j < y; ++j)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Top-left staircase: column i covers rows 0 to 5 - i. Column 0 gets rows 0-5 and
            // column 5 only row 0, stopping just above the diagonal walls from (5,1) to (1,5).
            for (int i = 0; i < 6; ++i)
            {
                for (int j = 0; j < 6 - i; ++j)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Column 0's staircase stopped at row 5 and its edge wall starts at (0,8), so rows 6
            // and 7 are filled here.
            levelMap[0, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 7] = TypeOfBarrier.OutOfLevel;

            // Last two rows from column 20 rightward: with y = 25 that is rows 23 and 24, under
            // the row 22 bottom wall. Both bounds follow x and y.
            for (int i = 20; i < x; ++i)
            {
                for (int j = y - 2; j < y; ++j)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // This is the one cell under the wall at (19,23) that the previous loop misses,
            // because that loop starts at column 20.
            levelMap[19, 24] = TypeOfBarrier.OutOfLevel;

            // Right-hand staircase: column i covers rows 0 to i - 14. Column 20 gets rows 0-6 and
            // column 14 only row 0, ending just above the diagonal walls from (14,1) to (18,5).
            for (int i = 20; i >= 14; --i)
            {
                for (int j = 0; j < i - 13; ++j)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Column 19's staircase reached only row 5, and its wall starts at (19,8). Rows 6 and
            // 7 lie right of the walls at (18,6) and (18,7), so they are filled here.
            levelMap[19, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 7] = TypeOfBarrier.OutOfLevel;

            // Column 20 rows 7-15 lie between column 19's walls (rows 8-16) and the long wall at
            // column 21. With the staircase's rows 0-6, all of column 20 down to row 15 is
            // OutOfLevel, ending above the wall at (20,16).
            for (int i = 7; i < 16; ++i)
            {
                levelMap[20, i] = TypeOfBarrier.OutOfLevel;
            }

            // Row 0 from column 21 to the right edge lies above the row 1 top wall. The bound is
            // x, so a wider grid is covered along this row too.
            for (int i = 21; i < x; ++i)
            {
                levelMap[i, 0] = TypeOfBarrier.OutOfLevel;
            }
            #endregion

            #endregion

            #endregion

            #region Commands

            // Effects of the commands played before this level
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();

            // Like the "dblammo" check just above, which calls player.HalfAmmo, these effects run
            // after all entities and walls exist. bulletsDestroy is static, so it is shared by
            // every EnemyFirewall, including those built earlier in this method.
            if (CommandList.commandList.Contains("ddos"))
                EnemyFirewall.bulletsDestroy = true;

            // CreateTrap is handed the finished levelMap and sizes, so it sees every wall and
            // OutOfLevel cell set above. "trp" passes (false, true), while "dstrytrp" and "expose"
            // both pass (true, false). When both of those are present, the same call runs twice.
            if (CommandList.commandList.Contains("trp"))
                CreateTrap(false, true, levelMap, x, y);

            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("expose"))
                CreateTrap(true, false, levelMap, x, y);

            // This flag, "macspoof"'s flag below and "brute"'s flag further down are each only
            // ever set to true here. None of them is cleared in this method.
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.canTeleport = true;

            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;

            // HomeFirewall.health is static and changed relatively. "lens" subtracts 3 and "macro"
            // later adds 3, so with both present the net change is zero: for example, 10 becomes 7
            // and then 10 again. The result depends on whatever health held before this call.
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;

            // The laser is placed at (30,15), which is also a wall cell in levelMap, and it is
            // given TypeOfBarrier.Barrier and Direction.Left. Going left along row 15, the open
            // run is columns 22-29, up to the wall at column 21.
            if (CommandList.commandList.Contains("buzz"))
                new EnemyLaser(new char[] { 'X' }, new Point(30, 15), GameConstants.frameRate, TypeOfBarrier.Barrier, Direction.Left, 5);

            // Ports only appear while they aren't fixed
            if (!CommandList.commandList.Contains("fixprt"))
            {
                // "mkprt" and "shwprt" make identical CreatePort calls, so with both present two
                // calls run. "fixprt" suppresses both.
                if (CommandList.commandList.Contains("mkprt"))
                    CreatePort(true, false, levelMap, x, y);

                if (CommandList.commandList.Contains("shwprt"))
                    CreatePort(true, false, levelMap, x, y);
            }

            // Player flag, set only when "brute" is present.
            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;

            // The force field goes at Point.Zero, the top-left cell, which the top-left staircase
            // marked OutOfLevel. It is typed EnemyDeath.
            if (CommandList.commandList.Contains("ffld"))
                new ForceField(new char[] { 'X' }, Point.Zero, GameConstants.frameRate, TypeOfBarrier.EnemyDeath);

            // A static field on Enemy, shared by the type as a whole rather than set on one enemy.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            // This raises the player's trap count only. Unlike "ubmb" below, it places nothing
            // through CreateTrap.
            if (CommandList.commandList.Contains("xtubmb"))
                Gameplay.player.Traps += 1;

            // A single extra trap
            if (CommandList.commandList.Contains("ubmb"))
            {
                // numOfTraps is inherited state. It is saved, set to 1 for the duration of this
                // one CreateTrap call, and then restored. Example: with numOfTraps at 3, it reads
                // 1 during the call and 3 again afterwards. The earlier trap calls already ran
                // with the original value.
                byte previousTraps = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = previousTraps;
            }

            // This runs after the "lens" check, and the two cancel when both are present.
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;

            #endregion

            // The spawn point is placed last, after every command effect. It sits at (17,23), just
            // left of the wall at (18,23) in the row 22-23 corridor, with TypeOfBarrier.SpawnPoint
            // and EnemyType.Spyware.
            new EnemySpawn(new char[] { '}' }, new Point(17, 23), GameConstants.frameRate, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
        }
        #endregion
    }
}
