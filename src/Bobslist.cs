/*
 * Builds one fixed level into the two grids passed by reference: levelMap receives a TypeOfBarrier
 * per cell and mapDimension receives the glyph for that cell, and every wall write sets both grids
 * together. MakeMap places home servers, home firewalls, spyware, viruses, riddle-linked firewall
 * groups and the exit server at hard-coded points; most are created with new and no reference is
 * kept, while riddles are stored in Gameplay.riddleList. The static CommandList.commandList acts
 * as a set of switches: each string present adds, drops or doubles content, swaps riddle text, or
 * changes static and player values. The method also edits that list, adding "ffld" and removing
 * "frzvirus", and the add must come before the "ffld" check near the end. Hard-coded indices reach
 * 34 across and 24 down, so both grids must be at least 35 by 25.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder that inherits wallBlock, exitUp, exitRight, numOfTraps, CreatePort and
    /// CreateTrap from its base chain and declares only MakeMap.
    /// </summary>
    class Bobslist : MapMaster
    {
        /// <summary>
        /// Writes this level into the caller's arrays cell by cell and never replaces them, so the
        /// ref is not needed for the writes to reach the caller. Every position is hard-coded
        /// except in the OutOfLevel loops, where x and y serve as the grid width and height. Cells
        /// not written here keep whatever the caller put in them.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {

            // "sprs" brings "ffld" with it. Because this add runs before the "ffld" check near the
            // end, "sprs" alone costs the player a life in the same call.
            if (CommandList.commandList.Contains("sprs"))
            {
                CommandList.commandList.Add("ffld");
            }

            // The four home servers fill the 2 by 2 block from (1,1) to (2,2) inside the top-left
            // corner of the outer wall. The references are dropped, so any lasting effect comes
            // from the HomeServer constructor.
            new HomeServer(new char[1] { 'H' }, new Point(1, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(2, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(1, 2), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(2, 2), 3f, TypeOfBarrier.Home);

            // The five home firewalls stand in column 9, rows 10 to 14, which lie in the open band
            // between the wall rows 9 and 15; "dstry" leaves out all five.
            if (!CommandList.commandList.Contains("dstry"))
            {
                new HomeFirewall(new char[2] { '$', '*' }, new Point(9, 10), 3f, true,
                    TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(9, 11), 3f, true,
                    TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(9, 12), 3f, true,
                    TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(9, 13), 3f, true,
                    TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(9, 14), 3f, true,
                    TypeOfBarrier.EnemyDeath);
            }

             // Virus.doubleSpeed is static, so setting it affects every Virus, including the ones
             // created below. Removing "frzvirus" stops a later MakeMap call from setting it
             // again, and this method never sets it back to false.
             if (CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                CommandList.commandList.Remove("frzvirus");
            }
             // The loop bound is checked on each pass and gives 2 passes with "decoy", otherwise
             // 1. Each pass creates the same 13 Spyware and 2 Virus at the same points, so "decoy"
             // stacks a second copy on every spot: 26 Spyware and 4 Virus in all.
             for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++) {
                  new Spyware(new Point(12, 2), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(20, 2), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(24, 3), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(17, 8), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(17, 13), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(15, 20), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(18, 20), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(30, 13), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(30, 12), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(32, 12), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(31, 6), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(30, 2), new char[2] { 'S', 'Z' }, 3f);
                  new Spyware(new Point(32, 2), new char[2] { 'S', 'Z' }, 3f);
                  // The two viruses use different glyph pairs. Their spot at (27,10) is also where
                  // the first EnemyEncryption goes when "encrypt" is present.
                  new Virus(new Point(12, 10), new char[2] { '#', '&' }, 3f);
                  new Virus(new Point(27, 10), new char[2] { '=', '-' }, 3f);
             }
            // Each riddle is built with the barrier it is linked to and is added to
            // Gameplay.riddleList before its text is set. The following lines reach it through
            // riddleList[Count - 1], so nothing may be added to that list between the Add and
            // those writes. This riddle sits at (30,1) and holds the firewall at (29,1) with
            // number 1, the same number given to the 18 firewalls that follow.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(30, 1), 3f,
                   new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 1),
                       3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
              // Every riddle in this method checks "ezpuzz" separately to choose between two
              // question sets. The question is passed through Game1.WordWrap at the safe-area
              // width. The trailing MakeChoices argument ranges from 0 to 3 across this method,
              // one value per string slot; here 1 refers to the second string.
              if (CommandList.commandList.Contains("ezpuzz"))
            {

                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                      Game1.WordWrap("What would a POST code of 1xx mean?", 0, Game1.safeArea.Width);
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                          "Booted OK",
                          "Problem with motherboard",
                          "Problem with CPU",
                          "No power to the video card", 1);
            }
            else
            {

                  // Without "ezpuzz" the default text is used, and the trailing 3 refers to the
                  // fourth string.
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                      Game1.WordWrap("Which is made for keeping a computer on in a power outage?", 0, Game1.safeArea.Width);
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                          "PSU",
                          "Surge Suppressor",
                          "Surge Protector",
                          "UPS", 3);

 
              }
            // Eighteen more firewalls with number 1: column 29 rows 2 to 5, row 5 from x 30 to 32,
            // (32,6), column 31 rows 1 to 3, row 3 at x 32 and 33, (30,7), and row 8 from x 30 to
            // 33. With the riddle's own firewall at (29,1), that makes 19 cells numbered 1 in the
            // x 29 to 33, rows 1 to 8 area that also holds the exit at (33,1).
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 2),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 3),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 4),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 5),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(30, 5),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 5),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 5),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 6),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 1),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 2),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 3),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 3),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(33, 3),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(30, 7),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(30, 8),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 8),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 8),
                       3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(33, 8),
                       3f, 1, TypeOfBarrier.EnemyFirewall);

            // The second riddle sits at (33,14) and holds the firewall at (28,10) with number 2.
            // Together with the five that follow, it fills row 10 from x 28 to 33, ending against
            // the outer wall at (34,10).
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(33, 14), 3f,
                   new EnemyFirewall(new char[2] { '$', '*' }, new Point(28, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
              // Same "ezpuzz" switch as above. The trailing 0 refers to the first string here, and
              // the 2 in the default branch refers to the third.
              if (CommandList.commandList.Contains("ezpuzz"))
            {

                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                      Game1.WordWrap("How much memory can a 32-bit processor take advantage of?", 0, Game1.safeArea.Width);
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                          "4GB",
                          "3.25GB",
                          "16GB",
                          "8GB", 0);
            } else {
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                      Game1.WordWrap("Which came first?", 0, Game1.safeArea.Width);
                  Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                          "PCI-X",
                          "mini-PCI",
                          "PCI",
                          "AGP", 2);
              }
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(30, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(33, 10),
                       3f, 2, TypeOfBarrier.EnemyFirewall);

            // "crte" adds a third riddle at (15,23), inside the lower corridor that is walled at x
            // 14 and 20 and closed by row 24. Its firewall at (29,9) and the four that follow fill
            // row 9 from x 29 to 33 with number 3, between the walls at (28,9) and (34,9).
            if (CommandList.commandList.Contains("crte"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(15, 23), 3f,
                   new EnemyFirewall(new char[2] { '$', '*' }, new Point(29, 9),
                       3f, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                   // Both branches here end with 3, which refers to the fourth string.
                   if (CommandList.commandList.Contains("ezpuzz"))
            {

                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("Which of these is not a denial of service attack?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "Ping Flooding",
                              "SYN Flooding",
                              "Teardrop",
                              "Buffer overflow", 3);
                } else {
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("How many bits are in a bot?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "8",
                              "128",
                              "1024",
                              "What's a bot?", 3);
                  }
                new EnemyFirewall(new char[2] { '$', '*' }, new Point(30, 9),
                       3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[2] { '$', '*' }, new Point(31, 9),
                       3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[2] { '$', '*' }, new Point(32, 9),
                       3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[2] { '$', '*' }, new Point(33, 9),
                       3f, 3, TypeOfBarrier.EnemyFirewall);
            }

              // "encrypt" adds two riddles, at (9,1) and (25,1), each built with one
              // EnemyEncryption, at (27,10) and (27,11). Three more follow at rows 12 to 14, so
              // column 27 is filled from the wall at (27,9) down to the wall at (27,15). Every
              // encryption cell and both riddles carry the number 1.
              if (CommandList.commandList.Contains("encrypt"))
              {
                  Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(9, 1), 3f,
                         new EnemyEncryption(new char[2] { '#', '*' }, new Point(27, 10),
                             3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                  if (CommandList.commandList.Contains("ezpuzz"))
            {

                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("What is the connector used for an \"Ethernet\" cable?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "RJ-45",
                              "RJ-11",
                              "RJ-85",
                              "Cat5", 0);
                } else {
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("What is a WAP out of the following choices?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "Wireless Array Point",
                              "Wireless Access Point",
                              "Wired Array Point",
                              "Wired Access Point", 1);
                  }
                  // The first encryption riddle has its text set by now, so after this Add,
                  // riddleList[Count - 1] refers to the new riddle.
                  Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(25, 1), 3f,
                         new EnemyEncryption(new char[2] { '#', '*' }, new Point(27, 11),
                             3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                  if (CommandList.commandList.Contains("ezpuzz"))
            {
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("Which topology does the typical home have?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "Star",
                              "Bus",
                              "Mesh",
                              "Ring", 0);
                } else {
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                          Game1.WordWrap("What does the 1 stand for in 2.1?", 0, Game1.safeArea.Width);
                      Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(
                              "Surround Sound",
                              "Subwoofer",
                              "Technical Term about a Sound wave",
                              "Just an extra number", 1);
                  }
                  new EnemyEncryption(new char[2] { '#', '*' }, new Point(27, 12),
                             3f, 1, TypeOfBarrier.EnemyEncryption);
                  new EnemyEncryption(new char[2] { '#', '*' }, new Point(27, 13),
                             3f, 1, TypeOfBarrier.EnemyEncryption);
                  new EnemyEncryption(new char[2] { '#', '*' }, new Point(27, 14),
                             3f, 1, TypeOfBarrier.EnemyEncryption);
              }

            // The exit server goes at (33,1) in the top-right corner. mapDimension gets the exitUp
            // glyph on the cell below it and exitRight on the cell to its left; levelMap is not
            // written for those two cells.
            new EnemyServer(new char[1] { 'E' }, new Point(33, 1),
                 3f, TypeOfBarrier.Exit);
            mapDimension[33, 2] = exitUp;
            mapDimension[32, 1] = exitRight;
            // Each wall cell is written twice, Barrier into levelMap and wallBlock into
            // mapDimension, so the two grids agree on every wall. Editing only one of the pair
            // leaves them disagreeing. Row 0 runs from x 0 to 34 with gaps at 7 and 27, and the
            // column loop further down marks those gaps OutOfLevel.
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
            // Rows 1 to 4 each set the same six cells: the outer edges at x 0 and 34, and the
            // pairs 6/8 and 26/28 on either side of the one-cell columns 7 and 27.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;
            levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;
            levelMap[8, 1] = TypeOfBarrier.Barrier;
            mapDimension[8, 1] = wallBlock;
            levelMap[26, 1] = TypeOfBarrier.Barrier;
            mapDimension[26, 1] = wallBlock;
            levelMap[28, 1] = TypeOfBarrier.Barrier;
            mapDimension[28, 1] = wallBlock;
            levelMap[34, 1] = TypeOfBarrier.Barrier;
            mapDimension[34, 1] = wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[6, 2] = TypeOfBarrier.Barrier;
            mapDimension[6, 2] = wallBlock;
            levelMap[8, 2] = TypeOfBarrier.Barrier;
            mapDimension[8, 2] = wallBlock;
            levelMap[26, 2] = TypeOfBarrier.Barrier;
            mapDimension[26, 2] = wallBlock;
            levelMap[28, 2] = TypeOfBarrier.Barrier;
            mapDimension[28, 2] = wallBlock;
            levelMap[34, 2] = TypeOfBarrier.Barrier;
            mapDimension[34, 2] = wallBlock;
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[6, 3] = TypeOfBarrier.Barrier;
            mapDimension[6, 3] = wallBlock;
            levelMap[8, 3] = TypeOfBarrier.Barrier;
            mapDimension[8, 3] = wallBlock;
            levelMap[26, 3] = TypeOfBarrier.Barrier;
            mapDimension[26, 3] = wallBlock;
            levelMap[28, 3] = TypeOfBarrier.Barrier;
            mapDimension[28, 3] = wallBlock;
            levelMap[34, 3] = TypeOfBarrier.Barrier;
            mapDimension[34, 3] = wallBlock;
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;
            levelMap[8, 4] = TypeOfBarrier.Barrier;
            mapDimension[8, 4] = wallBlock;
            levelMap[26, 4] = TypeOfBarrier.Barrier;
            mapDimension[26, 4] = wallBlock;
            levelMap[28, 4] = TypeOfBarrier.Barrier;
            mapDimension[28, 4] = wallBlock;
            levelMap[34, 4] = TypeOfBarrier.Barrier;
            mapDimension[34, 4] = wallBlock;
            // Row 5 forms the top of two blocks, x 8 to 14 on the left and x 20 to 26 on the
            // right, while the outer edges and columns 6 and 28 continue.
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[6, 5] = TypeOfBarrier.Barrier;
            mapDimension[6, 5] = wallBlock;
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
            levelMap[25, 5] = TypeOfBarrier.Barrier;
            mapDimension[25, 5] = wallBlock;
            levelMap[26, 5] = TypeOfBarrier.Barrier;
            mapDimension[26, 5] = wallBlock;
            levelMap[28, 5] = TypeOfBarrier.Barrier;
            mapDimension[28, 5] = wallBlock;
            levelMap[34, 5] = TypeOfBarrier.Barrier;
            mapDimension[34, 5] = wallBlock;
            // Rows 6 to 8 set only x 0, 6, 14, 20, 28 and 34. The cells between 6 and 14 and
            // between 20 and 28 are marked OutOfLevel below instead of becoming walls.
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[14, 6] = TypeOfBarrier.Barrier;
            mapDimension[14, 6] = wallBlock;
            levelMap[20, 6] = TypeOfBarrier.Barrier;
            mapDimension[20, 6] = wallBlock;
            levelMap[28, 6] = TypeOfBarrier.Barrier;
            mapDimension[28, 6] = wallBlock;
            levelMap[34, 6] = TypeOfBarrier.Barrier;
            mapDimension[34, 6] = wallBlock;
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[14, 7] = TypeOfBarrier.Barrier;
            mapDimension[14, 7] = wallBlock;
            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;
            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;
            levelMap[34, 7] = TypeOfBarrier.Barrier;
            mapDimension[34, 7] = wallBlock;
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = wallBlock;
            levelMap[14, 8] = TypeOfBarrier.Barrier;
            mapDimension[14, 8] = wallBlock;
            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;
            levelMap[28, 8] = TypeOfBarrier.Barrier;
            mapDimension[28, 8] = wallBlock;
            levelMap[34, 8] = TypeOfBarrier.Barrier;
            mapDimension[34, 8] = wallBlock;
            // Row 9 forms the bottom of both blocks, x 6 to 14 and x 20 to 28. It leaves x 15 to
            // 19 unwritten, and also x 29 to 33, where "crte" puts its firewalls.
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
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
            levelMap[20, 9] = TypeOfBarrier.Barrier;
            mapDimension[20, 9] = wallBlock;
            levelMap[21, 9] = TypeOfBarrier.Barrier;
            mapDimension[21, 9] = wallBlock;
            levelMap[22, 9] = TypeOfBarrier.Barrier;
            mapDimension[22, 9] = wallBlock;
            levelMap[23, 9] = TypeOfBarrier.Barrier;
            mapDimension[23, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;
            levelMap[25, 9] = TypeOfBarrier.Barrier;
            mapDimension[25, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
            levelMap[27, 9] = TypeOfBarrier.Barrier;
            mapDimension[27, 9] = wallBlock;
            levelMap[28, 9] = TypeOfBarrier.Barrier;
            mapDimension[28, 9] = wallBlock;
            levelMap[34, 9] = TypeOfBarrier.Barrier;
            mapDimension[34, 9] = wallBlock;
            // In rows 10 to 14, only the outer edges at x 0 and 34 are walls. The home firewalls,
            // the group 2 and encryption cells and the viruses all sit in this band.
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[34, 10] = TypeOfBarrier.Barrier;
            mapDimension[34, 10] = wallBlock;
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[34, 11] = TypeOfBarrier.Barrier;
            mapDimension[34, 11] = wallBlock;
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[34, 12] = TypeOfBarrier.Barrier;
            mapDimension[34, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[34, 13] = TypeOfBarrier.Barrier;
            mapDimension[34, 13] = wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[34, 14] = TypeOfBarrier.Barrier;
            mapDimension[34, 14] = wallBlock;
            // Row 15 is a full wall except for x 15 to 19, the opening into the lower corridor.
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[1, 15] = TypeOfBarrier.Barrier;
            mapDimension[1, 15] = wallBlock;
            levelMap[2, 15] = TypeOfBarrier.Barrier;
            mapDimension[2, 15] = wallBlock;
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
            levelMap[20, 15] = TypeOfBarrier.Barrier;
            mapDimension[20, 15] = wallBlock;
            levelMap[21, 15] = TypeOfBarrier.Barrier;
            mapDimension[21, 15] = wallBlock;
            levelMap[22, 15] = TypeOfBarrier.Barrier;
            mapDimension[22, 15] = wallBlock;
            levelMap[23, 15] = TypeOfBarrier.Barrier;
            mapDimension[23, 15] = wallBlock;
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
            // Columns 14 and 20 wall rows 16 to 23, and row 24 from x 14 to 20 closes them off.
            // The corridor interior is x 15 to 19, rows 16 to 23.
            levelMap[14, 16] = TypeOfBarrier.Barrier;
            mapDimension[14, 16] = wallBlock;
            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;
            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;
            levelMap[20, 17] = TypeOfBarrier.Barrier;
            mapDimension[20, 17] = wallBlock;
            levelMap[14, 18] = TypeOfBarrier.Barrier;
            mapDimension[14, 18] = wallBlock;
            levelMap[20, 18] = TypeOfBarrier.Barrier;
            mapDimension[20, 18] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier;
            mapDimension[14, 19] = wallBlock;
            levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;
            levelMap[14, 20] = TypeOfBarrier.Barrier;
            mapDimension[14, 20] = wallBlock;
            levelMap[20, 20] = TypeOfBarrier.Barrier;
            mapDimension[20, 20] = wallBlock;
            levelMap[14, 21] = TypeOfBarrier.Barrier;
            mapDimension[14, 21] = wallBlock;
            levelMap[20, 21] = TypeOfBarrier.Barrier;
            mapDimension[20, 21] = wallBlock;
            levelMap[14, 22] = TypeOfBarrier.Barrier;
            mapDimension[14, 22] = wallBlock;
            levelMap[20, 22] = TypeOfBarrier.Barrier;
            mapDimension[20, 22] = wallBlock;
            levelMap[14, 23] = TypeOfBarrier.Barrier;
            mapDimension[14, 23] = wallBlock;
            levelMap[20, 23] = TypeOfBarrier.Barrier;
            mapDimension[20, 23] = wallBlock;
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
            levelMap[19, 24] = TypeOfBarrier.Barrier;
            mapDimension[19, 24] = wallBlock;
            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;

            // Everything to the left and right of the corridor from row 16 to y - 1 is marked
            // OutOfLevel: x 0 to 13 here and x 21 to x - 1 in the next loop. If y is 16 or less,
            // the inner loops do nothing. Only levelMap is written, so mapDimension keeps its
            // earlier content in these cells. None of the cells in this loop or the loops after it
            // was made a wall above, so their order against the wall writes does not matter.
            for (int i = 0; i < 14; i++)
            {
                for (int j = 16; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            for (int i = 21; i < x; i++)
            {
                for (int j = 16; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // This marks columns 7 and 27 from row 0 to 8, the one-cell gaps between the wall
            // pairs, including the holes left in row 0. Row 9 is excluded because (7,9) and (27,9)
            // are walls.
            for (int i = 0; i < 9; i++)
            {
                levelMap[7, i] = TypeOfBarrier.OutOfLevel;
                levelMap[27, i] = TypeOfBarrier.OutOfLevel;
            }
            // This marks the hollow inside the left block, x 7 to 13 and rows 6 to 8. The x 7
            // cells repeat what the previous loop already set, with the same value.
            for (int i = 7; i < 14; i++)
            {
                for (int j = 6; j < 9; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // This marks the hollow inside the right block, x 21 to 27 and rows 6 to 8, the same
            // way.
            for (int i = 21; i < 28; i++)
            {
                for (int j = 6; j < 9; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            // From here on, each command in the list applies one change, in this order. Most of
            // these target static fields or Gameplay.player rather than the grids. This method
            // never sets Enemy.canBypassPlayerEncryption back to false.
            if (CommandList.commandList.Contains("brute"))
            Enemy.canBypassPlayerEncryption = true;

            // "dblammo" and "ddos" each call HalfAmmo, so with both present it is called twice.
            if (CommandList.commandList.Contains("dblammo"))
            Gameplay.player.HalfAmmo();

            if (CommandList.commandList.Contains("ddos"))
            Gameplay.player.HalfAmmo();

            // Missiles and Traps each go up by 1 per call when their command is present.
            if (CommandList.commandList.Contains("spybud"))
            Gameplay.player.Missiles += 1;

            if (CommandList.commandList.Contains("ubmb"))
            Gameplay.player.Traps += 1;

            // "ffld" is also in the list whenever "sprs" was, because of the Add at the top of
            // this method.
            if (CommandList.commandList.Contains("ffld"))
            Gameplay.player.Lives -= 1;

            // HomeFirewall.health is static. "lens" lowers it by 3 and "macro" raises it by 3, so
            // both together leave it unchanged. This method never resets it, so each call with one
            // of them shifts it by another 3.
            if (CommandList.commandList.Contains("lens"))
            HomeFirewall.health -= 3;

            if (CommandList.commandList.Contains("macro"))
            HomeFirewall.health += 3;

            if (CommandList.commandList.Contains("dynmc"))
            Gameplay.player.Teleport();

            // "fixprt" blocks both port commands. "mkprt" and "shwprt" make the same CreatePort
            // call with the same arguments, so with both present and no "fixprt" it runs twice.
            // levelMap is passed without ref, but as an array it still lets CreatePort write its
            // cells; mapDimension is not passed.
            if (!CommandList.commandList.Contains("fixprt"))
			{
				if (CommandList.commandList.Contains("mkprt"))
	            	CreatePort(true, false, levelMap, x, y);

				if (CommandList.commandList.Contains("shwprt"))
	            	CreatePort(true, false, levelMap, x, y);
			}

            // The outer if has no braces and governs only the "xtubmb" block. The "trp" check
            // after it runs whether or not "dstrytrp" is present.
            if (!CommandList.commandList.Contains("dstrytrp"))
				if (CommandList.commandList.Contains("xtubmb"))
				{
					// numOfTraps is set to 1 just before this CreateTrap call and to 5 right after
					// it, whatever value it held before. The second argument is simply whether
					// "expose" is in the list.
					numOfTraps = 1;
					CreateTrap(true, CommandList.commandList.Contains("expose") ? true : false, levelMap, x, y);
					numOfTraps = 5;
				}
            // "trp" calls CreateTrap with the flags the other way round, false then true, and with
            // the current numOfTraps, which is 5 if the block above ran.
            if (CommandList.commandList.Contains("trp"))
            	CreateTrap(false, true, levelMap, x, y);

            // These set flags on Gameplay.player, and nothing in this method clears them.
            if (CommandList.commandList.Contains("phish"))
            Gameplay.player.canBypassEnemyFirewall = true;

            if (CommandList.commandList.Contains("snk"))
            Gameplay.player.hasSneak = true;

            // Gameplay.sniffString receives the same text as the command that swaps the riddle
            // questions above. Setting it does not touch commandList, so it has no effect on the
            // riddles already built in this call.
            if (CommandList.commandList.Contains("sniff"))
            Gameplay.sniffString = "ezpuzz";

            // "buzz" places an EnemyLaser at (20,9), a cell also written as a wall above, passing
            // TypeOfBarrier.Barrier, Direction.Left and 5. No reference to it is kept.
            if (CommandList.commandList.Contains("buzz"))
				new EnemyLaser(new char[1] { 'X' }, new Point(20, 9), 3f, TypeOfBarrier.Barrier, Direction.Left, 5);
        }
    }
}
