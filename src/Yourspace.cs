/*
 * Builds one fixed level on a 30-column grid. MakeMap writes wall cells into two parallel arrays:
 * a TypeOfBarrier grid that holds the kind of each cell and a char grid that holds the glyph drawn
 * there. It then places home servers, firewalls, riddles, spyware and exit servers at hard-coded
 * points. Which of these appear, and several player and enemy settings, depend on which strings
 * the shared static CommandList.commandList holds when the method runs. Riddles are appended to
 * the shared Gameplay.riddleList and then set up through its last element, while upgrades go
 * straight to Gameplay.player and to static fields on HomeFirewall and Enemy.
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

using System.IO;
using System.Xml.Serialization;



namespace Bit_Hacker
{
    /// <summary>
    /// Only MakeMap is declared here; wallBlock, exitLeft, CreateTrap and CreatePort come from
    /// MapMaster. Any cell this method never writes keeps whatever value the caller's arrays
    /// already held.
    /// </summary>
    class Yourspace : MapMaster
    {

        /// <summary>
        /// This sets up the map block by block
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adding "phish" here lets "sprs" grant the same enemy bypass that the "phish" check
            // near the end of the method sets, so this step must stay ahead of that check. If
            // "phish" is already present, a second copy is added, and Contains still just reports
            // true.
            if (CommandList.commandList.Contains("sprs"))
            CommandList.commandList.Add("phish");

            

            // Row 0 is a solid wall from column 0 through 29, so the caller's arrays need a first
            // dimension of at least 30 or these writes throw IndexOutOfRangeException. Each wall
            // cell is written to both arrays so that the barrier kind and the drawn glyph agree.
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






            // Rows 1 through 9 get a wall at column 0 and at column 29, which closes the left and
            // right edges of the upper part of the map.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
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




            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;

            // Row 5 also has an inner wall across columns 9 to 20. With the side walls at columns
            // 9 and 20 in rows 6 to 9, it fences a box around the first riddle at (11, 7). Columns
            // 1 to 8 of row 5 are left open here for the home firewalls placed later.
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

            levelMap[29, 5] = TypeOfBarrier.Barrier;
            mapDimension[29, 5] = wallBlock;






            // Columns 9 and 20 in rows 6 to 8 form the sides of the riddle box that starts on row
            // 5.
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;


            levelMap[9, 6] = TypeOfBarrier.Barrier;
            mapDimension[9, 6] = wallBlock;

            levelMap[20, 6] = TypeOfBarrier.Barrier;
            mapDimension[20, 6] = wallBlock;

            levelMap[29, 6] = TypeOfBarrier.Barrier;
            mapDimension[29, 6] = wallBlock;






            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;


            levelMap[9, 7] = TypeOfBarrier.Barrier;
            mapDimension[9, 7] = wallBlock;

            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;

            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;






            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;


            levelMap[9, 8] = TypeOfBarrier.Barrier;
            mapDimension[9, 8] = wallBlock;

            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;

            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;






            // Row 9 is walled from column 0 to 14 and at columns 20 and 29. With row 5's firewalls
            // above it and column 9 to the right, this closes the pocket at columns 1 to 8, rows 6
            // to 8, where the home servers sit. Columns 15 to 19 stay open, so the riddle box can
            // be entered from below.
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;

            
            levelMap[1, 9] = TypeOfBarrier.Barrier;
            mapDimension[1, 9] = wallBlock;
                
            levelMap[2, 9] = TypeOfBarrier.Barrier;
            mapDimension[2, 9] = wallBlock;

            levelMap[3, 9] = TypeOfBarrier.Barrier;
            mapDimension[3, 9] = wallBlock;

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

            levelMap[20, 9] = TypeOfBarrier.Barrier;
            mapDimension[20, 9] = wallBlock;

            levelMap[29, 9] = TypeOfBarrier.Barrier;
            mapDimension[29, 9] = wallBlock;







            // From row 10 down, the left edge moves to column 14. Everything to the left of that
            // column is marked out of level by the loop further down.
            levelMap[14, 10] = TypeOfBarrier.Barrier;
            mapDimension[14, 10] = wallBlock;

            levelMap[29, 10] = TypeOfBarrier.Barrier;
            mapDimension[29, 10] = wallBlock;







            levelMap[14, 11] = TypeOfBarrier.Barrier;
            mapDimension[14, 11] = wallBlock;

            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;






            levelMap[14, 12] = TypeOfBarrier.Barrier;
            mapDimension[14, 12] = wallBlock;

            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;






            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = wallBlock;

            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = wallBlock;




            // Row 14 walls columns 14 to 23 only, which leaves columns 24 to 28 open. Those five
            // cells are the only way from the upper area into the corridor of rows 15 to 18. That
            // corridor holds the exit servers at column 15 and, in front of them, the blocking
            // columns at 18, 19 and 20.
            levelMap[14, 14] = TypeOfBarrier.Barrier;
            mapDimension[14, 14] = wallBlock;

            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = wallBlock;

            levelMap[16, 14] = TypeOfBarrier.Barrier;
            mapDimension[16, 14] = wallBlock;
             
            levelMap[17, 14] = TypeOfBarrier.Barrier;
            mapDimension[17, 14] = wallBlock;

            levelMap[18, 14] = TypeOfBarrier.Barrier;
            mapDimension[18, 14] = wallBlock;

            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;

            levelMap[20, 14] = TypeOfBarrier.Barrier;
            mapDimension[20, 14] = wallBlock;

            levelMap[21, 14] = TypeOfBarrier.Barrier;
            mapDimension[21, 14] = wallBlock;

            levelMap[22, 14] = TypeOfBarrier.Barrier;
            mapDimension[22, 14] = wallBlock;

            levelMap[23, 14] = TypeOfBarrier.Barrier;
            mapDimension[23, 14] = wallBlock;

            levelMap[29, 14] = TypeOfBarrier.Barrier;
            mapDimension[29, 14] = wallBlock;






            levelMap[14, 15] = TypeOfBarrier.Barrier;
            mapDimension[14, 15] = wallBlock;

            levelMap[29, 15] = TypeOfBarrier.Barrier;
            mapDimension[29, 15] = wallBlock;







            levelMap[14, 16] = TypeOfBarrier.Barrier;
            mapDimension[14, 16] = wallBlock;

            levelMap[29, 16] = TypeOfBarrier.Barrier;
            mapDimension[29, 16] = wallBlock;






            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;

            levelMap[29, 17] = TypeOfBarrier.Barrier;
            mapDimension[29, 17] = wallBlock;






            levelMap[14, 18] = TypeOfBarrier.Barrier;
            mapDimension[14, 18] = wallBlock;

            levelMap[29, 18] = TypeOfBarrier.Barrier;
            mapDimension[29, 18] = wallBlock;






            // Row 19 is a full wall from column 14 to 29. It forms the floor of the exit corridor
            // and is the last wall row.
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

            levelMap[29, 19] = TypeOfBarrier.Barrier;
            mapDimension[29, 19] = wallBlock;








            // Marks the block of columns 0 to 13, from row 10 to y - 1, as OutOfLevel; this is the
            // part of the grid left of the column-14 wall. Only levelMap is written, so
            // mapDimension keeps its prior glyphs there. With y = 20 the loop covers 14 × 10 = 140
            // cells; with y at or below 10 the inner loop never runs.
            for (int i = 0; i < 14; i++)
            {
                for (int j = 10; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }





            // The four home servers fill the 2×2 block at columns 1–2, rows 7–8. None of these
            // locals is read again, so any effect they have on the level must come from their
            // constructors. The same holds for every object below that is held only in a local.
            HomeServer hms = new HomeServer(new char[1] { 'H' }, new Point(1, 7), 3, TypeOfBarrier.Home);
            HomeServer hms2 = new HomeServer(new char[1] { 'H' }, new Point(2, 7), 3, TypeOfBarrier.Home);
            HomeServer hms3 = new HomeServer(new char[1] { 'H' }, new Point(1, 8), 3, TypeOfBarrier.Home);
            HomeServer hms4 = new HomeServer(new char[1] { 'H' }, new Point(2, 8), 3, TypeOfBarrier.Home);
            // "dstry" removes all eight home firewalls on row 5. Without it, "spybud" removes only
            // those at the odd columns 1, 3, 5 and 7, leaving the ones at 2, 4, 6 and 8 with gaps
            // between them.
            if (!CommandList.commandList.Contains("dstry"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    HomeFirewall hm1 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(1, 5), 3, true, TypeOfBarrier.EnemyDeath);
                    HomeFirewall hm2 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(3, 5), 3, true, TypeOfBarrier.EnemyDeath);
                    HomeFirewall hm3 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(5, 5), 3, true, TypeOfBarrier.EnemyDeath);
                    HomeFirewall hm4 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(7, 5), 3, true, TypeOfBarrier.EnemyDeath);
                }

                HomeFirewall hm5 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(2, 5), 3, true, TypeOfBarrier.EnemyDeath);
                HomeFirewall hm6 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(4, 5), 3, true, TypeOfBarrier.EnemyDeath);
                HomeFirewall hm7 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(6, 5), 3, true, TypeOfBarrier.EnemyDeath);
                HomeFirewall hm8 = new HomeFirewall(new char[2] { '$', '*'  }, new Point(8, 5), 3, true, TypeOfBarrier.EnemyDeath);
            }
            
            // These lines change the static HomeFirewall.health whether or not any firewalls were
            // placed above. With both "lens" and "macro" present the net change is zero. With
            // neither, health keeps the value it already had, because nothing here resets it.
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;

            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;







            // The first riddle sits inside the box at (11, 7) and is given an EnemyFirewall at
            // (18, 15), the top cell of the column-18 blocking line. Its question and choices are
            // set right after the Add through riddleList[Count - 1], which relies on nothing else
            // being appended in between. Calling MakeMap again appends more riddles, since the
            // list is not cleared here.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(11, 7), 3,
                new EnemyFirewall(new char[2] { '$', '*'  }, new Point(18, 15), 3, 1, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));
            // In both branches the last MakeChoices argument is a zero-based index into the four
            // strings: 2 selects "Icon" and 0 selects "Hard Disk Drive". Every question in this
            // method is passed through WordWrap with 0 and Game1.safeArea.Width.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                Game1.WordWrap("What is the name of the pictures," +
                " representing programs, on a typical desktop?", 0, Game1.safeArea.Width);

                Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                MakeChoices("Pic File", "Archives", "Icon", "None", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                Game1.WordWrap("What does HDD typically Stand for?", 0, Game1.safeArea.Width);

                Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                MakeChoices("Hard Disk Drive", "High Definition Disk",
                "Hard Drive Drive", "Hard Disk Disk", 0);
            }






            // These three fill column 18 for rows 16 to 18. Together with the riddle's firewall at
            // (18, 15), they block the whole corridor height at that column.
            EnemyFirewall ef4 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(18, 16), 3, 1, TypeOfBarrier.EnemyFirewall);

            EnemyFirewall ef5 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(18, 17), 3, 1, TypeOfBarrier.EnemyFirewall);

            EnemyFirewall ef6 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(18, 18), 3, 1, TypeOfBarrier.EnemyFirewall);





            // "crte" adds a second blocking layer at column 19. One EnemyFirewall is handed to a
            // riddle at (21, 15), inside the exit corridor, and three more cover rows 16 to 18.
            // These pass 2 where the column-18 firewalls pass 1.
            if (CommandList.commandList.Contains("crte"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(21, 15), 3,
                new EnemyFirewall(new char[2] { '$', '*'  }, new Point(19, 15), 3, 2, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("What's the name of the key on a keyboard that allows" +
                    " for spacing between letters?", 0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("Alt", "Control", "Space Bar", "Enter", 2);
                }
                else
                {
                    // In this branch the index 1 selects "WPA2" from the four choices.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("Which of the following is the best network security key?", 0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("WPA", "WPA2", "WEP", "WPA-PSK", 1);
                }

                EnemyFirewall ef7 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(19, 16), 3, 2, TypeOfBarrier.EnemyFirewall);

                EnemyFirewall ef8 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(19, 17), 3, 2, TypeOfBarrier.EnemyFirewall);

                EnemyFirewall ef9 = new EnemyFirewall(new char[2] { '$', '*'  }, new Point(19, 18), 3, 2, TypeOfBarrier.EnemyFirewall);

            }




            // "encrypt" fills column 20, rows 15 to 18, with EnemyEncryption blocks; this is the
            // layer nearest the corridor entrance. The first two are passed to riddles placed in
            // row 2, at columns 14 and 27, in the open upper area. The last two, at rows 17 and
            // 18, belong to no riddle.
            if (CommandList.commandList.Contains("encrypt"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(14, 2), 3,
                    new EnemyEncryption(new char[2] { '#', '*'  }, new Point(20, 15), 3, 1, TypeOfBarrier.EnemyEncryption),
                    TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("Which of these media disks came before the rest?", 0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("CD", "Floppy Disk", "Blu-Ray", "DVD", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("What does RAM stand for?", 0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("Ready Attached Memory",
                    "Random Access Memory", "Random Acute Memory", "Ready Available Memory", 1);
                }






                

                // This follows the same pattern as the riddle above: append, then set up the last
                // element. Each append must be followed by its own setup before the next riddle is
                // added.
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' }, new Point(27, 2), 3,
                    new EnemyEncryption(new char[2] { '#', '*'  }, new Point(20, 16), 3, 1, TypeOfBarrier.EnemyEncryption),
                    TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("What does PC typically stand for?", 0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("Personal Calculator", "Partner Computer", "Personal Computer",
                    "Processing calculator", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap("Which hardware will paste an image onto a piece of paper?",
                    0, Game1.safeArea.Width);

                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].
                    MakeChoices("Copy Machine", "Printer", "Paster", "Fax", 1);
                }





                EnemyEncryption ef10 = new EnemyEncryption(new char[2] { '#', '*'  }, new Point(20, 17), 3, 1, TypeOfBarrier.EnemyEncryption);

                EnemyEncryption ef11 = new EnemyEncryption(new char[2] { '#', '*'  }, new Point(20, 18), 3, 1, TypeOfBarrier.EnemyEncryption);
            }








            // The loop bound is checked before each pass. With "decoy" the loop runs twice and
            // builds a second Spyware at each of the four points (16, 2), (24, 2), (21, 5) and
            // (17, 11), eight in total; without it, four are built. Point is a struct, so each
            // constructor receives the value newSpot held at that moment, not a shared reference.
            for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++)
            {
                Point newSpot = new Point(16, 2);
                Spyware sps5 = new Spyware(newSpot, new char[2] { 'S', 'Z'  }, 3);
                newSpot = new Point(24, 2);
                Spyware sps6 = new Spyware(newSpot, new char[2] { 'S', 'Z'  }, 3);
                newSpot = new Point(21, 5);
                Spyware sps7 = new Spyware(newSpot, new char[2] { 'S', 'Z'  }, 3);
                newSpot = new Point(17, 11);
                Spyware sps8 = new Spyware(newSpot, new char[2] { 'S', 'Z'  }, 3);
            }






            // Four exit servers fill column 15 for rows 15 to 18, at the far left end of the
            // corridor behind the three blocking columns. Only mapDimension is changed at column
            // 16, which draws the exitLeft glyph beside each server; levelMap there stays as the
            // caller passed it.
            EnemyServer enemyEnd = new EnemyServer(new char[1] { 'E' }, new Point(15, 15), 3, TypeOfBarrier.Exit);
            EnemyServer enemyEnd2 = new EnemyServer(new char[1] { 'E' }, new Point(15, 16), 3, TypeOfBarrier.Exit);
            EnemyServer enemyEnd3 = new EnemyServer(new char[1] { 'E' }, new Point(15, 17), 3, TypeOfBarrier.Exit);
            EnemyServer enemyEnd4 = new EnemyServer(new char[1] { 'E' }, new Point(15, 18), 3, TypeOfBarrier.Exit);
            mapDimension[16, 15] = exitLeft;
            mapDimension[16, 16] = exitLeft;
            mapDimension[16, 17] = exitLeft;
            mapDimension[16, 18] = exitLeft;






            // Direction.Left from the right-wall cell (29, 14) faces the open cells 28 to 24 of
            // row 14, which are the corridor entrance.
            if (CommandList.commandList.Contains("buzz"))
            {
                EnemyLaser laser = new EnemyLaser(new char[1] { 'X' }, new Point(29, 14), 3, TypeOfBarrier.Barrier, Direction.Left, 5);
            }

            // Both ammo changes can apply. When "ddos" and "dblammo" are both present, HalfAmmo
            // runs before DoubleAmmo.
            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.DoubleAmmo();

            // Nothing here sets these player flags to false, so when a command is absent the flag
            // keeps its existing value.
            if (CommandList.commandList.Contains("snk"))
                Gameplay.player.hasSneak = true;
            // The force field is built at (0, 0), the top-left wall corner.
            if (CommandList.commandList.Contains("ffld"))
            {
                ForceField forceField = new ForceField(new char[1] { 'X' },
                new Point(0, 0), 3, TypeOfBarrier.EnemyDeath);
            }

            // "ubmb" and "xtubmb" are checked separately, so having both adds 2 to Traps.
            if (CommandList.commandList.Contains("ubmb"))
                Gameplay.player.Traps += 1;

            if (CommandList.commandList.Contains("xtubmb"))
                Gameplay.player.Traps += 1;

            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.canTeleport = true;

            // This condition is true when "phish" was in the list from the start or when "sprs"
            // added it at the top of the method. It sets a static field, which is shared by all
            // Enemy instances.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;

            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;

            // CreateTrap and CreatePort come from MapMaster and run last, after every levelMap
            // write in this method. They therefore receive the finished grid, along with x and y.
            if (CommandList.commandList.Contains("trp"))
            {
                CreateTrap(false, true, levelMap, x, y);
            }

            if (CommandList.commandList.Contains("mkprt"))
            {
                CreatePort(false, true, levelMap, x, y);
            }

        }
    }
}
