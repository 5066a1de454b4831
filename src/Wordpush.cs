/*
 * Builds one fixed level. It creates the level's spyware, viruses, worms, home servers, firewalls
 * and question riddles, writes wall and off-map cells into the caller's two grids, then applies
 * effects picked by the strings in CommandList.commandList. The command list is read twice: at the
 * start, where sprs, frzvirus, snk and frzworm change the list or set speed flags, and again near
 * the end. Entries added at the start, such as mkprt, are therefore seen by the later checks.
 * levelMap receives TypeOfBarrier values and mapDimension receives display characters, both
 * indexed as [column, row] with the same coordinates the Point arguments use. Beyond the two
 * grids, the effects land in members reached through type names (Virus, Worm, HomeFirewall, Enemy,
 * Gameplay.player) and in Gameplay.riddleList, which gains three to six riddles per call.
 */
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// Derives from MapMaster, from which it gets the members used here without qualification: the
    /// grid characters wallBlock and exitLeft, the trap counter numOfTraps, and the CreateTrap and
    /// CreatePort helpers. Its single method lays out this one level.
    /// </summary>
    class Wordpush : MapMaster
    {
        /// <summary>
        /// Both arrays must be at least 45 in the first index and 35 in the second, since writes
        /// reach [44, 34]. With smaller arrays an IndexOutOfRangeException stops the method
        /// partway, after the entities and riddles near the top have already been created. The
        /// arrays are filled element by element and never replaced. Cells this method does not
        /// write keep whatever the caller put in them. x and y are never read here; they are only
        /// forwarded to CreateTrap and CreatePort.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Holds the current numOfTraps while the single-trap commands near the end lower it to
            // 1. Because it is declared as byte, numOfTraps must convert to byte without a cast
            // for the assignments to compile.
            byte temp;

            // sprs works by adding mkprt, which the port check near the end then finds, so this
            // step must stay above that check. Each call appends one more mkprt while sprs stays
            // in the list. The later Contains check reacts the same to one copy as to several.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("mkprt");

            // Either frzvirus or snk turns on the virus speed flag. Only frzvirus is taken out of
            // the list afterwards, so snk is still listed when this method returns. This method
            // only ever sets the flag to true, never back to false.
            if (CommandList.commandList.Contains("frzvirus") || CommandList.commandList.Contains("snk"))
            {
                // The flag is set on the Virus type before any virus is created further down, so
                // the viruses made in this call are all created with it already on.
                Virus.doubleSpeed = true;

                // The removal also runs when only snk matched, in which case there is no frzvirus
                // entry to remove. Any exception thrown by Remove is caught by the empty catch,
                // and the method carries on to the worm check.
                try
                {
                    CommandList.commandList.Remove("frzvirus");
                }

                catch
                {
                }
            }

            // Same pattern for worms, but without the try/catch. frzworm is removed once its flag
            // is set, so the list no longer holds it; Worm.doubleSpeed is only ever set to true
            // here.
            if (CommandList.commandList.Contains("frzworm"))
            {
                // Set before the four worms below are created, the same ordering as the virus flag
                // above.
                Worm.doubleSpeed = true;
                CommandList.commandList.Remove("frzworm");
            }

            // SPYWARE Section
                new Spyware(new Point(16, 9), new[] { 'S', 'Z' }, 3);
                // Thirteen spyware enemies, each with the characters S and Z and the value 3.
                // Their results are not stored, so anything a Spyware does with the level must
                // happen inside its constructor. Six stand left of the central wall at columns 22
                // and 23 and seven right of it. Every position falls on a row with no horizontal
                // wall run: rows 5, 9, 17, 21 and 25.
                new Spyware(new Point(5, 9), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(11, 17), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(17, 21), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(5, 21), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(11, 25), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(34, 25), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(39, 21), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(29, 21), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(34, 17), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(39, 9), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(29, 9), new[] { 'S', 'Z' }, 3);
                new Spyware(new Point(34, 5), new[] { 'S', 'Z' }, 3);

            // VIRUS Section
                new Virus(new Point(11, 9), new[] { 'X', '+' }, 3);
                // Fourteen viruses whose character pairs cycle through four pairs in a fixed order
                // (X and +, @ and O, # and &, = and -). The fifth virus therefore reuses the first
                // one's pair, and the thirteenth and fourteenth restart the cycle. As with the
                // spyware, nothing keeps the created objects.
                new Virus(new Point(17, 17), new[] { '@', 'O' }, 3);
                new Virus(new Point(5, 17), new[] { '#', '&' }, 3);
                new Virus(new Point(11, 21), new[] { '=', '-' }, 3);
                new Virus(new Point(17, 25), new[] { 'X', '+' }, 3);
                new Virus(new Point(5, 25), new[] { '@', 'O' }, 3);
                new Virus(new Point(29, 25), new[] { '#', '&' }, 3);
                new Virus(new Point(39, 25), new[] { '=', '-' }, 3);
                new Virus(new Point(34, 21), new[] { 'X', '+' }, 3);
                new Virus(new Point(29, 17), new[] { '@', 'O' }, 3);
                new Virus(new Point(39, 17), new[] { '#', '&' }, 3);
                new Virus(new Point(34, 9), new[] { '=', '-' }, 3);
                new Virus(new Point(29, 5), new[] { 'X', '+' }, 3);
                new Virus(new Point(39, 5), new[] { '@', 'O' }, 3);

            // WORM section
                new Worm(new Point(8, 13), new[] { 'X' }, 3);
                // Four worms, each drawn with the single character X. Two are at row 13 and two at
                // row 29, one of each pair on each side of the central wall.
                new Worm(new Point(8, 29), new[] { 'X' }, 3);
                new Worm(new Point(32, 29), new[] { 'X' }, 3);
                new Worm(new Point(31, 13), new[] { 'X' }, 3);

            // SERVER Section
                // HomeServer Code
                    new HomeServer(new[] { 'H' }, new Point(20, 2), 3, TypeOfBarrier.Home);
                    // Four home-server cells form a 2 by 2 block at columns 20 and 21, rows 2 and
                    // 3, each typed TypeOfBarrier.Home. The walls written below touch the block at
                    // (21,1), (22,2), (22,3), (20,4) and (21,4), leaving openings such as (19,2)
                    // and (20,1).
                    new HomeServer(new[] { 'H' }, new Point(21, 2), 3, TypeOfBarrier.Home);
                    new HomeServer(new[] { 'H' }, new Point(20, 3), 3, TypeOfBarrier.Home);
                    new HomeServer(new[] { 'H' }, new Point(21, 3), 3, TypeOfBarrier.Home);

                // HomeFirewall Code
                if (!CommandList.commandList.Contains("dstry"))
                {
                    // Unless dstry is listed, three home firewall cells fill column 7 at rows 4, 5
                    // and 6. That is the full height of the corridor between the wall runs on rows
                    // 3 and 7, so any horizontal route through those rows crosses one of these
                    // cells. Each carries TypeOfBarrier.EnemyDeath and the flag true.
                    new HomeFirewall(new[] { '$', '*' }, new Point(7, 4), 3, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new[] { '$', '*' }, new Point(7, 5), 3, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new[] { '$', '*' }, new Point(7, 6), 3, true, TypeOfBarrier.EnemyDeath);
                }

                // EnemyFirewall Code
                    // CASE #1: NO COMMANDS
                    Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(1, 32), 3, new EnemyFirewall(new[] { '$', '*' }, new Point(42, 14), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                    // The riddle just added sits at (1,32) and holds a firewall at (42,14) tagged
                    // with the integer 1. riddleList[Count - 1] refers to that riddle only because
                    // nothing else is added to riddleList between the Add and these assignments;
                    // an Add inserted in between would send the question to the wrong riddle.
                    // ezpuzz picks the first question set and its absence the second, and this
                    // choice is repeated for every riddle below.
                    if (CommandList.commandList.Contains("ezpuzz"))
                    {
                        // The question text goes through Game1.WordWrap with 0 and the safe-area
                        // width before it is stored on the riddle, so the stored string is the
                        // result of that call, not the raw literal.
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How much video memory is required for a SXGA to run in true color?", 0, Game1.safeArea.Width);
                        // MakeChoices takes four answer strings and a trailing integer. Across
                        // this method the trailing integers run from 0 to 3, the same range as
                        // zero-based positions among four strings.
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1 MB", "2 MB", "4 MB", "8 MB", 2);
                    }

                    else
                    {
                        // The default question for the first riddle, used whenever ezpuzz is
                        // absent. Its trailing integer, 2, matches the ezpuzz branch above.
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which type of hard drive connector below does not exist?", 0, Game1.safeArea.Width);
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("SCSI", "ATA", "RAID", "SATA", 2);
                    }

                    // (43,14) extends the integer-1 firewall at (42,14), so the two cover columns
                    // 42 and 43 of row 14, right up to the outer wall at (44,14).
                    new EnemyFirewall(new[] { '$', '*' }, new Point(43, 14), 3, 1, TypeOfBarrier.EnemyFirewall);

                    // The same integer-1 group continues at the left edge with (1,14), (2,14) and
                    // (2,15), beside the outer wall at column 0 and the row-15 run that starts at
                    // column 3.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(1, 14), 3, 1, TypeOfBarrier.EnemyFirewall);
                    new EnemyFirewall(new[] { '$', '*' }, new Point(2, 14), 3, 1, TypeOfBarrier.EnemyFirewall);
                    new EnemyFirewall(new[] { '$', '*' }, new Point(2, 15), 3, 1, TypeOfBarrier.EnemyFirewall);

                    // (26,1) and (26,2) fill column 26 in the only two open rows between the wall
                    // runs on rows 0 and 3 there. This closes the corridor just right of the exit
                    // cells at columns 24 and 25. The encryption cells at column 27, added under
                    // encrypt, sit directly behind them.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(26, 1), 3, 1, TypeOfBarrier.EnemyFirewall);
                    new EnemyFirewall(new[] { '$', '*' }, new Point(26, 2), 3, 1, TypeOfBarrier.EnemyFirewall);

                    // CASE #2: NO COMMANDS
                    Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(26, 16), 3, new EnemyFirewall(new[] { '$', '*' }, new Point(24, 15), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                    // Second riddle, at (26,16), holding a firewall at (24,15) tagged with the
                    // integer 2. It relies on the same last-added addressing as the first.
                    if (CommandList.commandList.Contains("ezpuzz"))
                    {
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following was the original sound format?", 0, Game1.safeArea.Width);
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("PCM", "MP3", "MIDI", "EAX", 0);
                    }

                    else
                    {
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does CRT stand for?", 0, Game1.safeArea.Width);
                        // The trailing integer 2 here is again one of the four positions 0 to 3.
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Copper Ray Tube", "C-Ray tubing", "Cathode Ray Tube", "Central Ray Tube", 2);
                    }

                    // (24,15) and (25,15), with the riddle's own cell at (24,15), fill row 15
                    // between the central wall at column 23 and the right run that starts at 26.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(25, 15), 3, 2, TypeOfBarrier.EnemyFirewall);

                    // (24,16) is the single gap in row 16 between the central wall and the wall at
                    // (25,16), so the three integer-2 cells here close both rows at that spot.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(24, 16), 3, 2, TypeOfBarrier.EnemyFirewall);

                    // (1,31) and (2,31) fill the gap in row 31 between the outer wall at 0 and the
                    // left run starting at 3. They carry the same integer 2 as the cells near the
                    // centre.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(1, 31), 3, 2, TypeOfBarrier.EnemyFirewall);
                    new EnemyFirewall(new[] { '$', '*' }, new Point(2, 31), 3, 2, TypeOfBarrier.EnemyFirewall);

                    // CASE #3: NO COMMANDS
                    Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(3, 28), 3, new EnemyFirewall(new[] { '$', '*' }, new Point(22, 32), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                    // Third riddle, at (3,28), holding a firewall at (22,32) tagged with the
                    // integer 3.
                    if (CommandList.commandList.Contains("ezpuzz"))
                    {
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the benefit to adding RAM on a shared memory laptop?", 0, Game1.safeArea.Width);
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Battery Life Boost", "Video Performance Boost", "System Performance Boost", "CPU Performance Boost", 2);
                    }

                    else
                    {
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does LCD usually stand for?", 0, Game1.safeArea.Width);
                        // This default set's trailing integer is 0, the first of the four
                        // positions, unlike the ezpuzz set above, which uses 2.
                        Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Liquid Crystal Display", "Liquid Crystal Device", "Line Cathode Display", "Line Cathode Device", 0);
                    }

                    // (22,32) and (23,32) fill the only gap in the central double wall. Row 32 has
                    // no wall at columns 22 and 23, while every other row from 1 to 34 does, so
                    // these two firewall cells are all that separate the halves there.
                    new EnemyFirewall(new[] { '$', '*' }, new Point(23, 32), 3, 3, TypeOfBarrier.EnemyFirewall);

                    // With crte, a fourth riddle at (3,16) and three integer-4 firewall cells are
                    // created. Without it those cells are not written and keep whatever the caller
                    // set, and riddleList gains one riddle fewer.
                    if (CommandList.commandList.Contains("crte"))
                    {
                        // CASE #4: WITH COMMAND OTHER THAN NO COMMANDS
                        Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(3, 16), 3, new EnemyFirewall(new[] { '$', '*' }, new Point(1, 20), 3, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

                        // The ezpuzz choice works as it does for the first three riddles, still
                        // addressing the riddle added just before.
                        if (CommandList.commandList.Contains("ezpuzz"))
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How do inkjet printers place ink on paper?", 0, Game1.safeArea.Width);
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Pressure plate", "static discharge", "Electroconductive plates", "Simply pokes the paper", 2);
                        }

                        else
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the term to split a drive into separate pieces?", 0, Game1.safeArea.Width);
                            // Trailing integer 3, the last of the four positions, is used only
                            // here in this method.
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Volumize", "Split", "Format", "Partition", 3);
                        }

                        // (1,19) and (2,19) fill the left-edge opening of row 19, between the
                        // outer wall and the run starting at 3. The riddle's own cell (1,20) is
                        // the one open cell of row 20 between the walls at 0 and 2.
                        new EnemyFirewall(new[] { '$', '*' }, new Point(1, 19), 3, 4, TypeOfBarrier.EnemyFirewall);

                        new EnemyFirewall(new[] { '$', '*' }, new Point(2, 19), 3, 4, TypeOfBarrier.EnemyFirewall);
                    }

                    // encrypt adds two riddles whose barriers are EnemyEncryption cells at (27,1)
                    // and (27,2), both tagged 1 and drawn with # and *. They stand right behind
                    // the integer-1 firewalls in column 26, so that corridor is doubled when
                    // encrypt is listed. With crte and encrypt both present, riddleList gains six
                    // riddles in this call, against three when neither is present.
                    if (CommandList.commandList.Contains("encrypt"))
                    {
                        // CASE #5: WITH COMMAND OTHER THAN NO COMMANDS
                        Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(43, 15), 3, new EnemyEncryption(new[] { '#', '*' }, new Point(27, 1), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));

                        // Fifth riddle, at (43,15), just right of the row-15 run that ends at 42
                        // and below the firewall cells at (42,14) and (43,14).
                        if (CommandList.commandList.Contains("ezpuzz"))
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which uses multimode fiber cabling?", 0, Game1.safeArea.Width);
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1000BaseSX", "1000BaseLX", "1000BaseFC", "1000BaseMX", 0);
                        }

                        else
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's used to make hardware readable on an operating system?", 0, Game1.safeArea.Width);
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Power cables", "DIP Switches", "Drivers", "Sockets", 2);
                        }

                        // CASE #6
                        Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(1, 15), 3, new EnemyEncryption(new[] { '#', '*' }, new Point(27, 2), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));

                        // Sixth riddle, at (1,15), directly under the firewall cell at (1,14) and
                        // beside the one at (2,15). It is added after the fifth, so Count - 1 now
                        // refers to it.
                        if (CommandList.commandList.Contains("ezpuzz"))
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following backs up drives and then clears the archive bit?", 0, Game1.safeArea.Width);
                            // The trailing integer 1 here and in the default set below is the
                            // second of the four positions.
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Full", "Incremental", "Decremental", "Half", 1);
                        }

                        else
                        {
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the purpose of the CPU fan?", 0, Game1.safeArea.Width);
                            Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("To speed up the CPU", "To cool the CPU down", "To keep the CPU warm", "Keeps the PC quiet", 1);
                        }
                    }

            // EXIT CODE
                new EnemyServer(new[] { 'E' }, new Point(24, 2), 3, TypeOfBarrier.Exit);
                // The exit cells at (24,2) and (24,3) are typed Exit. The cells just right of them
                // at column 25 get the exitLeft character in mapDimension only. levelMap at (25,2)
                // and (25,3) is not written anywhere in this method, so its type stays whatever
                // the caller put there.
                mapDimension[25, 2] = exitLeft;

                // Second exit cell, one row below the first; the two rows match the 2-row height
                // of the home-server block on the other side of the central wall.
                new EnemyServer(new[] { 'E' }, new Point(24, 3), 3, TypeOfBarrier.Exit);
                mapDimension[25, 3] = exitLeft;

            // Borders
            #region Origin coordinates:
            levelMap[2, 0] = TypeOfBarrier.Barrier;
            // Each wall cell is written twice: a Barrier type in levelMap and the wallBlock
            // character in mapDimension. The two writes for a cell must stay paired, or that
            // cell's type and character will disagree.
            mapDimension[2, 0] = wallBlock;

            // Row 0 is walled at columns 2 to 21 and 24 to 42. Columns 0, 1, 22, 23, 43 and 44 of
            // this row are marked OutOfLevel further down instead.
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

            levelMap[32, 0] = TypeOfBarrier.Barrier;
            mapDimension[32, 0] = wallBlock;

            levelMap[33, 0] = TypeOfBarrier.Barrier;
            mapDimension[33, 0] = wallBlock;

            levelMap[34, 0] = TypeOfBarrier.Barrier;
            mapDimension[34, 0] = wallBlock;

            levelMap[35, 0] = TypeOfBarrier.Barrier;
            mapDimension[35, 0] = wallBlock;

            levelMap[36, 0] = TypeOfBarrier.Barrier;
            mapDimension[36, 0] = wallBlock;

            levelMap[37, 0] = TypeOfBarrier.Barrier;
            mapDimension[37, 0] = wallBlock;

            levelMap[38, 0] = TypeOfBarrier.Barrier;
            mapDimension[38, 0] = wallBlock;

            levelMap[39, 0] = TypeOfBarrier.Barrier;
            mapDimension[39, 0] = wallBlock;

            levelMap[40, 0] = TypeOfBarrier.Barrier;
            mapDimension[40, 0] = wallBlock;

            levelMap[41, 0] = TypeOfBarrier.Barrier;
            mapDimension[41, 0] = wallBlock;

            levelMap[42, 0] = TypeOfBarrier.Barrier;
            mapDimension[42, 0] = wallBlock;

            // Row 1 walls are at 1, 2, 21 to 24, 42 and 43. Together with row 0 they step the
            // outline inward at both top corners and around the home-server and exit area.
            levelMap[1, 1] = TypeOfBarrier.Barrier;
            mapDimension[1, 1] = wallBlock;

            levelMap[2, 1] = TypeOfBarrier.Barrier;
            mapDimension[2, 1] = wallBlock;

            levelMap[21, 1] = TypeOfBarrier.Barrier;
            mapDimension[21, 1] = wallBlock;

            levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;

            levelMap[23, 1] = TypeOfBarrier.Barrier;
            mapDimension[23, 1] = wallBlock;

            levelMap[24, 1] = TypeOfBarrier.Barrier;
            mapDimension[24, 1] = wallBlock;

            levelMap[42, 1] = TypeOfBarrier.Barrier;
            mapDimension[42, 1] = wallBlock;

            levelMap[43, 1] = TypeOfBarrier.Barrier;
            mapDimension[43, 1] = wallBlock;

            // Row 2 walls are at 0, 1, 22, 23, 43 and 44. Columns 22 and 23 start the central
            // double wall, which continues down every row to 34 except row 32.
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;

            levelMap[1, 2] = TypeOfBarrier.Barrier;
            mapDimension[1, 2] = wallBlock;

            levelMap[22, 2] = TypeOfBarrier.Barrier;
            mapDimension[22, 2] = wallBlock;

            levelMap[23, 2] = TypeOfBarrier.Barrier;
            mapDimension[23, 2] = wallBlock;

            levelMap[43, 2] = TypeOfBarrier.Barrier;
            mapDimension[43, 2] = wallBlock;

            levelMap[44, 2] = TypeOfBarrier.Barrier;
            mapDimension[44, 2] = wallBlock;

            // Row 3 holds the first of eight horizontal runs, on rows 3, 7, 11, 15, 19, 23, 27 and
            // 31. Each spans columns 3 to 19 on the left and starts at 26 on the right. Here the
            // right run ends at 41, as on row 31, while the six runs in between end at 42.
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

            levelMap[10, 3] = TypeOfBarrier.Barrier;
            mapDimension[10, 3] = wallBlock;

            levelMap[11, 3] = TypeOfBarrier.Barrier;
            mapDimension[11, 3] = wallBlock;

            levelMap[12, 3] = TypeOfBarrier.Barrier;
            mapDimension[12, 3] = wallBlock;

            levelMap[13, 3] = TypeOfBarrier.Barrier;
            mapDimension[13, 3] = wallBlock;

            levelMap[14, 3] = TypeOfBarrier.Barrier;
            mapDimension[14, 3] = wallBlock;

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

            levelMap[22, 3] = TypeOfBarrier.Barrier;
            mapDimension[22, 3] = wallBlock;

            levelMap[23, 3] = TypeOfBarrier.Barrier;
            mapDimension[23, 3] = wallBlock;

            levelMap[26, 3] = TypeOfBarrier.Barrier;
            mapDimension[26, 3] = wallBlock;

            levelMap[27, 3] = TypeOfBarrier.Barrier;
            mapDimension[27, 3] = wallBlock;

            levelMap[28, 3] = TypeOfBarrier.Barrier;
            mapDimension[28, 3] = wallBlock;

            levelMap[29, 3] = TypeOfBarrier.Barrier;
            mapDimension[29, 3] = wallBlock;

            levelMap[30, 3] = TypeOfBarrier.Barrier;
            mapDimension[30, 3] = wallBlock;

            levelMap[31, 3] = TypeOfBarrier.Barrier;
            mapDimension[31, 3] = wallBlock;

            levelMap[32, 3] = TypeOfBarrier.Barrier;
            mapDimension[32, 3] = wallBlock;

            levelMap[33, 3] = TypeOfBarrier.Barrier;
            mapDimension[33, 3] = wallBlock;

            levelMap[34, 3] = TypeOfBarrier.Barrier;
            mapDimension[34, 3] = wallBlock;

            levelMap[35, 3] = TypeOfBarrier.Barrier;
            mapDimension[35, 3] = wallBlock;

            levelMap[36, 3] = TypeOfBarrier.Barrier;
            mapDimension[36, 3] = wallBlock;

            levelMap[37, 3] = TypeOfBarrier.Barrier;
            mapDimension[37, 3] = wallBlock;

            levelMap[38, 3] = TypeOfBarrier.Barrier;
            mapDimension[38, 3] = wallBlock;

            levelMap[39, 3] = TypeOfBarrier.Barrier;
            mapDimension[39, 3] = wallBlock;

            levelMap[40, 3] = TypeOfBarrier.Barrier;
            mapDimension[40, 3] = wallBlock;

            levelMap[41, 3] = TypeOfBarrier.Barrier;
            mapDimension[41, 3] = wallBlock;

            levelMap[44, 3] = TypeOfBarrier.Barrier;
            mapDimension[44, 3] = wallBlock;

            // Row 4 walls are at 0, 2, 20 to 25, 42 and 44. Rows 4, 12, 20 and 28 share the
            // pattern 0, 2, 20-25, 44, and only row 4 adds a wall at 42.
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;

            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;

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

            levelMap[42, 4] = TypeOfBarrier.Barrier;
            mapDimension[42, 4] = wallBlock;

            levelMap[44, 4] = TypeOfBarrier.Barrier;
            mapDimension[44, 4] = wallBlock;

            // Rows 5 and 6 have only the outer walls at 0 and 44 and the central pair 22, 23. The
            // same plain pattern repeats in each pair of rows between runs, such as 9-10, 13-14,
            // 17-18 and 29-30.
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;

            levelMap[22, 5] = TypeOfBarrier.Barrier;
            mapDimension[22, 5] = wallBlock;

            levelMap[23, 5] = TypeOfBarrier.Barrier;
            mapDimension[23, 5] = wallBlock;

            levelMap[44, 5] = TypeOfBarrier.Barrier;
            mapDimension[44, 5] = wallBlock;

            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;

            levelMap[22, 6] = TypeOfBarrier.Barrier;
            mapDimension[22, 6] = wallBlock;

            levelMap[23, 6] = TypeOfBarrier.Barrier;
            mapDimension[23, 6] = wallBlock;

            levelMap[44, 6] = TypeOfBarrier.Barrier;
            mapDimension[44, 6] = wallBlock;

            // The run on row 7 spans 3 to 19 and 26 to 42, so its right side reaches one column
            // further than on row 3, leaving only column 43 open before the outer wall at 44.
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

            levelMap[7, 7] = TypeOfBarrier.Barrier;
            mapDimension[7, 7] = wallBlock;

            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;

            levelMap[9, 7] = TypeOfBarrier.Barrier;
            mapDimension[9, 7] = wallBlock;

            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;

            levelMap[11, 7] = TypeOfBarrier.Barrier;
            mapDimension[11, 7] = wallBlock;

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

            levelMap[22, 7] = TypeOfBarrier.Barrier;
            mapDimension[22, 7] = wallBlock;

            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;

            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;

            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;

            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;

            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;

            levelMap[30, 7] = TypeOfBarrier.Barrier;
            mapDimension[30, 7] = wallBlock;

            levelMap[31, 7] = TypeOfBarrier.Barrier;
            mapDimension[31, 7] = wallBlock;

            levelMap[32, 7] = TypeOfBarrier.Barrier;
            mapDimension[32, 7] = wallBlock;

            levelMap[33, 7] = TypeOfBarrier.Barrier;
            mapDimension[33, 7] = wallBlock;

            levelMap[34, 7] = TypeOfBarrier.Barrier;
            mapDimension[34, 7] = wallBlock;

            levelMap[35, 7] = TypeOfBarrier.Barrier;
            mapDimension[35, 7] = wallBlock;

            levelMap[36, 7] = TypeOfBarrier.Barrier;
            mapDimension[36, 7] = wallBlock;

            levelMap[37, 7] = TypeOfBarrier.Barrier;
            mapDimension[37, 7] = wallBlock;

            levelMap[38, 7] = TypeOfBarrier.Barrier;
            mapDimension[38, 7] = wallBlock;

            levelMap[39, 7] = TypeOfBarrier.Barrier;
            mapDimension[39, 7] = wallBlock;

            levelMap[40, 7] = TypeOfBarrier.Barrier;
            mapDimension[40, 7] = wallBlock;

            levelMap[41, 7] = TypeOfBarrier.Barrier;
            mapDimension[41, 7] = wallBlock;

            levelMap[42, 7] = TypeOfBarrier.Barrier;
            mapDimension[42, 7] = wallBlock;

            levelMap[44, 7] = TypeOfBarrier.Barrier;
            mapDimension[44, 7] = wallBlock;

            // Row 8 walls are at 0, 1, 2, 20, 22, 23, 25, 43 and 44. Rows 8, 16 and 24 share this
            // pattern: 20 and 25 stand one cell off each side of the central pair, while 1-2 and
            // 43 narrow the outer edges.
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;

            levelMap[1, 8] = TypeOfBarrier.Barrier;
            mapDimension[1, 8] = wallBlock;

            levelMap[2, 8] = TypeOfBarrier.Barrier;
            mapDimension[2, 8] = wallBlock;

            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;

            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = wallBlock;

            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = wallBlock;

            levelMap[25, 8] = TypeOfBarrier.Barrier;
            mapDimension[25, 8] = wallBlock;

            levelMap[43, 8] = TypeOfBarrier.Barrier;
            mapDimension[43, 8] = wallBlock;

            levelMap[44, 8] = TypeOfBarrier.Barrier;
            mapDimension[44, 8] = wallBlock;

            // A plain row, with walls only at 0, 22, 23 and 44, matching rows 5 and 6.
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;

            levelMap[22, 9] = TypeOfBarrier.Barrier;
            mapDimension[22, 9] = wallBlock;

            levelMap[23, 9] = TypeOfBarrier.Barrier;
            mapDimension[23, 9] = wallBlock;

            levelMap[44, 9] = TypeOfBarrier.Barrier;
            mapDimension[44, 9] = wallBlock;

            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;

            levelMap[22, 10] = TypeOfBarrier.Barrier;
            mapDimension[22, 10] = wallBlock;

            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;

            levelMap[44, 10] = TypeOfBarrier.Barrier;
            mapDimension[44, 10] = wallBlock;

            // The run on row 11 has the same extent as row 7's: 3 to 19 and 26 to 42.
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;

            levelMap[3, 11] = TypeOfBarrier.Barrier;
            mapDimension[3, 11] = wallBlock;

            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;

            levelMap[5, 11] = TypeOfBarrier.Barrier;
            mapDimension[5, 11] = wallBlock;

            levelMap[6, 11] = TypeOfBarrier.Barrier;
            mapDimension[6, 11] = wallBlock;

            levelMap[7, 11] = TypeOfBarrier.Barrier;
            mapDimension[7, 11] = wallBlock;

            levelMap[8, 11] = TypeOfBarrier.Barrier;
            mapDimension[8, 11] = wallBlock;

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

            levelMap[22, 11] = TypeOfBarrier.Barrier;
            mapDimension[22, 11] = wallBlock;

            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;

            levelMap[26, 11] = TypeOfBarrier.Barrier;
            mapDimension[26, 11] = wallBlock;

            levelMap[27, 11] = TypeOfBarrier.Barrier;
            mapDimension[27, 11] = wallBlock;

            levelMap[28, 11] = TypeOfBarrier.Barrier;
            mapDimension[28, 11] = wallBlock;

            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;

            levelMap[30, 11] = TypeOfBarrier.Barrier;
            mapDimension[30, 11] = wallBlock;

            levelMap[31, 11] = TypeOfBarrier.Barrier;
            mapDimension[31, 11] = wallBlock;

            levelMap[32, 11] = TypeOfBarrier.Barrier;
            mapDimension[32, 11] = wallBlock;

            levelMap[33, 11] = TypeOfBarrier.Barrier;
            mapDimension[33, 11] = wallBlock;

            levelMap[34, 11] = TypeOfBarrier.Barrier;
            mapDimension[34, 11] = wallBlock;

            levelMap[35, 11] = TypeOfBarrier.Barrier;
            mapDimension[35, 11] = wallBlock;

            levelMap[36, 11] = TypeOfBarrier.Barrier;
            mapDimension[36, 11] = wallBlock;

            levelMap[37, 11] = TypeOfBarrier.Barrier;
            mapDimension[37, 11] = wallBlock;

            levelMap[38, 11] = TypeOfBarrier.Barrier;
            mapDimension[38, 11] = wallBlock;

            levelMap[39, 11] = TypeOfBarrier.Barrier;
            mapDimension[39, 11] = wallBlock;

            levelMap[40, 11] = TypeOfBarrier.Barrier;
            mapDimension[40, 11] = wallBlock;

            levelMap[41, 11] = TypeOfBarrier.Barrier;
            mapDimension[41, 11] = wallBlock;

            levelMap[42, 11] = TypeOfBarrier.Barrier;
            mapDimension[42, 11] = wallBlock;

            levelMap[44, 11] = TypeOfBarrier.Barrier;
            mapDimension[44, 11] = wallBlock;

            // Row 12 repeats row 4's pattern without the wall at 42. The Virus spawn point added
            // at the end of the method sits at (19,12), next to the wall at (20,12).
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;

            levelMap[2, 12] = TypeOfBarrier.Barrier;
            mapDimension[2, 12] = wallBlock;

            levelMap[20, 12] = TypeOfBarrier.Barrier;
            mapDimension[20, 12] = wallBlock;

            levelMap[21, 12] = TypeOfBarrier.Barrier;
            mapDimension[21, 12] = wallBlock;

            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;

            levelMap[23, 12] = TypeOfBarrier.Barrier;
            mapDimension[23, 12] = wallBlock;

            levelMap[24, 12] = TypeOfBarrier.Barrier;
            mapDimension[24, 12] = wallBlock;

            levelMap[25, 12] = TypeOfBarrier.Barrier;
            mapDimension[25, 12] = wallBlock;

            levelMap[44, 12] = TypeOfBarrier.Barrier;
            mapDimension[44, 12] = wallBlock;

            // A plain row. The worms at (8,13) and (31,13) start in this row.
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;

            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;

            levelMap[23, 13] = TypeOfBarrier.Barrier;
            mapDimension[23, 13] = wallBlock;

            levelMap[44, 13] = TypeOfBarrier.Barrier;
            mapDimension[44, 13] = wallBlock;

            // Row 14 has walls only at 0, 22, 23 and 44. The integer-1 firewall cells at (1,14),
            // (2,14), (42,14) and (43,14) occupy its outer openings.
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;

            levelMap[22, 14] = TypeOfBarrier.Barrier;
            mapDimension[22, 14] = wallBlock;

            levelMap[23, 14] = TypeOfBarrier.Barrier;
            mapDimension[23, 14] = wallBlock;

            levelMap[44, 14] = TypeOfBarrier.Barrier;
            mapDimension[44, 14] = wallBlock;

            // Run on row 15. (24,15) and (25,15), between the central pair and the right run's
            // start at 26, are held by integer-2 firewall cells rather than walls.
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;

            levelMap[3, 15] = TypeOfBarrier.Barrier;
            mapDimension[3, 15] = wallBlock;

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

            levelMap[10, 15] = TypeOfBarrier.Barrier;
            mapDimension[10, 15] = wallBlock;

            levelMap[11, 15] = TypeOfBarrier.Barrier;
            mapDimension[11, 15] = wallBlock;

            levelMap[12, 15] = TypeOfBarrier.Barrier;
            mapDimension[12, 15] = wallBlock;

            levelMap[13, 15] = TypeOfBarrier.Barrier;
            mapDimension[13, 15] = wallBlock;

            levelMap[14, 15] = TypeOfBarrier.Barrier;
            mapDimension[14, 15] = wallBlock;

            levelMap[15, 15] = TypeOfBarrier.Barrier;
            mapDimension[15, 15] = wallBlock;

            levelMap[16, 15] = TypeOfBarrier.Barrier;
            mapDimension[16, 15] = wallBlock;

            levelMap[17, 15] = TypeOfBarrier.Barrier;
            mapDimension[17, 15] = wallBlock;

            levelMap[18, 15] = TypeOfBarrier.Barrier;
            mapDimension[18, 15] = wallBlock;

            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = wallBlock;

            levelMap[22, 15] = TypeOfBarrier.Barrier;
            mapDimension[22, 15] = wallBlock;

            levelMap[23, 15] = TypeOfBarrier.Barrier;
            mapDimension[23, 15] = wallBlock;

            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = wallBlock;

            levelMap[27, 15] = TypeOfBarrier.Barrier;
            mapDimension[27, 15] = wallBlock;

            levelMap[28, 15] = TypeOfBarrier.Barrier;
            mapDimension[28, 15] = wallBlock;

            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;

            levelMap[30, 15] = TypeOfBarrier.Barrier;
            mapDimension[30, 15] = wallBlock;

            levelMap[31, 15] = TypeOfBarrier.Barrier;
            mapDimension[31, 15] = wallBlock;

            levelMap[32, 15] = TypeOfBarrier.Barrier;
            mapDimension[32, 15] = wallBlock;

            levelMap[33, 15] = TypeOfBarrier.Barrier;
            mapDimension[33, 15] = wallBlock;

            levelMap[34, 15] = TypeOfBarrier.Barrier;
            mapDimension[34, 15] = wallBlock;

            levelMap[35, 15] = TypeOfBarrier.Barrier;
            mapDimension[35, 15] = wallBlock;

            levelMap[36, 15] = TypeOfBarrier.Barrier;
            mapDimension[36, 15] = wallBlock;

            levelMap[37, 15] = TypeOfBarrier.Barrier;
            mapDimension[37, 15] = wallBlock;

            levelMap[38, 15] = TypeOfBarrier.Barrier;
            mapDimension[38, 15] = wallBlock;

            levelMap[39, 15] = TypeOfBarrier.Barrier;
            mapDimension[39, 15] = wallBlock;

            levelMap[40, 15] = TypeOfBarrier.Barrier;
            mapDimension[40, 15] = wallBlock;

            levelMap[41, 15] = TypeOfBarrier.Barrier;
            mapDimension[41, 15] = wallBlock;

            levelMap[42, 15] = TypeOfBarrier.Barrier;
            mapDimension[42, 15] = wallBlock;

            levelMap[44, 15] = TypeOfBarrier.Barrier;
            mapDimension[44, 15] = wallBlock;

            // Row 16 repeats row 8. (24,16), the single gap between 23 and 25, is the third
            // integer-2 cell, and (26,16), just past 25, holds the second riddle.
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;

            levelMap[1, 16] = TypeOfBarrier.Barrier;
            mapDimension[1, 16] = wallBlock;

            levelMap[2, 16] = TypeOfBarrier.Barrier;
            mapDimension[2, 16] = wallBlock;

            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;

            levelMap[22, 16] = TypeOfBarrier.Barrier;
            mapDimension[22, 16] = wallBlock;

            levelMap[23, 16] = TypeOfBarrier.Barrier;
            mapDimension[23, 16] = wallBlock;

            levelMap[25, 16] = TypeOfBarrier.Barrier;
            mapDimension[25, 16] = wallBlock;

            levelMap[43, 16] = TypeOfBarrier.Barrier;
            mapDimension[43, 16] = wallBlock;

            levelMap[44, 16] = TypeOfBarrier.Barrier;
            mapDimension[44, 16] = wallBlock;

            // A plain row. Spyware and viruses at row 17 stand in it on both sides of the central
            // wall.
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;

            levelMap[22, 17] = TypeOfBarrier.Barrier;
            mapDimension[22, 17] = wallBlock;

            levelMap[23, 17] = TypeOfBarrier.Barrier;
            mapDimension[23, 17] = wallBlock;

            levelMap[44, 17] = TypeOfBarrier.Barrier;
            mapDimension[44, 17] = wallBlock;

            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;

            levelMap[22, 18] = TypeOfBarrier.Barrier;
            mapDimension[22, 18] = wallBlock;

            levelMap[23, 18] = TypeOfBarrier.Barrier;
            mapDimension[23, 18] = wallBlock;

            levelMap[44, 18] = TypeOfBarrier.Barrier;
            mapDimension[44, 18] = wallBlock;

            // Run on row 19. Its left-edge opening at columns 1 and 2 is where the crte firewall
            // cells (1,19) and (2,19) go.
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;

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

            levelMap[22, 19] = TypeOfBarrier.Barrier;
            mapDimension[22, 19] = wallBlock;

            levelMap[23, 19] = TypeOfBarrier.Barrier;
            mapDimension[23, 19] = wallBlock;

            levelMap[26, 19] = TypeOfBarrier.Barrier;
            mapDimension[26, 19] = wallBlock;

            levelMap[27, 19] = TypeOfBarrier.Barrier;
            mapDimension[27, 19] = wallBlock;

            levelMap[28, 19] = TypeOfBarrier.Barrier;
            mapDimension[28, 19] = wallBlock;

            levelMap[29, 19] = TypeOfBarrier.Barrier;
            mapDimension[29, 19] = wallBlock;

            levelMap[30, 19] = TypeOfBarrier.Barrier;
            mapDimension[30, 19] = wallBlock;

            levelMap[31, 19] = TypeOfBarrier.Barrier;
            mapDimension[31, 19] = wallBlock;

            levelMap[32, 19] = TypeOfBarrier.Barrier;
            mapDimension[32, 19] = wallBlock;

            levelMap[33, 19] = TypeOfBarrier.Barrier;
            mapDimension[33, 19] = wallBlock;

            levelMap[34, 19] = TypeOfBarrier.Barrier;
            mapDimension[34, 19] = wallBlock;

            levelMap[35, 19] = TypeOfBarrier.Barrier;
            mapDimension[35, 19] = wallBlock;

            levelMap[36, 19] = TypeOfBarrier.Barrier;
            mapDimension[36, 19] = wallBlock;

            levelMap[37, 19] = TypeOfBarrier.Barrier;
            mapDimension[37, 19] = wallBlock;

            levelMap[38, 19] = TypeOfBarrier.Barrier;
            mapDimension[38, 19] = wallBlock;

            levelMap[39, 19] = TypeOfBarrier.Barrier;
            mapDimension[39, 19] = wallBlock;

            levelMap[40, 19] = TypeOfBarrier.Barrier;
            mapDimension[40, 19] = wallBlock;

            levelMap[41, 19] = TypeOfBarrier.Barrier;
            mapDimension[41, 19] = wallBlock;

            levelMap[42, 19] = TypeOfBarrier.Barrier;
            mapDimension[42, 19] = wallBlock;

            levelMap[44, 19] = TypeOfBarrier.Barrier;
            mapDimension[44, 19] = wallBlock;

            // Row 20 repeats row 12's pattern. (1,20), between the walls at 0 and 2, holds the
            // fourth riddle's own firewall cell when crte is listed.
            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = wallBlock;

            levelMap[2, 20] = TypeOfBarrier.Barrier;
            mapDimension[2, 20] = wallBlock;

            levelMap[20, 20] = TypeOfBarrier.Barrier;
            mapDimension[20, 20] = wallBlock;

            levelMap[21, 20] = TypeOfBarrier.Barrier;
            mapDimension[21, 20] = wallBlock;

            levelMap[22, 20] = TypeOfBarrier.Barrier;
            mapDimension[22, 20] = wallBlock;

            levelMap[23, 20] = TypeOfBarrier.Barrier;
            mapDimension[23, 20] = wallBlock;

            levelMap[24, 20] = TypeOfBarrier.Barrier;
            mapDimension[24, 20] = wallBlock;

            levelMap[25, 20] = TypeOfBarrier.Barrier;
            mapDimension[25, 20] = wallBlock;

            levelMap[44, 20] = TypeOfBarrier.Barrier;
            mapDimension[44, 20] = wallBlock;

            // A plain row, home to spyware at (5,21), (17,21), (29,21) and (39,21) and the viruses
            // at (11,21) and (34,21).
            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = wallBlock;

            levelMap[22, 21] = TypeOfBarrier.Barrier;
            mapDimension[22, 21] = wallBlock;

            levelMap[23, 21] = TypeOfBarrier.Barrier;
            mapDimension[23, 21] = wallBlock;

            levelMap[44, 21] = TypeOfBarrier.Barrier;
            mapDimension[44, 21] = wallBlock;

            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = wallBlock;

            levelMap[22, 22] = TypeOfBarrier.Barrier;
            mapDimension[22, 22] = wallBlock;

            levelMap[23, 22] = TypeOfBarrier.Barrier;
            mapDimension[23, 22] = wallBlock;

            levelMap[44, 22] = TypeOfBarrier.Barrier;
            mapDimension[44, 22] = wallBlock;

            // Run on row 23, again 3 to 19 and 26 to 42.
            levelMap[0, 23] = TypeOfBarrier.Barrier;
            mapDimension[0, 23] = wallBlock;

            levelMap[3, 23] = TypeOfBarrier.Barrier;
            mapDimension[3, 23] = wallBlock;

            levelMap[4, 23] = TypeOfBarrier.Barrier;
            mapDimension[4, 23] = wallBlock;

            levelMap[5, 23] = TypeOfBarrier.Barrier;
            mapDimension[5, 23] = wallBlock;

            levelMap[6, 23] = TypeOfBarrier.Barrier;
            mapDimension[6, 23] = wallBlock;

            levelMap[7, 23] = TypeOfBarrier.Barrier;
            mapDimension[7, 23] = wallBlock;

            levelMap[8, 23] = TypeOfBarrier.Barrier;
            mapDimension[8, 23] = wallBlock;

            levelMap[9, 23] = TypeOfBarrier.Barrier;
            mapDimension[9, 23] = wallBlock;

            levelMap[10, 23] = TypeOfBarrier.Barrier;
            mapDimension[10, 23] = wallBlock;

            levelMap[11, 23] = TypeOfBarrier.Barrier;
            mapDimension[11, 23] = wallBlock;

            levelMap[12, 23] = TypeOfBarrier.Barrier;
            mapDimension[12, 23] = wallBlock;

            levelMap[13, 23] = TypeOfBarrier.Barrier;
            mapDimension[13, 23] = wallBlock;

            levelMap[14, 23] = TypeOfBarrier.Barrier;
            mapDimension[14, 23] = wallBlock;

            levelMap[15, 23] = TypeOfBarrier.Barrier;
            mapDimension[15, 23] = wallBlock;

            levelMap[16, 23] = TypeOfBarrier.Barrier;
            mapDimension[16, 23] = wallBlock;

            levelMap[17, 23] = TypeOfBarrier.Barrier;
            mapDimension[17, 23] = wallBlock;

            levelMap[18, 23] = TypeOfBarrier.Barrier;
            mapDimension[18, 23] = wallBlock;

            levelMap[19, 23] = TypeOfBarrier.Barrier;
            mapDimension[19, 23] = wallBlock;

            levelMap[22, 23] = TypeOfBarrier.Barrier;
            mapDimension[22, 23] = wallBlock;

            levelMap[23, 23] = TypeOfBarrier.Barrier;
            mapDimension[23, 23] = wallBlock;

            levelMap[26, 23] = TypeOfBarrier.Barrier;
            mapDimension[26, 23] = wallBlock;

            levelMap[27, 23] = TypeOfBarrier.Barrier;
            mapDimension[27, 23] = wallBlock;

            levelMap[28, 23] = TypeOfBarrier.Barrier;
            mapDimension[28, 23] = wallBlock;

            levelMap[29, 23] = TypeOfBarrier.Barrier;
            mapDimension[29, 23] = wallBlock;

            levelMap[30, 23] = TypeOfBarrier.Barrier;
            mapDimension[30, 23] = wallBlock;

            levelMap[31, 23] = TypeOfBarrier.Barrier;
            mapDimension[31, 23] = wallBlock;

            levelMap[32, 23] = TypeOfBarrier.Barrier;
            mapDimension[32, 23] = wallBlock;

            levelMap[33, 23] = TypeOfBarrier.Barrier;
            mapDimension[33, 23] = wallBlock;

            levelMap[34, 23] = TypeOfBarrier.Barrier;
            mapDimension[34, 23] = wallBlock;

            levelMap[35, 23] = TypeOfBarrier.Barrier;
            mapDimension[35, 23] = wallBlock;

            levelMap[36, 23] = TypeOfBarrier.Barrier;
            mapDimension[36, 23] = wallBlock;

            levelMap[37, 23] = TypeOfBarrier.Barrier;
            mapDimension[37, 23] = wallBlock;

            levelMap[38, 23] = TypeOfBarrier.Barrier;
            mapDimension[38, 23] = wallBlock;

            levelMap[39, 23] = TypeOfBarrier.Barrier;
            mapDimension[39, 23] = wallBlock;

            levelMap[40, 23] = TypeOfBarrier.Barrier;
            mapDimension[40, 23] = wallBlock;

            levelMap[41, 23] = TypeOfBarrier.Barrier;
            mapDimension[41, 23] = wallBlock;

            levelMap[42, 23] = TypeOfBarrier.Barrier;
            mapDimension[42, 23] = wallBlock;

            levelMap[44, 23] = TypeOfBarrier.Barrier;
            mapDimension[44, 23] = wallBlock;

            // Row 24 repeats row 8's pattern, the third and last row to use it.
            levelMap[0, 24] = TypeOfBarrier.Barrier;
            mapDimension[0, 24] = wallBlock;

            levelMap[1, 24] = TypeOfBarrier.Barrier;
            mapDimension[1, 24] = wallBlock;

            levelMap[2, 24] = TypeOfBarrier.Barrier;
            mapDimension[2, 24] = wallBlock;

            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;

            levelMap[22, 24] = TypeOfBarrier.Barrier;
            mapDimension[22, 24] = wallBlock;

            levelMap[23, 24] = TypeOfBarrier.Barrier;
            mapDimension[23, 24] = wallBlock;

            levelMap[25, 24] = TypeOfBarrier.Barrier;
            mapDimension[25, 24] = wallBlock;

            levelMap[43, 24] = TypeOfBarrier.Barrier;
            mapDimension[43, 24] = wallBlock;

            levelMap[44, 24] = TypeOfBarrier.Barrier;
            mapDimension[44, 24] = wallBlock;

            // A plain row holding the row-25 spyware and viruses.
            levelMap[0, 25] = TypeOfBarrier.Barrier;
            mapDimension[0, 25] = wallBlock;

            levelMap[22, 25] = TypeOfBarrier.Barrier;
            mapDimension[22, 25] = wallBlock;

            levelMap[23, 25] = TypeOfBarrier.Barrier;
            mapDimension[23, 25] = wallBlock;

            levelMap[44, 25] = TypeOfBarrier.Barrier;
            mapDimension[44, 25] = wallBlock;

            levelMap[0, 26] = TypeOfBarrier.Barrier;
            mapDimension[0, 26] = wallBlock;

            levelMap[22, 26] = TypeOfBarrier.Barrier;
            mapDimension[22, 26] = wallBlock;

            levelMap[23, 26] = TypeOfBarrier.Barrier;
            mapDimension[23, 26] = wallBlock;

            levelMap[44, 26] = TypeOfBarrier.Barrier;
            mapDimension[44, 26] = wallBlock;

            // Run on row 27, the last run whose right side reaches 42.
            levelMap[0, 27] = TypeOfBarrier.Barrier;
            mapDimension[0, 27] = wallBlock;

            levelMap[3, 27] = TypeOfBarrier.Barrier;
            mapDimension[3, 27] = wallBlock;

            levelMap[4, 27] = TypeOfBarrier.Barrier;
            mapDimension[4, 27] = wallBlock;

            levelMap[5, 27] = TypeOfBarrier.Barrier;
            mapDimension[5, 27] = wallBlock;

            levelMap[6, 27] = TypeOfBarrier.Barrier;
            mapDimension[6, 27] = wallBlock;

            levelMap[7, 27] = TypeOfBarrier.Barrier;
            mapDimension[7, 27] = wallBlock;

            levelMap[8, 27] = TypeOfBarrier.Barrier;
            mapDimension[8, 27] = wallBlock;

            levelMap[9, 27] = TypeOfBarrier.Barrier;
            mapDimension[9, 27] = wallBlock;

            levelMap[10, 27] = TypeOfBarrier.Barrier;
            mapDimension[10, 27] = wallBlock;

            levelMap[11, 27] = TypeOfBarrier.Barrier;
            mapDimension[11, 27] = wallBlock;

            levelMap[12, 27] = TypeOfBarrier.Barrier;
            mapDimension[12, 27] = wallBlock;

            levelMap[13, 27] = TypeOfBarrier.Barrier;
            mapDimension[13, 27] = wallBlock;

            levelMap[14, 27] = TypeOfBarrier.Barrier;
            mapDimension[14, 27] = wallBlock;

            levelMap[15, 27] = TypeOfBarrier.Barrier;
            mapDimension[15, 27] = wallBlock;

            levelMap[16, 27] = TypeOfBarrier.Barrier;
            mapDimension[16, 27] = wallBlock;

            levelMap[17, 27] = TypeOfBarrier.Barrier;
            mapDimension[17, 27] = wallBlock;

            levelMap[18, 27] = TypeOfBarrier.Barrier;
            mapDimension[18, 27] = wallBlock;

            levelMap[19, 27] = TypeOfBarrier.Barrier;
            mapDimension[19, 27] = wallBlock;

            levelMap[22, 27] = TypeOfBarrier.Barrier;
            mapDimension[22, 27] = wallBlock;

            levelMap[23, 27] = TypeOfBarrier.Barrier;
            mapDimension[23, 27] = wallBlock;

            levelMap[26, 27] = TypeOfBarrier.Barrier;
            mapDimension[26, 27] = wallBlock;

            levelMap[27, 27] = TypeOfBarrier.Barrier;
            mapDimension[27, 27] = wallBlock;

            levelMap[28, 27] = TypeOfBarrier.Barrier;
            mapDimension[28, 27] = wallBlock;

            levelMap[29, 27] = TypeOfBarrier.Barrier;
            mapDimension[29, 27] = wallBlock;

            levelMap[30, 27] = TypeOfBarrier.Barrier;
            mapDimension[30, 27] = wallBlock;

            levelMap[31, 27] = TypeOfBarrier.Barrier;
            mapDimension[31, 27] = wallBlock;

            levelMap[32, 27] = TypeOfBarrier.Barrier;
            mapDimension[32, 27] = wallBlock;

            levelMap[33, 27] = TypeOfBarrier.Barrier;
            mapDimension[33, 27] = wallBlock;

            levelMap[34, 27] = TypeOfBarrier.Barrier;
            mapDimension[34, 27] = wallBlock;

            levelMap[35, 27] = TypeOfBarrier.Barrier;
            mapDimension[35, 27] = wallBlock;

            levelMap[36, 27] = TypeOfBarrier.Barrier;
            mapDimension[36, 27] = wallBlock;

            levelMap[37, 27] = TypeOfBarrier.Barrier;
            mapDimension[37, 27] = wallBlock;

            levelMap[38, 27] = TypeOfBarrier.Barrier;
            mapDimension[38, 27] = wallBlock;

            levelMap[39, 27] = TypeOfBarrier.Barrier;
            mapDimension[39, 27] = wallBlock;

            levelMap[40, 27] = TypeOfBarrier.Barrier;
            mapDimension[40, 27] = wallBlock;

            levelMap[41, 27] = TypeOfBarrier.Barrier;
            mapDimension[41, 27] = wallBlock;

            levelMap[42, 27] = TypeOfBarrier.Barrier;
            mapDimension[42, 27] = wallBlock;

            levelMap[44, 27] = TypeOfBarrier.Barrier;
            mapDimension[44, 27] = wallBlock;

            // Row 28 repeats row 12's pattern. The third riddle stands at (3,28), one cell right
            // of the wall at (2,28).
            levelMap[0, 28] = TypeOfBarrier.Barrier;
            mapDimension[0, 28] = wallBlock;

            levelMap[2, 28] = TypeOfBarrier.Barrier;
            mapDimension[2, 28] = wallBlock;

            levelMap[20, 28] = TypeOfBarrier.Barrier;
            mapDimension[20, 28] = wallBlock;

            levelMap[21, 28] = TypeOfBarrier.Barrier;
            mapDimension[21, 28] = wallBlock;

            levelMap[22, 28] = TypeOfBarrier.Barrier;
            mapDimension[22, 28] = wallBlock;

            levelMap[23, 28] = TypeOfBarrier.Barrier;
            mapDimension[23, 28] = wallBlock;

            levelMap[24, 28] = TypeOfBarrier.Barrier;
            mapDimension[24, 28] = wallBlock;

            levelMap[25, 28] = TypeOfBarrier.Barrier;
            mapDimension[25, 28] = wallBlock;

            levelMap[44, 28] = TypeOfBarrier.Barrier;
            mapDimension[44, 28] = wallBlock;

            // A plain row, where the worms at (8,29) and (32,29) start.
            levelMap[0, 29] = TypeOfBarrier.Barrier;
            mapDimension[0, 29] = wallBlock;

            levelMap[22, 29] = TypeOfBarrier.Barrier;
            mapDimension[22, 29] = wallBlock;

            levelMap[23, 29] = TypeOfBarrier.Barrier;
            mapDimension[23, 29] = wallBlock;

            levelMap[44, 29] = TypeOfBarrier.Barrier;
            mapDimension[44, 29] = wallBlock;

            levelMap[0, 30] = TypeOfBarrier.Barrier;
            mapDimension[0, 30] = wallBlock;

            levelMap[22, 30] = TypeOfBarrier.Barrier;
            mapDimension[22, 30] = wallBlock;

            levelMap[23, 30] = TypeOfBarrier.Barrier;
            mapDimension[23, 30] = wallBlock;

            levelMap[44, 30] = TypeOfBarrier.Barrier;
            mapDimension[44, 30] = wallBlock;

            // The last run, on row 31. Its right side ends at 41 as on row 3, and its left-edge
            // gap at (1,31) and (2,31) is filled by integer-2 firewall cells.
            levelMap[0, 31] = TypeOfBarrier.Barrier;
            mapDimension[0, 31] = wallBlock;

            levelMap[3, 31] = TypeOfBarrier.Barrier;
            mapDimension[3, 31] = wallBlock;

            levelMap[4, 31] = TypeOfBarrier.Barrier;
            mapDimension[4, 31] = wallBlock;

            levelMap[5, 31] = TypeOfBarrier.Barrier;
            mapDimension[5, 31] = wallBlock;

            levelMap[6, 31] = TypeOfBarrier.Barrier;
            mapDimension[6, 31] = wallBlock;

            levelMap[7, 31] = TypeOfBarrier.Barrier;
            mapDimension[7, 31] = wallBlock;

            levelMap[8, 31] = TypeOfBarrier.Barrier;
            mapDimension[8, 31] = wallBlock;

            levelMap[9, 31] = TypeOfBarrier.Barrier;
            mapDimension[9, 31] = wallBlock;

            levelMap[10, 31] = TypeOfBarrier.Barrier;
            mapDimension[10, 31] = wallBlock;

            levelMap[11, 31] = TypeOfBarrier.Barrier;
            mapDimension[11, 31] = wallBlock;

            levelMap[12, 31] = TypeOfBarrier.Barrier;
            mapDimension[12, 31] = wallBlock;

            levelMap[13, 31] = TypeOfBarrier.Barrier;
            mapDimension[13, 31] = wallBlock;

            levelMap[14, 31] = TypeOfBarrier.Barrier;
            mapDimension[14, 31] = wallBlock;

            levelMap[15, 31] = TypeOfBarrier.Barrier;
            mapDimension[15, 31] = wallBlock;

            levelMap[16, 31] = TypeOfBarrier.Barrier;
            mapDimension[16, 31] = wallBlock;

            levelMap[17, 31] = TypeOfBarrier.Barrier;
            mapDimension[17, 31] = wallBlock;

            levelMap[18, 31] = TypeOfBarrier.Barrier;
            mapDimension[18, 31] = wallBlock;

            levelMap[19, 31] = TypeOfBarrier.Barrier;
            mapDimension[19, 31] = wallBlock;

            levelMap[22, 31] = TypeOfBarrier.Barrier;
            mapDimension[22, 31] = wallBlock;

            levelMap[23, 31] = TypeOfBarrier.Barrier;
            mapDimension[23, 31] = wallBlock;

            levelMap[26, 31] = TypeOfBarrier.Barrier;
            mapDimension[26, 31] = wallBlock;

            levelMap[27, 31] = TypeOfBarrier.Barrier;
            mapDimension[27, 31] = wallBlock;

            levelMap[28, 31] = TypeOfBarrier.Barrier;
            mapDimension[28, 31] = wallBlock;

            levelMap[29, 31] = TypeOfBarrier.Barrier;
            mapDimension[29, 31] = wallBlock;

            levelMap[30, 31] = TypeOfBarrier.Barrier;
            mapDimension[30, 31] = wallBlock;

            levelMap[31, 31] = TypeOfBarrier.Barrier;
            mapDimension[31, 31] = wallBlock;

            levelMap[32, 31] = TypeOfBarrier.Barrier;
            mapDimension[32, 31] = wallBlock;

            levelMap[33, 31] = TypeOfBarrier.Barrier;
            mapDimension[33, 31] = wallBlock;

            levelMap[34, 31] = TypeOfBarrier.Barrier;
            mapDimension[34, 31] = wallBlock;

            levelMap[35, 31] = TypeOfBarrier.Barrier;
            mapDimension[35, 31] = wallBlock;

            levelMap[36, 31] = TypeOfBarrier.Barrier;
            mapDimension[36, 31] = wallBlock;

            levelMap[37, 31] = TypeOfBarrier.Barrier;
            mapDimension[37, 31] = wallBlock;

            levelMap[38, 31] = TypeOfBarrier.Barrier;
            mapDimension[38, 31] = wallBlock;

            levelMap[39, 31] = TypeOfBarrier.Barrier;
            mapDimension[39, 31] = wallBlock;

            levelMap[40, 31] = TypeOfBarrier.Barrier;
            mapDimension[40, 31] = wallBlock;

            levelMap[41, 31] = TypeOfBarrier.Barrier;
            mapDimension[41, 31] = wallBlock;

            levelMap[44, 31] = TypeOfBarrier.Barrier;
            mapDimension[44, 31] = wallBlock;

            // Row 32 walls are at 0, 2, 3, 19, 20, 25, 26, 41, 42 and 44. The spans 4-18 and 27-40
            // between them are made OutOfLevel below, and 22-23 is left for the integer-3 firewall
            // cells. (1,32) holds the first riddle.
            levelMap[0, 32] = TypeOfBarrier.Barrier;
            mapDimension[0, 32] = wallBlock;

            levelMap[2, 32] = TypeOfBarrier.Barrier;
            mapDimension[2, 32] = wallBlock;

            levelMap[3, 32] = TypeOfBarrier.Barrier;
            mapDimension[3, 32] = wallBlock;

            levelMap[19, 32] = TypeOfBarrier.Barrier;
            mapDimension[19, 32] = wallBlock;

            levelMap[20, 32] = TypeOfBarrier.Barrier;
            mapDimension[20, 32] = wallBlock;

            levelMap[25, 32] = TypeOfBarrier.Barrier;
            mapDimension[25, 32] = wallBlock;

            levelMap[26, 32] = TypeOfBarrier.Barrier;
            mapDimension[26, 32] = wallBlock;

            levelMap[41, 32] = TypeOfBarrier.Barrier;
            mapDimension[41, 32] = wallBlock;

            levelMap[42, 32] = TypeOfBarrier.Barrier;
            mapDimension[42, 32] = wallBlock;

            levelMap[44, 32] = TypeOfBarrier.Barrier;
            mapDimension[44, 32] = wallBlock;

            // Row 33 walls are at 0, 1, 2, 20 to 25, 42, 43 and 44. Columns 3 to 19 and 26 to 41
            // are OutOfLevel.
            levelMap[0, 33] = TypeOfBarrier.Barrier;
            mapDimension[0, 33] = wallBlock;

            levelMap[1, 33] = TypeOfBarrier.Barrier;
            mapDimension[1, 33] = wallBlock;

            levelMap[2, 33] = TypeOfBarrier.Barrier;
            mapDimension[2, 33] = wallBlock;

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

            levelMap[42, 33] = TypeOfBarrier.Barrier;
            mapDimension[42, 33] = wallBlock;

            levelMap[43, 33] = TypeOfBarrier.Barrier;
            mapDimension[43, 33] = wallBlock;

            levelMap[44, 33] = TypeOfBarrier.Barrier;
            mapDimension[44, 33] = wallBlock;

            // Row 34 is the last row written. It has walls only at 0, 22, 23 and 44, and every
            // other column is marked OutOfLevel below, so all 45 of its cells end up set.
            levelMap[0, 34] = TypeOfBarrier.Barrier;
            mapDimension[0, 34] = wallBlock;

            levelMap[22, 34] = TypeOfBarrier.Barrier;
            mapDimension[22, 34] = wallBlock;

            levelMap[23, 34] = TypeOfBarrier.Barrier;
            mapDimension[23, 34] = wallBlock;

            levelMap[44, 34] = TypeOfBarrier.Barrier;
            mapDimension[44, 34] = wallBlock;
            #endregion

            // Define the OutOfLevel (x, y) coordinates
            levelMap[0, 0] = TypeOfBarrier.OutOfLevel;
            // OutOfLevel cells get a type in levelMap but no character in mapDimension. None of
            // these cells is also a wall cell above, so this block and the wall block could run in
            // either order. The top-left corner takes (0,0), (1,0) and (0,1), the cells outside
            // the diagonal step formed by walls at (2,0), (1,1) and (0,2).
            levelMap[1, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[0, 1] = TypeOfBarrier.OutOfLevel;

            // (22,0) and (23,0) sit above the central pair in row 0, the two columns the row-0
            // wall run skips.
            levelMap[22, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 0] = TypeOfBarrier.OutOfLevel;

            // The top-right corner mirrors the top-left: (43,0), (44,0) and (44,1) lie outside
            // walls at (42,0), (43,1) and (44,2).
            levelMap[43, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[44, 0] = TypeOfBarrier.OutOfLevel;

            levelMap[44, 1] = TypeOfBarrier.OutOfLevel;

            // The bottom-left pocket begins here. Columns 4 to 18 in rows 32 to 34 lie below the
            // left run of row 31, between the walls at (3,32) and (19,32), giving 15 cells per
            // row.
            levelMap[4, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 32] = TypeOfBarrier.OutOfLevel;

            // The same 15 columns in row 33, below the pocket's first row.
            levelMap[4, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 33] = TypeOfBarrier.OutOfLevel;

            // The same 15 columns in row 34, the bottom edge of the grid.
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


            // (1,34) to (3,34) extend the pocket to the left corner, below the walls at (1,33) and
            // (2,33).
            levelMap[1, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 34] = TypeOfBarrier.OutOfLevel;

            // (3,33) joins the pocket's left column, between the wall at (2,33) and the pocket
            // cells starting at (4,33).
            levelMap[3, 33] = TypeOfBarrier.OutOfLevel;

            // (19,33) and (19,34), then (20,34) and (21,34), close the pocket's right side under
            // the walls at (20,33) and (21,33).
            levelMap[19, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 34] = TypeOfBarrier.OutOfLevel;

            levelMap[20, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 34] = TypeOfBarrier.OutOfLevel;

            // The bottom-right area starts with row 34 from 24 to 43, 20 cells that finish the
            // bottom row up to the outer wall at 44.
            levelMap[24, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 34] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 34] = TypeOfBarrier.OutOfLevel;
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

            // Row 33 from 26 to 41 lies between the walls at (25,33) and (42,33).
            levelMap[26, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[34, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 33] = TypeOfBarrier.OutOfLevel;
            levelMap[41, 33] = TypeOfBarrier.OutOfLevel;

            // Row 32 from 27 to 40 lies between the walls at (26,32) and (41,32), so the off-map
            // area narrows upward by one column on each side per row.
            levelMap[27, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[34, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 32] = TypeOfBarrier.OutOfLevel;
            levelMap[40, 32] = TypeOfBarrier.OutOfLevel;
            #region Commands

            // chain of commands
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;

            // From here each listed command string applies one effect. The checks are independent
            // and run in this order, so a list holding several of them applies each one in turn.
            // lens, just above, lowers HomeFirewall.health by 3; spybud gives the player one more
            // missile.
            if (CommandList.commandList.Contains("spybud"))
                Gameplay.player.Missiles += 1;

            // macspoof sets a player flag to true; nothing in this method clears it.
            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;
            
            // decoy adds a life here and ffld takes one away further down, so a list holding both
            // leaves Lives where it started, +1 then -1.
            if (CommandList.commandList.Contains("decoy"))
                Gameplay.player.Lives += 1;
            
            // macro adds the 3 that lens takes away. With both listed, health drops by 3 and is
            // then raised by 3, in that order.
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;

            // dblammo and ddos call DoubleAmmo and then HalfAmmo, in that order, when both are
            // listed.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.DoubleAmmo();

            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            // dstrytrp, expose and trp each make the same CreateTrap(true, false, ...) call. Each
            // one listed adds one call, so all three listed means three calls with identical
            // arguments.
            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("expose"))
                CreateTrap(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("trp"))
                CreateTrap(true, false, levelMap, x, y);

            // dynmc calls Teleport on the player after all the map writes above are done.
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.Teleport();

            // buzz adds one EnemyLaser at (41,3), the right end of the row-3 wall run, with
            // Direction.Down and the value 5. Its type argument is TypeOfBarrier.Barrier, the same
            // type those wall cells carry.
            if (CommandList.commandList.Contains("buzz"))
                new EnemyLaser(new[] { 'X' }, new Point(41, 3), 3, TypeOfBarrier.Barrier, Direction.Down, 5);

            // fixprt and shwprt both call CreatePort(true, false, ...). mkprt, which sprs can add
            // at the top, calls it with the two flags swapped.
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("shwprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(false, true, levelMap, x, y);

            // brute sets a player flag whose name refers to the EnemyEncryption cells that encrypt
            // adds above; the two checks are independent.
            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;

            // ffld takes one life, offsetting decoy's +1 when both are listed.
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;

            // phish sets a member on the Enemy type itself, so the setting is held once on that
            // type, not on any one enemy created above.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            // xtubmb and ubmb each call CreateTrap with numOfTraps lowered to 1 and then put the
            // earlier value back. For example, a count of 4 becomes 1 for the call and 4 again
            // after it. There is no finally, so the old value is restored only when CreateTrap
            // returns normally.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                temp = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                // Restoring here keeps the lowered count of 1 from carrying over to the next trap
                // command or to any later reader of numOfTraps.
                numOfTraps = temp;
            }

            // ubmb repeats the same save, lower and restore. With both listed, two such calls run,
            // each with numOfTraps at 1, and the count ends at its original value.
            if (CommandList.commandList.Contains("ubmb"))
            {
                temp = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                // The two EnemySpawn calls that end the method run whatever commands are listed:
                // one for viruses at (19,12) and one for spyware at (42,8), each typed SpawnPoint
                // and drawn with the same character.
                numOfTraps = temp;
            }

            // SPAWN POINTS
            // Virus section
            new EnemySpawn(new[] { '}' }, new Point(19, 12), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);

            // Spyware section
            new EnemySpawn(new[] { '}' }, new Point(42, 8), 3, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
            #endregion
        }
    }
}
