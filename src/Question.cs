/*
 * Lays out one fixed level by writing wall and out-of-level cells into the caller's levelMap and
 * wall and exit glyphs into mapDimension, and by constructing home servers, firewalls, enemies,
 * riddles and exits at hard-coded grid points. Almost every optional piece is switched by a
 * membership test on the shared CommandList.commandList, so the same call builds different
 * variants of the level depending on which command strings are present. Riddles are appended to
 * Gameplay.riddleList and then filled in through the list's last slot. The upgrade section at the
 * end writes into Gameplay.player and into static members of Enemy, EnemyFirewall and
 * HomeFirewall. Traps and ports are requested only after every fixed cell of levelMap has been
 * written.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Bit_Hacker
{
    /// <summary>
    /// wallBlock, exitRight, CreateTrap and CreatePort are used here but not declared in this
    /// class.
    /// </summary>
    class Question : MapMaster
    {        
        /// <summary>
        /// Arrays are indexed column first, row second, and the indices in these comments are array
        /// indices, one less than the "row N" labels in the code, so levelMap[29, 7] is column 29
        /// of the row labelled 8. The fixed writes need arrays of at least 30 by 20. x and y bound
        /// the out-of-level loops and are passed on to CreateTrap and CreatePort, so they must not
        /// exceed levelMap's dimensions. Cells this method never writes keep whatever the caller's
        /// arrays already hold. "frzvirus" is appended whenever "sprs" is present, so repeated
        /// calls can add duplicates; Contains tests are unaffected.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            //critical system resources 
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("frzvirus");
            //home servers

            new HomeServer(new char[] { 'H' }, new Point(10, 17), 3.0f, TypeOfBarrier.Home);
            // The four Home tiles form a 2 by 2 block at columns 10-11, rows 17-18, inside the
            // bottom-left pocket bounded by the column 12 wall and the row 19 wall. None of the
            // constructed objects in this method is stored in a local.
            new HomeServer(new char[] { 'H' }, new Point(10, 18), 3.0f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(11, 17), 3.0f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(11, 18), 3.0f, TypeOfBarrier.Home);

            //firewall barrier

            if (!CommandList.commandList.Contains("dstry"))
            {
                // "dstry" removes all six firewall tiles on column 6. Without it, "spybud" removes
                // only the tiles at rows 13, 15 and 17, leaving 14, 16 and 18. With all six
                // present, column 6 is filled from the row 12 wall down to the row 19 wall,
                // separating columns 1-5 from the home servers.
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[] { '$', '*' }, new Point(6, 13), 3.0f, true, TypeOfBarrier.EnemyDeath);                    
                    new HomeFirewall(new char[] { '$', '*' }, new Point(6, 15), 3.0f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(6, 17), 3.0f, true, TypeOfBarrier.EnemyDeath);
                }
                // These three tiles are skipped only by "dstry", not by "spybud".
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 14), 3.0f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 16), 3.0f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(6, 18), 3.0f, true, TypeOfBarrier.EnemyDeath);
            }
            
            //enemies            
            new Spyware(new Point(2, 2), new char[] { 'S', 'Z' }, 3.0f);//top left
            // All ten Spyware spawns use the same glyph pair and 3.0f. None of their points is a
            // cell this method marks Barrier or OutOfLevel.
            new Spyware(new Point(1, 11), new char[] { 'S', 'Z' }, 3.0f);//left
            new Spyware(new Point(4, 13), new char[] { 'S', 'Z' }, 3.0f);//bottom left
            new Spyware(new Point(2, 17), new char[] { 'S', 'Z' }, 3.0f);//bottom left halfway point
            new Spyware(new Point(6, 4), new char[] { 'S', 'Z' }, 3.0f);//bottom left mid-point
            new Spyware(new Point(13, 2), new char[] { 'S', 'Z' }, 3.0f);//top right
            new Spyware(new Point(15, 6), new char[] { 'S', 'Z' }, 3.0f);//right top
            new Spyware(new Point(17, 9), new char[] { 'S', 'Z' }, 3.0f);//right bottom top
            new Spyware(new Point(15, 11), new char[] { 'S', 'Z' }, 3.0f);//right bottom below
            new Spyware(new Point(25, 9), new char[] { 'S', 'Z' }, 3.0f);//right bottom corner 

            // The optional Hacker at (5, 15) lies on the column 1-5 side of the firewall line, not
            // among the home servers.
            if (CommandList.commandList.Contains("onehckr"))
                new Hacker(new Point(5, 15), new char[] { '0', '1' }, 3.0f);
            
            //question/riddles                        
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(1, 1), 3.0f, new EnemyFirewall(new char[] { '$', '*' },
                new Point(23, 9), 3.0f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));            
            // The riddle is appended first and then configured through riddleList[Count - 1],
            // which relies on Add placing it at the end. Anything added to the list between the
            // Add and these assignments would get the wrong question and choices. Either "ezpuzz"
            // or "lens" selects the alternative question in every riddle below, and each question
            // is wrapped with Game1.WordWrap to the safe-area width before being stored.
            if ((CommandList.commandList.Contains("ezpuzz")) || (CommandList.commandList.Contains("lens")))
            {                
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which file would be a video?", 0, Game1.safeArea.Width);
                // In every MakeChoices call here, the trailing number is between 0 and 3, a
                // position among the four strings; here 1 is the position of "name.avi".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("name.txt", "name.avi", "name.mp3", "name.jpg", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is a key logger?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("A tool that tracks key strokes", "A tool that cracks passkeys", "A term used to log into your computer using a passkey",
                    "A key you put into a log and let it drift away", 0);
            }
            // The riddle owns the row 9 gate tile passed to its constructor, while the row 10 tile
            // is created separately with the same number, 1. Together they fill rows 9 and 10, the
            // only cells of column 23 left between the walls on rows 8 and 11.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(23, 10), 3.0f, 1, TypeOfBarrier.EnemyFirewall);
            //quest 2
            if (CommandList.commandList.Contains("crte"))
            {                
                // Only "crte" adds the second gate, one column to the left at 22 with number 2. It
                // follows the same append-then-configure pattern, pairing the riddle's row 9 tile
                // with a standalone row 10 tile created after the question is set.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(16, 3), 3.0f, new EnemyFirewall(new char[] { '$', '*' },
                new Point(22, 9), 3.0f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if ((CommandList.commandList.Contains("ezpuzz")) || (CommandList.commandList.Contains("lens")))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What letter is above L on a standard \"QWERTY\" keyboard?", 0,
                        Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("S", "O", ".", "M", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("You got a virus! What's the first step you should do?", 0,
                        Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Reinstall the OS", "Enter safe mode", "Update virus definitions",
                        "Change your email password", 2);
                }
                new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 10), 3.0f, 2, TypeOfBarrier.EnemyFirewall);
            }
            //quest 3
            if (CommandList.commandList.Contains("encrypt"))
            {
                // "encrypt" adds two riddles, each owning one EnemyEncryption tile at column 21
                // with number 1: the first holds row 9 and the second row 10, so no standalone
                // tile is created for this gate. Column 21 is walled at rows 8 and 11, so these
                // two tiles fill the corridor at that column.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(2, 9), 3.0f, new EnemyEncryption(new char[] { '#', '*' },
                new Point(21, 9), 3.0f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if ((CommandList.commandList.Contains("ezpuzz")) || (CommandList.commandList.Contains("lens")))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("PC vs. What?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Mic", "Orange", "lol", "None of the above", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("You tried to go to yeehaw.corn and the page opened up saying you're a winner. "
                        + "What should you do?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Click \"get my prize\" of course!", "First log in and see if it still says you're a winner",
                        "Retype in the URL", "Read the terms of service to see if it's ok to continue", 2);
                }                
                //riddle 2
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(11, 3), 3.0f, new EnemyEncryption(new char[] { '#', '*' },
                new Point(21, 10), 3.0f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                // Same easy-question switch as above, applied to the second encryption riddle just
                // appended.
                if ((CommandList.commandList.Contains("ezpuzz")) || (CommandList.commandList.Contains("lens")))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("If you have no more space on your computer for files, what should you install into your computer?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Memory", "Hard Drive", "Video Card", "Virus Scanner", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is a subnet mask?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("255.255.252.0", "192.168.0.1", "255.255.255.0", "None of the above", 2);
                }
            }

            //exits
            new EnemyServer(new char[] { 'E' }, new Point(28, 8), 3.0f, TypeOfBarrier.Exit);
            // Each exit server sits at column 28 of rows 8 to 11, but its exitRight glyph is
            // written one column to the left, at 27. levelMap is not written for these cells.
            // Column 29 beside them is walled further down.
            mapDimension[27, 8] = exitRight;
            new EnemyServer(new char[] { 'E' }, new Point(28, 9), 3.0f, TypeOfBarrier.Exit);
            mapDimension[27, 9] = exitRight;
            new EnemyServer(new char[] { 'E' }, new Point(28, 10), 3.0f, TypeOfBarrier.Exit);
            mapDimension[27, 10] = exitRight;
            new EnemyServer(new char[] { 'E' }, new Point(28, 11), 3.0f, TypeOfBarrier.Exit);
            mapDimension[27, 11] = exitRight;
            //cannot ever change the boundaries of the game
            // row 1
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            // Every wall cell takes two writes: Barrier in levelMap and wallBlock in mapDimension.
            // Adding, moving or removing a wall needs both, otherwise the two arrays disagree
            // about that cell.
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
            // row 2
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            // Rows 1 to 5 wall only columns 0 and 19, leaving columns 1 to 18 open across the top
            // area.
            mapDimension[0, 1] = wallBlock;
            levelMap[19, 1] = TypeOfBarrier.Barrier;
            mapDimension[19, 1] = wallBlock;
            //row 3
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[19, 2] = TypeOfBarrier.Barrier;
            mapDimension[19, 2] = wallBlock;
            //row 4
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[19, 3] = TypeOfBarrier.Barrier;
            mapDimension[19, 3] = wallBlock;
            //row 5
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[19, 4] = TypeOfBarrier.Barrier;
            mapDimension[19, 4] = wallBlock;
            //row 6
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[19, 5] = TypeOfBarrier.Barrier;
            mapDimension[19, 5] = wallBlock;
            //row 7
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            // Row 6 walls columns 6 to 14, the top edge of the enclosed block that is marked out
            // of level further down.
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[8, 6] = TypeOfBarrier.Barrier;
            mapDimension[8, 6] = wallBlock;
            levelMap[9, 6] = TypeOfBarrier.Barrier;
            mapDimension[9, 6] = wallBlock;
            levelMap[10, 6] = TypeOfBarrier.Barrier;
            mapDimension[10, 6] = wallBlock;
            levelMap[11, 6] = TypeOfBarrier.Barrier;
            mapDimension[11, 6] = wallBlock;
            levelMap[12, 6] = TypeOfBarrier.Barrier;
            mapDimension[12, 6] = wallBlock;
            levelMap[13, 6] = TypeOfBarrier.Barrier;
            mapDimension[13, 6] = wallBlock;
            levelMap[14, 6] = TypeOfBarrier.Barrier;
            mapDimension[14, 6] = wallBlock;
            levelMap[19, 6] = TypeOfBarrier.Barrier;
            mapDimension[19, 6] = wallBlock;
            //row 8
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[14, 7] = TypeOfBarrier.Barrier;
            mapDimension[14, 7] = wallBlock;
            levelMap[19, 7] = TypeOfBarrier.Barrier;
            mapDimension[19, 7] = wallBlock;
            // Right of column 19, row 7 is walled except at columns 22 and 23; those two cells are
            // set to OutOfLevel later and get no wallBlock glyph from this method.
            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;
            levelMap[21, 7] = TypeOfBarrier.Barrier;
            mapDimension[21, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier;
            mapDimension[24, 7] = wallBlock;
            levelMap[25, 7] = TypeOfBarrier.Barrier;
            mapDimension[25, 7] = wallBlock;
            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;
            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;
            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;
            levelMap[29, 7] = TypeOfBarrier.Barrier;
            mapDimension[29, 7] = wallBlock;
            //row 9
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = wallBlock;
            levelMap[14, 8] = TypeOfBarrier.Barrier;
            mapDimension[14, 8] = wallBlock;
            // Rows 8 and 11 wall columns 21 to 24, narrowing the right-hand corridor to rows 9 and
            // 10, where the gates at columns 21, 22 and 23 stand.
            levelMap[21, 8] = TypeOfBarrier.Barrier;
            mapDimension[21, 8] = wallBlock;
            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = wallBlock;
            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = wallBlock;
            levelMap[24, 8] = TypeOfBarrier.Barrier;
            mapDimension[24, 8] = wallBlock;
            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;
            //row 10
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;
            levelMap[14, 9] = TypeOfBarrier.Barrier;
            mapDimension[14, 9] = wallBlock;
            levelMap[29, 9] = TypeOfBarrier.Barrier;
            mapDimension[29, 9] = wallBlock;
            //row 11
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[6, 10] = TypeOfBarrier.Barrier;
            mapDimension[6, 10] = wallBlock;
            levelMap[14, 10] = TypeOfBarrier.Barrier;
            mapDimension[14, 10] = wallBlock;
            levelMap[29, 10] = TypeOfBarrier.Barrier;
            mapDimension[29, 10] = wallBlock;
            //row 12
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[6, 11] = TypeOfBarrier.Barrier;
            mapDimension[6, 11] = wallBlock;
            levelMap[14, 11] = TypeOfBarrier.Barrier;
            mapDimension[14, 11] = wallBlock;
            levelMap[21, 11] = TypeOfBarrier.Barrier;
            mapDimension[21, 11] = wallBlock;
            levelMap[22, 11] = TypeOfBarrier.Barrier;
            mapDimension[22, 11] = wallBlock;
            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;
            levelMap[24, 11] = TypeOfBarrier.Barrier;
            mapDimension[24, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;
            //row 13  
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[6, 12] = TypeOfBarrier.Barrier;
            mapDimension[6, 12] = wallBlock;
            levelMap[7, 12] = TypeOfBarrier.Barrier;
            mapDimension[7, 12] = wallBlock;
            levelMap[8, 12] = TypeOfBarrier.Barrier;
            mapDimension[8, 12] = wallBlock;
            levelMap[9, 12] = TypeOfBarrier.Barrier;
            mapDimension[9, 12] = wallBlock;
            levelMap[10, 12] = TypeOfBarrier.Barrier;
            mapDimension[10, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier;
            mapDimension[11, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier;
            mapDimension[12, 12] = wallBlock;
            // Row 12 leaves column 13 unwalled; that cell is marked OutOfLevel below, closing the
            // bottom of the enclosed block together with the walls on either side of it.
            levelMap[14, 12] = TypeOfBarrier.Barrier;
            mapDimension[14, 12] = wallBlock;
            levelMap[15, 12] = TypeOfBarrier.Barrier;
            mapDimension[15, 12] = wallBlock;
            levelMap[16, 12] = TypeOfBarrier.Barrier;
            mapDimension[16, 12] = wallBlock;
            levelMap[17, 12] = TypeOfBarrier.Barrier;
            mapDimension[17, 12] = wallBlock;
            levelMap[18, 12] = TypeOfBarrier.Barrier;
            mapDimension[18, 12] = wallBlock;
            levelMap[19, 12] = TypeOfBarrier.Barrier;
            mapDimension[19, 12] = wallBlock;
            levelMap[20, 12] = TypeOfBarrier.Barrier;
            mapDimension[20, 12] = wallBlock;
            levelMap[21, 12] = TypeOfBarrier.Barrier;
            mapDimension[21, 12] = wallBlock;
            levelMap[24, 12] = TypeOfBarrier.Barrier;
            mapDimension[24, 12] = wallBlock;
            levelMap[25, 12] = TypeOfBarrier.Barrier;
            mapDimension[25, 12] = wallBlock;
            levelMap[26, 12] = TypeOfBarrier.Barrier;
            mapDimension[26, 12] = wallBlock;
            levelMap[27, 12] = TypeOfBarrier.Barrier;
            mapDimension[27, 12] = wallBlock;
            levelMap[28, 12] = TypeOfBarrier.Barrier;
            mapDimension[28, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;
            //row 14
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            // Rows 13 to 18 wall only columns 0 and 12, the sides of the home pocket; everything
            // right of column 12 on these rows is marked out of level below.
            levelMap[12, 13] = TypeOfBarrier.Barrier;
            mapDimension[12, 13] = wallBlock;
            //row 15
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[12, 14] = TypeOfBarrier.Barrier;
            mapDimension[12, 14] = wallBlock;
            //row 16
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[12, 15] = TypeOfBarrier.Barrier;
            mapDimension[12, 15] = wallBlock;
            //row 17
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            levelMap[12, 16] = TypeOfBarrier.Barrier;
            mapDimension[12, 16] = wallBlock;
            //row 18
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[12, 17] = TypeOfBarrier.Barrier;
            mapDimension[12, 17] = wallBlock;
            //row 19
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[12, 18] = TypeOfBarrier.Barrier;
            mapDimension[12, 18] = wallBlock;
            //row 20
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;
            // Row 19, the bottom edge, is walled only from column 0 to 12. The cells to its right
            // fall inside the lower-right out-of-level loop when y is 20.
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
            levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier;
            mapDimension[11, 19] = wallBlock;
            levelMap[12, 19] = TypeOfBarrier.Barrier;
            mapDimension[12, 19] = wallBlock;
            //areas outside the level
            for (int i = 7; i < 14; i++)
                for (int j = 7; j < 12; j++)
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
            // The loop above marks columns 7 to 13 of rows 7 to 11, 7 × 5 = 35 cells. It stops
            // just inside the walls on columns 6 and 14 and rows 6 and 12, so no Barrier cell is
            // overwritten.
            levelMap[13, 12] = TypeOfBarrier.OutOfLevel;
            // Covers every cell from column 13 and row 13 up to the bounds. With x = 30 and y =
            // 20, that is columns 13 to 29 by rows 13 to 19, 17 × 7 = 119 cells. It starts one
            // past the column 12 wall, so the home pocket's walls stay intact.
            for (int i = 13; i < x; i++)
                for (int j = 13; j < y; j++)
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;  
            // The gaps left in row 12's walls at columns 22 and 23 become OutOfLevel rather than
            // Barrier.
            levelMap[22, 12] = TypeOfBarrier.OutOfLevel;            
            levelMap[23, 12] = TypeOfBarrier.OutOfLevel;            
            // Marks everything right of the column 19 wall above row 7: columns 20 to x - 1 for
            // rows 0 to 6. Row 7 is excluded because it holds walls there.
            for (int i = 20; i < x; i++)
                for (int j = 0; j < 7; j++)
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
            // Same treatment as for row 12, for the matching gap in row 7.
            levelMap[22, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 7] = TypeOfBarrier.OutOfLevel;

            //command security upgrades

            if (CommandList.commandList.Contains("ipspoof"))
                Gameplay.player.loseExtraLifeFromFirewall = true;
            // The upgrade section runs after the grid is complete. Each direct assignment here
            // only sets a flag to true or adds to a count; none clears a flag.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();
            // Enemy.canBypassPlayerFirewall, and below it EnemyFirewall.bulletsDestroy and
            // HomeFirewall.health, are written through the type name. Each is therefore a static
            // value shared by every instance of that type, not a property of the objects created
            // above.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;
            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;
            if (CommandList.commandList.Contains("ddos"))
                EnemyFirewall.bulletsDestroy = true;
            // Adds one life on top of whatever Lives already holds.
            if (CommandList.commandList.Contains("decoy"))
                Gameplay.player.Lives += 1;
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.canTeleport = true;
            if (CommandList.commandList.Contains("ffld"))
                new ForceField(new char[] { 'X' }, Point.Zero, 3.0f, TypeOfBarrier.EnemyDeath);
            // Adds 3 to the static health value, so the increase applies to every HomeFirewall
            // instance at once.
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;
            if (CommandList.commandList.Contains("snk"))
                Gameplay.player.hasSneak = true;
            if (CommandList.commandList.Contains("ubmb"))
                Gameplay.player.Traps += 1;
            // "ubmb" and "xtubmb" are checked independently, so having both adds 2 traps.
            if (CommandList.commandList.Contains("xtubmb"))
                Gameplay.player.Traps += 1;
            // "dstrytrp" overrides "trp": when it is present, CreateTrap is not called. Otherwise,
            // the second argument is true exactly when "expose" is present.
            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                if (CommandList.commandList.Contains("trp"))
                {
                    CreateTrap(true, (CommandList.commandList.Contains("expose")), levelMap, x, y);
                }
            }
            // Like CreateTrap, CreatePort receives levelMap only after every fixed Barrier and
            // OutOfLevel cell has been written, along with the same x and y bounds.
            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(false, true, levelMap, x, y);
            // "buzz" places an EnemyLaser at (19, 6), a cell marked Barrier above, with
            // Direction.Left and the value 5.
            if (CommandList.commandList.Contains("buzz"))
                new EnemyLaser(new char[] { 'X' }, new Point(19, 6), 3.0f, TypeOfBarrier.Barrier, Direction.Left, 5);
        }        
    }
}
