/*
 * Builds one fixed level on the caller's two grids and creates its pieces, with the global command
 * list choosing which optional parts appear. MakeMap first creates enemies, home pieces, riddles
 * tied to firewall or encryption blocks, and exit servers. It then writes walls into levelMap
 * together with the wall character into mapDimension, and marks the cells outside the playable
 * shape as OutOfLevel. Last, it applies command-driven changes to the player, to static fields of
 * HomeFirewall and Enemy, and to traps, ports and the enemy spawn. Both grids are indexed [column,
 * row], the same order as the Point(x, y) positions, so the fixed writes need at least 31 columns
 * and 25 rows. Several command checks depend on their order, such as "sprs" adding "dblammo"
 * before "dblammo" is tested.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Threading; 

namespace Bit_Hacker
{
    /// <summary>
    /// Map layout for one level; wallBlock, exitUp, numOfTraps, CreateTrap and CreatePort are used
    /// unqualified and are not declared in this class, so they reach it through MapMaster.
    /// </summary>
    class Gullipedia : MapMaster  // Start Gullipedia : MapMaster
    {
        /// <summary>
        /// Fills levelMap with each cell's TypeOfBarrier and mapDimension with each cell's
        /// character. The method's own statements write only the cells listed below or covered by
        /// the OutOfLevel loops, and both arrays are only written element by element, never
        /// replaced. x must not exceed the first dimension of levelMap, since every column from 31
        /// up to x - 1 is filled. y must not exceed the second dimension, since the border loops
        /// run rows up to y - 1; a y of 3 or less leaves every one of those loops empty.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adds "dblammo" when "sprs" is present, so it must run before the "dblammo" check
            // near the end, which then calls DoubleAmmo as if that command had been given
            // directly. Add does not look for an existing entry, so with both commands present the
            // list holds "dblammo" twice; Contains still just returns true.
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("dblammo");

            //***ENEMY***

            //spyware
            Spyware spy1 = new Spyware(new Point(8, 18), new char[] { 'S', 'Z' }, 3f);
            // Like spy1, each Spyware gets a Point(column, row) start, the same two characters 'S'
            // and 'Z', and 3f. For example, spy1 starts in column 8, row 18, and spy5 starts in
            // column 21, row 1, between the row-1 walls at columns 16 and 22.
            Spyware spy2 = new Spyware(new Point(12, 19), new char[] { 'S', 'Z' }, 3f);
            Spyware spy3 = new Spyware(new Point(13, 16), new char[] { 'S', 'Z' }, 3f);
            Spyware spy4 = new Spyware(new Point(16, 16), new char[] { 'S', 'Z' }, 3f);
            Spyware spy5 = new Spyware(new Point(21, 1), new char[] { 'S', 'Z' }, 3f);
            Spyware spy6 = new Spyware(new Point(20, 4), new char[] { 'S', 'Z' }, 3f);
            Spyware spy7 = new Spyware(new Point(18, 5), new char[] { 'S', 'Z' }, 3f);
            Spyware spy8 = new Spyware(new Point(10, 3), new char[] { 'S', 'Z' }, 3f);
            Spyware spy9 = new Spyware(new Point(9, 1), new char[] { 'S', 'Z' }, 3f);
            Spyware spy10 = new Spyware(new Point(13, 1), new char[] { 'S', 'Z' }, 3f);
            Spyware spy11 = new Spyware(new Point(19, 20), new char[] { 'S', 'Z' }, 3f);
            Spyware spy12 = new Spyware(new Point(19, 23), new char[] { 'S', 'Z' }, 3f);
            Spyware spy13 = new Spyware(new Point(22, 17), new char[] { 'S', 'Z' }, 3f);
            Spyware spy14 = new Spyware(new Point(23, 15), new char[] { 'S', 'Z' }, 3f);
            Spyware spy15 = new Spyware(new Point(27, 3), new char[] { 'S', 'Z' }, 3f);

            //virus
            Virus vir1 = new Virus(new Point(6, 13), new char[] { '@', 'O' }, 3f);
            // Unlike the Spyware, each Virus gets its own pair of characters ('@'/'O', '#'/'&',
            // '='/'-', 'X'/'+'), so no two of the four share a character.
            Virus vir2 = new Virus(new Point(10, 21), new char[] { '#', '&' }, 3f);
            Virus vir3 = new Virus(new Point(24, 9), new char[] { '=', '-' }, 3f);
            Virus vir4 = new Virus(new Point(26, 4), new char[] { 'X', '+' }, 3f);

            //***HOME***
            HomeServer homeServer1 = new HomeServer(new char[] {
             'H' }, new Point(2, 1), 3f, TypeOfBarrier.Home);
            // Together with homeServer1, the four HomeServer pieces fill the 2×2 block of columns
            // 2–3 and rows 1–2, each with the single character 'H' and TypeOfBarrier.Home.
            HomeServer homeServer2 = new HomeServer(new char[] {
             'H' }, new Point(3, 1), 3f, TypeOfBarrier.Home);
            HomeServer homeServer3 = new HomeServer(new char[] {
             'H' }, new Point(2, 2), 3f, TypeOfBarrier.Home);
            HomeServer homeServer4 = new HomeServer(new char[] {
             'H' }, new Point(3, 2), 3f, TypeOfBarrier.Home);
            //HomeFirewall represents home gateway

            HomeFirewall homeFirewall9;
            // Without "dstry", three HomeFirewall pieces are placed in a row at (3, 5), (4, 5) and
            // (5, 5), each passed true and TypeOfBarrier.EnemyDeath; with "dstry", none of them is
            // created here. homeFirewall9 is declared before the if so its name stays in scope
            // afterwards, but it is assigned only on the branch that builds the firewalls.
            if(!(CommandList.commandList.Contains("dstry"))){   
                 homeFirewall9 = new HomeFirewall(new char[] {
                '$',
                '*' }, new Point(3, 5), 3f, true, TypeOfBarrier.EnemyDeath);
                 // homeFirewall10 and homeFirewall11 are locals of this block and go out of scope
                 // at its closing brace, so these objects matter only through what their
                 // constructors do.
                 HomeFirewall homeFirewall10 = new HomeFirewall(new char[] {
                '$',
                '*' }, new Point(4, 5), 3f, true, TypeOfBarrier.EnemyDeath);
                 HomeFirewall homeFirewall11 = new HomeFirewall(new char[] {
                '$',
                '*' }, new Point(5, 5), 3f, true, TypeOfBarrier.EnemyDeath);
            }


            //***RIDDLE***
            //RIDDLE can be used for activating firewall or encryption
            //when firewall's failswitch is reached
            //firewall goes down

            Gameplay.riddleList.Add(new Riddle(new char[] { '?' },
                new Point(20, 23), 3f, new EnemyFirewall(new char[] {
                    '$',
                    '*' }, new Point(25, 6), 
                    3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));

            // The Riddle just added is reached as riddleList[Count - 1], so its text and choices
            // must be set right after the Add. Another Add in between would attach them to the
            // wrong riddle. With "ezpuzz" the easy question is used instead of the normal one; the
            // riddle's position and firewall piece stay the same either way.
            if (CommandList.commandList.Contains("ezpuzz")) //easy puzzle mode
            {
                // WordWrap gets the text, 0 and the width of Game1.safeArea, so line breaks in the
                // stored question follow that rectangle's width when the map is built.
                Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What number is 0x12?", 0, Game1.safeArea.Width);
              // MakeChoices takes four option strings and a number. Read as a zero-based index
              // into the four options, 2 picks "18", and 0x12 = 1 × 16 + 2 = 18.
              Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("0", "12", "18", "32", 2);
            }
            else
            {
                // Normal question for the riddle at (20, 23), whose firewall piece at (25, 6) was
                // built inside the Add with the number 1.
                Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("Which is used for incoming emails?", 0, Game1.safeArea.Width);
              // With the same zero-based reading, 0 picks "POP3".
              Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("POP3", "SMTP", "TELNET", "SSL", 0);
            }

            // A second firewall piece with the number 1 sits at (26, 6), next to the one handed to
            // the riddle at (25, 6). Together they fill row 6 between the walls at columns 24 and
            // 27. The object is not stored, so it has effect only through its constructor.
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(26, 6), 3f, 1, TypeOfBarrier.EnemyFirewall);

            //***FIREWALL*** 
            //isn't permanent Barrier
            //when reach, riddle is spawned

            Gameplay.riddleList.Add(new Riddle(new char[] { '?' },
                new Point(12, 2), 3f, 
                new EnemyFirewall(new char[] { '$', '*' }, 
                    new Point(11, 2), 3f, 2, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));

            // Second riddle, at (12, 2), owns the firewall piece at (11, 2) with the number 2; the
            // same Count - 1 indexing applies, so this block must directly follow that Add.
            if (CommandList.commandList.Contains("ezpuzz")) //easy puzzle mode
            {
                Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What does \"DUN\" stand for?", 0, Game1.safeArea.Width);
              // Read as a zero-based index, 2 picks "Dial-up Networking".
              Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices
                  ("Digital Universal Network", "Duplex Uninterruptable Networking",
                  "Dial-up Networking", "No such thing as DUN", 2);
            }
            else
            {
                // Normal question for the number-2 riddle; only the text and choices differ from
                // the easy branch.
                Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What would provide the best quality in sound?", 0, Game1.safeArea.Width);
              // Read as a zero-based index, 3 picks "64 Khz", the last of the four options.
              Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("8 Khz", "16 Khz", "32 Khz", "64 Khz", 3);
            }

            // Twelve more number-2 firewall pieces follow, none stored in a variable: (11, 3),
            // (12, 3), (11, 5), (11, 6), (11, 7), (13, 6), (13, 7), (14, 7), (13, 9), (14, 9),
            // (19, 22) and (20, 22).
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(11, 3), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(12, 3), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(11, 5), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(11, 6), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(11, 7), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(13, 6), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(13, 7), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 7), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(13, 9), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 9), 3f, 2, TypeOfBarrier.EnemyFirewall);
            // (19, 22) and the next piece at (20, 22) fill row 22 between the walls at columns 18
            // and 21, directly above the first riddle at (20, 23).
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 22), 3f, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(20, 22), 3f, 2, TypeOfBarrier.EnemyFirewall);

            // With "crte", a third riddle at (17, 1) is added, whose firewall piece at (19, 1)
            // carries the number 3, followed by 25 more number-3 pieces. Without "crte", no
            // number-3 piece is created.
            if (CommandList.commandList.Contains("crte")) //shows player features
            {
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' },
                new Point(17, 1), 3f,
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 1), 3f, 3, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));

                // Still inside the "crte" branch, so Count - 1 here is the number-3 riddle added
                // just above.
                if (CommandList.commandList.Contains("ezpuzz")) //easy puzzle mode
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What does PNG stand for?", 0, Game1.safeArea.Width);
                    // Read as a zero-based index, 2 picks "Portable Network Graphics".
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices
                        ("Portable Negative", "Portable Negative Gamut", "Portable Network Graphics",
                        "Panoramic Negative Gamut", 2);
                }
                else
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What's the typical power connector for a device in a computer?", 0, Game1.safeArea.Width);
                // Read as a zero-based index, 0 picks "Molex".
                Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("Molex", "Micro", "Polarity", "Aux", 0);
                }

                // The 25 number-3 pieces run from (20, 1) through clusters around columns 14–19
                // and rows 3–14, ending with four in row 21. For example, (14, 11) to (14, 14) and
                // (16, 12) to (16, 14) form two short columns.
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(20, 1), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(18, 3), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 3), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(18, 4), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(17, 6), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 6), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(16, 7), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(17, 7), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 7), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(15, 9), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(17, 9), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 10), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(15, 10), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(17, 10), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 11), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 12), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(16, 12), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 13), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(16, 13), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(14, 14), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(16, 14), 3f, 3, TypeOfBarrier.EnemyFirewall);
                // The four pieces at (18, 21) to (21, 21) fill row 21 between the walls at columns
                // 17 and 22.
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(18, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(19, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(20, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] {
                '$',
                '*' }, new Point(21, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);

            }

           
            // With "encrypt", two riddles are added, at (13, 20) and (18, 2), each owning an
            // EnemyEncryption piece with the number 1, at (24, 7) and (25, 7). Without "encrypt",
            // neither riddle exists and the ezpuzz checks inside this block are not reached.
            if (CommandList.commandList.Contains("encrypt"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' },
                new Point(13, 20), 3f, new EnemyEncryption(new char[] {
                '#',
                '*' }, new Point(24, 7), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));

                // Count - 1 is the riddle at (13, 20), the first one added in this block.
                if (CommandList.commandList.Contains("ezpuzz")) //easy puzzle mode
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("How many USB devices can a USB Host Controller support up to?", 0, Game1.safeArea.Width);
                  // Read as a zero-based index, 1 picks "127".
                  Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("126", "127", "128",
                      "129", 1);
                }
                else
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What is the typical input device for a PDA?", 0, Game1.safeArea.Width);
                  // Read as a zero-based index, 1 picks "Stylus".
                  Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("Mouse", "Stylus", "Keyboard",
                      "Keypad", 1);
                }



                // Second encryption riddle, at (18, 2); after this Add, Count - 1 moves to it, so
                // the text below belongs to this riddle and not the one at (13, 20).
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' },
                new Point(18, 2), 3f, new EnemyEncryption(new char[] {
                '#',
                '*' }, new Point(25, 7), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                
                if (CommandList.commandList.Contains("ezpuzz")) //easy puzzle mode
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What is BIOS short for?", 0, Game1.safeArea.Width);
                    // Read as a zero-based index, 1 picks "Basic Input Output system".
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("Binary Input Output System", 
                    "Basic Input Output system", "Binary Input Output Startup",
                      "Basic Input Output Startup", 1);
                }
                else
                {
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].Question = Game1.WordWrap("What's the name of the hard drive that does not use disks?", 0, Game1.safeArea.Width);
                    // Read as a zero-based index, 1 picks "SSD".
                    Gameplay.riddleList[(Gameplay.riddleList.Count - 1)].MakeChoices("No-disk HDD", "SSD", "NAS",
                            "External Hard drive", 1);
                }
                
            
                // Third number-1 encryption piece at (26, 7). With the two held by the riddles, it
                // fills row 7 from column 24 to 26, between the walls at columns 23 and 27.
                new EnemyEncryption(new char[] { '#',
                '*' }, new Point(26, 7), 3f, 1, TypeOfBarrier.EnemyEncryption);
            }

            //***ENEMY SERVER***
            new EnemyServer(new char[] { 'E' },
                new Point(26, 1), 3f, TypeOfBarrier.Exit);
            // Each of the three exit servers at (26, 1), (27, 1) and (28, 1) gets exitUp written
            // into the cell directly below, at row 2, because the second index is the row. This
            // method writes no TypeOfBarrier into levelMap for those three row-2 cells.
            mapDimension[26, 2] = exitUp;
            new EnemyServer(new char[] { 'E' },
                new Point(27, 1), 3f, TypeOfBarrier.Exit);
            mapDimension[27, 2] = exitUp;
            new EnemyServer(new char[] { 'E' },
                new Point(28, 1), 3f, TypeOfBarrier.Exit);
            // Row 2 between the walls at columns 25 and 29 is exactly columns 26–28, so the three
            // exitUp cells fill that gap.
            mapDimension[28, 2] = exitUp;
            

            //***PERMANENT BARRIERS***
            //Borders
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            // Each wall cell is written as a pair: levelMap gets Barrier and mapDimension gets
            // wallBlock for the same [column, row], and changing one without the other leaves the
            // two grids out of step. The wall layout is a mirror image about column 15: every wall
            // (c, r) written below has a partner at (30 − c, r), for example (1, 3) and (29, 3).
            mapDimension[0, 0] = wallBlock; 
             // (22, 2) is written here among the row-0 walls; its mirror partner (8, 2) comes with
             // the row-2 walls.
             levelMap[22, 2] = TypeOfBarrier.Barrier;
            mapDimension[22, 2] = wallBlock; 
            // Row 0 is walled from column 0 to 30 except columns 7, 15 and 23. Those three cells
            // become OutOfLevel in the loops further down, which cover columns 7, 15 and 23 from
            // row 0 to row 5.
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
            // Row 1 walls at columns 0, 6, 8, 14, 16, 22, 24 and 30 split it into four pockets.
            // The home servers sit in the first pocket, between 0 and 6, and the exit servers in
            // the last, between 24 and 30.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;
             levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;
              levelMap[8, 1] = TypeOfBarrier.Barrier;
            mapDimension[8, 1] = wallBlock;
             levelMap[14, 1] = TypeOfBarrier.Barrier;
            mapDimension[14, 1] = wallBlock;
             levelMap[16, 1] = TypeOfBarrier.Barrier;
            mapDimension[16, 1] = wallBlock;
               levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;
            levelMap[24, 1] = TypeOfBarrier.Barrier;
            mapDimension[24, 1] = wallBlock;
           levelMap[30, 1] = TypeOfBarrier.Barrier;
            mapDimension[30, 1] = wallBlock;
            // Row 2 narrows each pocket by one cell on both sides. For example, the left pocket
            // runs from column 2 to 4 between walls at 1 and 5, matching the home servers' columns
            // 2–3.
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[1, 2] = TypeOfBarrier.Barrier;
            mapDimension[1, 2] = wallBlock;
             levelMap[5, 2] = TypeOfBarrier.Barrier;
            mapDimension[5, 2] = wallBlock;
            levelMap[6, 2] = TypeOfBarrier.Barrier;
            mapDimension[6, 2] = wallBlock;
              levelMap[8, 2] = TypeOfBarrier.Barrier;
            mapDimension[8, 2] = wallBlock;
            levelMap[9, 2] = TypeOfBarrier.Barrier;
            mapDimension[9, 2] = wallBlock;
             levelMap[13, 2] = TypeOfBarrier.Barrier;
            mapDimension[13, 2] = wallBlock;
            levelMap[14, 2] = TypeOfBarrier.Barrier;
            mapDimension[14, 2] = wallBlock;
             levelMap[16, 2] = TypeOfBarrier.Barrier;
            mapDimension[16, 2] = wallBlock;
            levelMap[17, 2] = TypeOfBarrier.Barrier;
            mapDimension[17, 2] = wallBlock;
            levelMap[21, 2] = TypeOfBarrier.Barrier;
            mapDimension[21, 2] = wallBlock;
              
               levelMap[24, 2] = TypeOfBarrier.Barrier;
            mapDimension[24, 2] = wallBlock;
            levelMap[25, 2] = TypeOfBarrier.Barrier;
            mapDimension[25, 2] = wallBlock;
             levelMap[29, 2] = TypeOfBarrier.Barrier;
            mapDimension[29, 2] = wallBlock;
            levelMap[30, 2] = TypeOfBarrier.Barrier;
            mapDimension[30, 2] = wallBlock;
             // Row 3 has a wall every four columns: 1, 5, 9, 13, 17, 21, 25 and 29.
             levelMap[1, 3] = TypeOfBarrier.Barrier;
            mapDimension[1, 3] = wallBlock;
            levelMap[5, 3] = TypeOfBarrier.Barrier;
            mapDimension[5, 3] = wallBlock;
             levelMap[9, 3] = TypeOfBarrier.Barrier;
            mapDimension[9, 3] = wallBlock;
            levelMap[13, 3] = TypeOfBarrier.Barrier;
            mapDimension[13, 3] = wallBlock;
             levelMap[17, 3] = TypeOfBarrier.Barrier;
            mapDimension[17, 3] = wallBlock;
            levelMap[21, 3] = TypeOfBarrier.Barrier;
            mapDimension[21, 3] = wallBlock;
            levelMap[25, 3] = TypeOfBarrier.Barrier;
            mapDimension[25, 3] = wallBlock;
             levelMap[29, 3] = TypeOfBarrier.Barrier;
            mapDimension[29, 3] = wallBlock;
            levelMap[1, 4] = TypeOfBarrier.Barrier;
            mapDimension[1, 4] = wallBlock;
            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;
            levelMap[5, 4] = TypeOfBarrier.Barrier;
            mapDimension[5, 4] = wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;
             levelMap[9, 4] = TypeOfBarrier.Barrier;
            mapDimension[9, 4] = wallBlock;
             levelMap[13, 4] = TypeOfBarrier.Barrier;
            mapDimension[13, 4] = wallBlock;
            levelMap[17, 4] = TypeOfBarrier.Barrier;
            mapDimension[17, 4] = wallBlock;
            levelMap[21, 4] = TypeOfBarrier.Barrier;
            mapDimension[21, 4] = wallBlock;
            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = wallBlock;
            levelMap[25, 4] = TypeOfBarrier.Barrier;
            mapDimension[25, 4] = wallBlock;
            levelMap[28, 4] = TypeOfBarrier.Barrier;
            mapDimension[28, 4] = wallBlock;
              levelMap[29, 4] = TypeOfBarrier.Barrier;
            mapDimension[29, 4] = wallBlock;
            // Row 5 has walls at columns 2 and 6, so the three HomeFirewall cells at columns 3–5
            // exactly fill the gap between them.
            levelMap[2, 5] = TypeOfBarrier.Barrier;
            mapDimension[2, 5] = wallBlock;
            levelMap[6, 5] = TypeOfBarrier.Barrier;
            mapDimension[6, 5] = wallBlock;
            levelMap[9, 5] = TypeOfBarrier.Barrier;
            mapDimension[9, 5] = wallBlock;
            levelMap[10, 5] = TypeOfBarrier.Barrier;
            mapDimension[10, 5] = wallBlock;
            levelMap[13, 5] = TypeOfBarrier.Barrier;
            mapDimension[13, 5] = wallBlock;
            levelMap[14, 5] = TypeOfBarrier.Barrier;
            mapDimension[14, 5] = wallBlock;
            levelMap[16, 5] = TypeOfBarrier.Barrier;
            mapDimension[16, 5] = wallBlock;
            levelMap[17, 5] = TypeOfBarrier.Barrier;
            mapDimension[17, 5] = wallBlock;
            levelMap[20, 5] = TypeOfBarrier.Barrier;
            mapDimension[20, 5] = wallBlock;
            levelMap[21, 5] = TypeOfBarrier.Barrier;
            mapDimension[21, 5] = wallBlock;
            levelMap[24, 5] = TypeOfBarrier.Barrier;
            mapDimension[24, 5] = wallBlock;

            levelMap[28, 5] = TypeOfBarrier.Barrier;
            mapDimension[28, 5] = wallBlock;
           levelMap[2, 6] = TypeOfBarrier.Barrier;
            mapDimension[2, 6] = wallBlock;
             levelMap[3, 6] = TypeOfBarrier.Barrier;
            mapDimension[3, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[10, 6] = TypeOfBarrier.Barrier;
            mapDimension[10, 6] = wallBlock;
            levelMap[14, 6] = TypeOfBarrier.Barrier;
            mapDimension[14, 6] = wallBlock;
            levelMap[15, 6] = TypeOfBarrier.Barrier;
            mapDimension[15, 6] = wallBlock;
            levelMap[16, 6] = TypeOfBarrier.Barrier;
            mapDimension[16, 6] = wallBlock;
            levelMap[20, 6] = TypeOfBarrier.Barrier;
            mapDimension[20, 6] = wallBlock;
             levelMap[23, 6] = TypeOfBarrier.Barrier;
            mapDimension[23, 6] = wallBlock;
            levelMap[24, 6] = TypeOfBarrier.Barrier;
            mapDimension[24, 6] = wallBlock;

            levelMap[27, 6] = TypeOfBarrier.Barrier;
            mapDimension[27, 6] = wallBlock;
            levelMap[28, 6] = TypeOfBarrier.Barrier;
            mapDimension[28, 6] = wallBlock;
            // Row 7 has walls at 3, 7, 10, 15, 20, 23 and 27; column 15 is its own mirror, as it
            // is again in rows 17–19.
            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            levelMap[7, 7] = TypeOfBarrier.Barrier;
            mapDimension[7, 7] = wallBlock;
           
            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;
            levelMap[15, 7] = TypeOfBarrier.Barrier;
            mapDimension[15, 7] = wallBlock;
            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;
            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;
            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;
             levelMap[3, 8] = TypeOfBarrier.Barrier;
            mapDimension[3, 8] = wallBlock;
             levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = wallBlock;
             levelMap[7, 8] = TypeOfBarrier.Barrier;
            mapDimension[7, 8] = wallBlock;
            levelMap[8, 8] = TypeOfBarrier.Barrier;
            mapDimension[8, 8] = wallBlock;
            levelMap[10, 8] = TypeOfBarrier.Barrier;
            mapDimension[10, 8] = wallBlock;
            levelMap[11, 8] = TypeOfBarrier.Barrier;
            mapDimension[11, 8] = wallBlock;
            levelMap[19, 8] = TypeOfBarrier.Barrier;
            mapDimension[19, 8] = wallBlock;
            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;
            
            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = wallBlock;
            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[27, 8] = TypeOfBarrier.Barrier;
            mapDimension[27, 8] = wallBlock;
            levelMap[4, 9] = TypeOfBarrier.Barrier;
            mapDimension[4, 9] = wallBlock;
             levelMap[8, 9] = TypeOfBarrier.Barrier;
            mapDimension[8, 9] = wallBlock;
            levelMap[11, 9] = TypeOfBarrier.Barrier;
            mapDimension[11, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;
            
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[19, 9] = TypeOfBarrier.Barrier;
            mapDimension[19, 9] = wallBlock;
            levelMap[22, 9] = TypeOfBarrier.Barrier;
            mapDimension[22, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
             levelMap[4, 10] = TypeOfBarrier.Barrier;
            mapDimension[4, 10] = wallBlock;
             levelMap[8, 10] = TypeOfBarrier.Barrier;
            mapDimension[8, 10] = wallBlock;
             levelMap[12, 10] = TypeOfBarrier.Barrier;
            mapDimension[12, 10] = wallBlock;
            
            levelMap[18, 10] = TypeOfBarrier.Barrier;
            mapDimension[18, 10] = wallBlock;
            levelMap[22, 10] = TypeOfBarrier.Barrier;
            mapDimension[22, 10] = wallBlock;
            levelMap[26, 10] = TypeOfBarrier.Barrier;
            mapDimension[26, 10] = wallBlock;

            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;
              levelMap[5, 11] = TypeOfBarrier.Barrier;
            mapDimension[5, 11] = wallBlock;
             levelMap[8, 11] = TypeOfBarrier.Barrier;
            mapDimension[8, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier;
            mapDimension[12, 11] = wallBlock;
            levelMap[13, 11] = TypeOfBarrier.Barrier;
            mapDimension[13, 11] = wallBlock;
            levelMap[17, 11] = TypeOfBarrier.Barrier;
            mapDimension[17, 11] = wallBlock;
            levelMap[18, 11] = TypeOfBarrier.Barrier;
            mapDimension[18, 11] = wallBlock;
            levelMap[22, 11] = TypeOfBarrier.Barrier;

            mapDimension[22, 11] = wallBlock;
            levelMap[25, 11] = TypeOfBarrier.Barrier;
            mapDimension[25, 11] = wallBlock;
            levelMap[26, 11] = TypeOfBarrier.Barrier;
            mapDimension[26, 11] = wallBlock;
            levelMap[5, 12] = TypeOfBarrier.Barrier;
            mapDimension[5, 12] = wallBlock;
            levelMap[8, 12] = TypeOfBarrier.Barrier;
            mapDimension[8, 12] = wallBlock;
            
            levelMap[13, 12] = TypeOfBarrier.Barrier;
            mapDimension[13, 12] = wallBlock;
            levelMap[17, 12] = TypeOfBarrier.Barrier;
            mapDimension[17, 12] = wallBlock;
            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;
            levelMap[25, 12] = TypeOfBarrier.Barrier;
            mapDimension[25, 12] = wallBlock;
            levelMap[5, 13] = TypeOfBarrier.Barrier;
            mapDimension[5, 13] = wallBlock;
            levelMap[8, 13] = TypeOfBarrier.Barrier;
            mapDimension[8, 13] = wallBlock;
            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = wallBlock;
            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = wallBlock;

            levelMap[17, 13] = TypeOfBarrier.Barrier;
            mapDimension[17, 13] = wallBlock;
            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;
            levelMap[25, 13] = TypeOfBarrier.Barrier;
            mapDimension[25, 13] = wallBlock;
            levelMap[5, 14] = TypeOfBarrier.Barrier;
            mapDimension[5, 14] = wallBlock;
            
            levelMap[9, 14] = TypeOfBarrier.Barrier;
            mapDimension[9, 14] = wallBlock;
            levelMap[12, 14] = TypeOfBarrier.Barrier;
            mapDimension[12, 14] = wallBlock;
            levelMap[13, 14] = TypeOfBarrier.Barrier;
            mapDimension[13, 14] = wallBlock;
            levelMap[17, 14] = TypeOfBarrier.Barrier;
            mapDimension[17, 14] = wallBlock;
              levelMap[18, 14] = TypeOfBarrier.Barrier;
            mapDimension[18, 14] = wallBlock;
            
            levelMap[21, 14] = TypeOfBarrier.Barrier;
            mapDimension[21, 14] = wallBlock;
            levelMap[25, 14] = TypeOfBarrier.Barrier;
            mapDimension[25, 14] = wallBlock;
             levelMap[5, 15] = TypeOfBarrier.Barrier;
            mapDimension[5, 15] = wallBlock;
              levelMap[6, 15] = TypeOfBarrier.Barrier;
            mapDimension[6, 15] = wallBlock;
            levelMap[9, 15] = TypeOfBarrier.Barrier;
            mapDimension[9, 15] = wallBlock;
            levelMap[12, 15] = TypeOfBarrier.Barrier;
            mapDimension[12, 15] = wallBlock;
            levelMap[18, 15] = TypeOfBarrier.Barrier;
            mapDimension[18, 15] = wallBlock;
            levelMap[21, 15] = TypeOfBarrier.Barrier;
            mapDimension[21, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;
            levelMap[25, 15] = TypeOfBarrier.Barrier;
            mapDimension[25, 15] = wallBlock;
            
            levelMap[6, 16] = TypeOfBarrier.Barrier;
            mapDimension[6, 16] = wallBlock;
            levelMap[9, 16] = TypeOfBarrier.Barrier;
            mapDimension[9, 16] = wallBlock;
             levelMap[10, 16] = TypeOfBarrier.Barrier;
            mapDimension[10, 16] = wallBlock;
            levelMap[12, 16] = TypeOfBarrier.Barrier;
            mapDimension[12, 16] = wallBlock;
               levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;
             levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;
            levelMap[21, 16] = TypeOfBarrier.Barrier;
            mapDimension[21, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;
            levelMap[6, 17] = TypeOfBarrier.Barrier;
            mapDimension[6, 17] = wallBlock;
             levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = wallBlock;
             levelMap[11, 17] = TypeOfBarrier.Barrier;
            mapDimension[11, 17] = wallBlock;
            levelMap[12, 17] = TypeOfBarrier.Barrier;
            mapDimension[12, 17] = wallBlock;
            levelMap[15, 17] = TypeOfBarrier.Barrier;
            mapDimension[15, 17] = wallBlock;
            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;
            levelMap[19, 17] = TypeOfBarrier.Barrier;
            mapDimension[19, 17] = wallBlock;
            levelMap[20, 17] = TypeOfBarrier.Barrier;
            mapDimension[20, 17] = wallBlock;
            levelMap[24, 17] = TypeOfBarrier.Barrier;
            mapDimension[24, 17] = wallBlock;
              levelMap[6, 18] = TypeOfBarrier.Barrier;
            mapDimension[6, 18] = wallBlock;
             levelMap[7, 18] = TypeOfBarrier.Barrier;
            mapDimension[7, 18] = wallBlock;
             levelMap[10, 18] = TypeOfBarrier.Barrier;
            mapDimension[10, 18] = wallBlock;
            levelMap[11, 18] = TypeOfBarrier.Barrier;
            mapDimension[11, 18] = wallBlock;
            levelMap[15, 18] = TypeOfBarrier.Barrier;
            mapDimension[15, 18] = wallBlock;

            levelMap[19, 18] = TypeOfBarrier.Barrier;
            mapDimension[19, 18] = wallBlock;
              levelMap[20, 18] = TypeOfBarrier.Barrier;
            mapDimension[20, 18] = wallBlock;
              levelMap[23, 18] = TypeOfBarrier.Barrier;
            mapDimension[23, 18] = wallBlock;
             levelMap[24, 18] = TypeOfBarrier.Barrier;
            mapDimension[24, 18] = wallBlock;
            levelMap[7, 19] = TypeOfBarrier.Barrier;
            mapDimension[7, 19] = wallBlock;
             levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier;
            mapDimension[14, 19] = wallBlock;
              levelMap[15, 19] = TypeOfBarrier.Barrier;
            mapDimension[15, 19] = wallBlock;
              levelMap[16, 19] = TypeOfBarrier.Barrier;
            mapDimension[16, 19] = wallBlock;

              levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;
              levelMap[23, 19] = TypeOfBarrier.Barrier;
            mapDimension[23, 19] = wallBlock;
            levelMap[7, 20] = TypeOfBarrier.Barrier;
            mapDimension[7, 20] = wallBlock;
            
            levelMap[14, 20] = TypeOfBarrier.Barrier;
            mapDimension[14, 20] = wallBlock;
              levelMap[16, 20] = TypeOfBarrier.Barrier;
            mapDimension[16, 20] = wallBlock;
              levelMap[23, 20] = TypeOfBarrier.Barrier;
            mapDimension[23, 20] = wallBlock;
              levelMap[7, 21] = TypeOfBarrier.Barrier;
            mapDimension[7, 21] = wallBlock;
               levelMap[8, 21] = TypeOfBarrier.Barrier;
            mapDimension[8, 21] = wallBlock;
              levelMap[13, 21] = TypeOfBarrier.Barrier;
            mapDimension[13, 21] = wallBlock;
              levelMap[14, 21] = TypeOfBarrier.Barrier;

            mapDimension[14, 21] = wallBlock;
               levelMap[16, 21] = TypeOfBarrier.Barrier;
            mapDimension[16, 21] = wallBlock;
              levelMap[17, 21] = TypeOfBarrier.Barrier;
            mapDimension[17, 21] = wallBlock;
              levelMap[22, 21] = TypeOfBarrier.Barrier;
            mapDimension[22, 21] = wallBlock;
              levelMap[23, 21] = TypeOfBarrier.Barrier;
            mapDimension[23, 21] = wallBlock;
              levelMap[8, 22] = TypeOfBarrier.Barrier;
            mapDimension[8, 22] = wallBlock;
              levelMap[9, 22] = TypeOfBarrier.Barrier;
            mapDimension[9, 22] = wallBlock;
              levelMap[12, 22] = TypeOfBarrier.Barrier;
            mapDimension[12, 22] = wallBlock;
              levelMap[13, 22] = TypeOfBarrier.Barrier;
            mapDimension[13, 22] = wallBlock;
               levelMap[17, 22] = TypeOfBarrier.Barrier;
            mapDimension[17, 22] = wallBlock;
              levelMap[18, 22] = TypeOfBarrier.Barrier;
            mapDimension[18, 22] = wallBlock;
            levelMap[21, 22] = TypeOfBarrier.Barrier;
            mapDimension[21, 22] = wallBlock;
            levelMap[22, 22] = TypeOfBarrier.Barrier;
            mapDimension[22, 22] = wallBlock;
            // Row 23 walls at 9, 12, 18 and 21 enclose two bottom pockets, at columns 10–11 and
            // 19–20. These hold the enemy spawn at (11, 23) and the first riddle at (20, 23).
            levelMap[9, 23] = TypeOfBarrier.Barrier;
            mapDimension[9, 23] = wallBlock;
            levelMap[12, 23] = TypeOfBarrier.Barrier;
            mapDimension[12, 23] = wallBlock;
          
            levelMap[18, 23] = TypeOfBarrier.Barrier;
            mapDimension[18, 23] = wallBlock;
            levelMap[21, 23] = TypeOfBarrier.Barrier;
            mapDimension[21, 23] = wallBlock;
            // Row 24 closes both bottom pockets from below, with walls at columns 9–12 and 18–21.
            levelMap[9, 24] = TypeOfBarrier.Barrier;
            mapDimension[9, 24] = wallBlock;
            levelMap[10, 24] = TypeOfBarrier.Barrier;
            mapDimension[10, 24] = wallBlock;
            levelMap[11, 24] = TypeOfBarrier.Barrier;
            mapDimension[11, 24] = wallBlock;
            levelMap[12, 24] = TypeOfBarrier.Barrier;
            mapDimension[12, 24] = wallBlock;
            levelMap[18, 24] = TypeOfBarrier.Barrier;
            mapDimension[18, 24] = wallBlock;
            levelMap[19, 24] = TypeOfBarrier.Barrier;
            mapDimension[19, 24] = wallBlock;
            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;
            levelMap[21, 24] = TypeOfBarrier.Barrier;
            mapDimension[21, 24] = wallBlock;
            
            //non playable
            for (int count = 3; count < y; count++)
            {
                // Marks the left outer edge as a staircase: column 0 is OutOfLevel from row 3
                // down, column 1 from 5, column 2 from 7, column 3 from 9, column 4 from 12,
                // column 5 from 16, column 6 from 19, column 7 from 22 and column 8 from 23. Each
                // run starts one row below that column's last wall; column 0 has walls at rows 0–2
                // and column 5 at rows 11–15. Only levelMap is written here, so mapDimension keeps
                // whatever it held for these cells.
                levelMap[0, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 5; count < y; count++)
            {
                levelMap[1, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 7; count < y; count++)
            {
                levelMap[2, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 9; count < y; count++)
            {
                levelMap[3, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 12; count < y; count++)
            {
                levelMap[4, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 16; count < y; count++)
            {
                levelMap[5, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 19; count < y; count++)
            {
                levelMap[6, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 22; count < y; count++)
            {
                levelMap[7, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 23; count < y; count++)
            {
                levelMap[8, count] = TypeOfBarrier.OutOfLevel;
            }
            // (6, 3) lies between the walls at (6, 2) and (6, 4), and is marked OutOfLevel on its
            // own.
            levelMap[6, 3] = TypeOfBarrier.OutOfLevel;
            for (int count = 0; count < 6; count++)
            {
                // Column 7 rows 0–5 covers the gap left in the row-0 wall and stops just above the
                // wall at (7, 6).
                levelMap[7, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 3; count < 8; count++)
            {
                // The inner runs are capped by walls at both ends. Column 8 rows 3–7 lies between
                // (8, 2) and (8, 8), column 9 rows 6–12 between (9, 5) and (9, 13), column 10 rows
                // 9–15 between (10, 8) and (10, 16), and column 11 rows 10–16 between (11, 9) and
                // (11, 17).
                levelMap[8, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 6; count < 13; count++)
            {
                levelMap[9, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 9; count < 16; count++)
            {
                levelMap[10, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 10; count < 17; count++)
            {
                levelMap[11, count] = TypeOfBarrier.OutOfLevel;
            }
            // (12, 12) and (12, 13) lie between the walls at (12, 11) and (12, 14).
            levelMap[12, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 13] = TypeOfBarrier.OutOfLevel;

            
            
            // In the centre top, (14, 3) and (14, 4) lie between walls at rows 2 and 5 of column
            // 14, and (16, 3) and (16, 4) mirror them in column 16.
            levelMap[14, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 4] = TypeOfBarrier.OutOfLevel;



            
                for (int count = 0; count < 6; count++)
                {
                    // Column 15 rows 0–5 covers the centre gap in the row-0 wall and stops above
                    // the wall at (15, 6).
                    levelMap[15, count] = TypeOfBarrier.OutOfLevel;
                }

            levelMap[16, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 4] = TypeOfBarrier.OutOfLevel;
            // Bottom centre block: columns 13–17 in rows 23–24, columns 14–16 in row 22, and
            // column 15 in rows 20–21. It is bounded by the walls at (12, 23), (18, 23), (13, 22),
            // (17, 22), (14, 21), (16, 21), (14, 20), (16, 20) and (15, 19).
            levelMap[13, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 21] = TypeOfBarrier.OutOfLevel;


            //right side border
            for (int count = 3; count < y; count++)
            {
                // The right edge mirrors the left, with column 30 − c starting at the same row as
                // column c: 30 from 3, 29 from 5, down to 22 from 23. The inner runs for columns
                // 24, 23, 22, 21, 20, 19 and 18 match those for columns 6, 7, 8, 9, 10, 11 and 12.
                levelMap[30, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 5; count < y; count++)
            {
                levelMap[29, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 7; count < y; count++)
            {
                levelMap[28, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 9; count < y; count++)
            {
                levelMap[27, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 12; count < y; count++)
            {
                levelMap[26, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 16; count < y; count++)
            {
                levelMap[25, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 19; count < y; count++)
            {
                levelMap[24, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 22; count < y; count++)
            {
                levelMap[23, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 23; count < y; count++)
            {
                levelMap[22, count] = TypeOfBarrier.OutOfLevel;
            }
            levelMap[24, 3] = TypeOfBarrier.OutOfLevel;
            for (int count = 0; count < 6; count++)
            {
                levelMap[23, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 3; count < 8; count++)
            {
                levelMap[22, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 6; count < 13; count++)
            {
                levelMap[21, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 9; count < 16; count++)
            {
                levelMap[20, count] = TypeOfBarrier.OutOfLevel;
            }
            for (int count = 10; count < 17; count++)
            {
                levelMap[19, count] = TypeOfBarrier.OutOfLevel;
            }
            levelMap[18, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 13] = TypeOfBarrier.OutOfLevel;
            // Every column from 31 to x − 1 is OutOfLevel for rows 0 to y − 1, so a grid wider
            // than the 31 columns used by the layout has no playable cell past column 30. With x
            // of 31 or less, the outer loop does nothing.
            for (int loopVert = 31; loopVert < x; loopVert++)
            {
                for (int loopHor = 0; loopHor < y; loopHor++)
                {
                    levelMap[loopVert, loopHor] = TypeOfBarrier.OutOfLevel;
                }
            }

            // "lens" lowers the static HomeFirewall.health by 3, and "macro" later raises it by 3,
            // both relative to whatever value it holds when MakeMap runs; with both commands
            // present the two cancel out. In the ammo checks that follow, DoubleAmmo runs before
            // HalfAmmo when both "dblammo" and "ddos" are present.
            if (CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;

            //doubles amount of rounds available fo rpower up
            if (CommandList.commandList.Contains("dblammo")) Gameplay.player.DoubleAmmo();

            //reduces power up rounds by half
            if (CommandList.commandList.Contains("ddos")) Gameplay.player.HalfAmmo();

            //any command that start a trap within the map
            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                // This whole block is skipped when "dstrytrp" is present. "trp" calls CreateTrap
                // with numOfTraps as it currently stands, and each conditional on "expose" yields
                // the same bool as the Contains call alone.
                if (CommandList.commandList.Contains("trp"))
                    CreateTrap(true, (CommandList.commandList.Contains("expose")) ? true : false,
                        levelMap, x, y);
                if (CommandList.commandList.Contains("xtubmb"))
                {
                    // "xtubmb" creates exactly one trap by saving numOfTraps, setting it to 1
                    // around CreateTrap, and restoring it. No try/finally surrounds the call, so
                    // the restore runs only if CreateTrap returns normally.
                    byte oldNumOfTraps = numOfTraps;
                    numOfTraps = 1;
                    CreateTrap(true, (CommandList.commandList.Contains("expose")) ? true : false,
                        levelMap, x, y);
                    numOfTraps = oldNumOfTraps;
                }
                if (CommandList.commandList.Contains("ubmb"))
                {
                    // "ubmb" repeats the one-trap pattern independently. With "trp", "xtubmb" and
                    // "ubmb" all present, CreateTrap runs three times, and the last two calls each
                    // use a count of 1.
                    byte oldNumOfTraps = numOfTraps;
                    numOfTraps = 1;
                    CreateTrap(true, (CommandList.commandList.Contains("expose")) ? true : false,
                        levelMap, x, y);
                    numOfTraps = oldNumOfTraps;
                }
            }

            //dynamic bypass trap
            if (CommandList.commandList.Contains("dynmc")) Gameplay.player.canTeleport = true;

            //MAC Address spoof
            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;

            //IP spoof
            if (CommandList.commandList.Contains("ipspoof"))
                Gameplay.player.loseExtraLifeFromFirewall = true;

            //HomeServer's laser shot
            if (CommandList.commandList.Contains("buzz"))
                new HomeLaser(new char[] {'X'}, new Point(4, 9),
                    3f, TypeOfBarrier.Barrier, Direction.Right,
                    ((CommandList.commandList.Contains("laser+")) ? 1 : 5));

            //making the port known
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, false, levelMap, x, y);
            // "fixprt" and "shwprt" make the same CreatePort(true, false, ...) call, while "mkprt"
            // passes (false, true). The checks are independent, so CreatePort runs once for each
            // of these commands that is present.
            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(false, true, levelMap, x, y);
            if (CommandList.commandList.Contains("shwprt"))
                CreatePort(true, false, levelMap, x, y);

            //enemy keys
            if (CommandList.commandList.Contains("brute"))
                Enemy.canBypassPlayerEncryption = true;
            // Point.Zero is (0, 0), the corner wall cell of the row-0 border; the ForceField
            // object is not stored, so it acts only through its constructor.
            if (CommandList.commandList.Contains("ffld"))
                new ForceField(new char[] {'X'}, Point.Zero,
                    3f, TypeOfBarrier.EnemyDeath);
            // "phish" sets the static Enemy.canBypassPlayerFirewall, just as "brute" sets
            // canBypassPlayerEncryption above. Both are only ever set to true in this method, so a
            // value already true stays true when the command is absent.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            //player keys
            if (CommandList.commandList.Contains("snk")) Gameplay.player.hasSneak = true;
            // "spybud" and "decoy" each add 1 to the player's current Missiles or Lives, rather
            // than setting a fixed amount.
            if (CommandList.commandList.Contains("spybud")) Gameplay.player.Missiles +=1;
            if (CommandList.commandList.Contains("decoy")) Gameplay.player.Lives +=1;
            // "macro" adds 3 back to HomeFirewall.health; together with "lens" above, the net
            // change is 0.
            if (CommandList.commandList.Contains("macro")) HomeFirewall.health += 3;

            //how enemy is spawned
            new EnemySpawn(new char[] { '}' },
            new Point(11, 23), 3f, 
            TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
            
        }

    } // End Gullipedia : MapMaster
}
