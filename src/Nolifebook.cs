/*
 * Builds one fixed level on two parallel grids passed by reference: levelMap holds each cell's
 * TypeOfBarrier for game logic, and mapDimension holds the character drawn there. MakeMap reads
 * the shared CommandList.commandList to decide which enemies, firewalls, riddles, traps and player
 * modifiers appear, so the same layout changes with the active commands. Entities are made by
 * constructor calls whose results are not kept. Riddles are appended to Gameplay.riddleList and
 * then completed through its last element, and player and class-wide flags are changed directly.
 * Trap and port placement run last, on the completed grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// Supplies the layout for one level; wallBlock, exitDown, numOfTraps, CreateTrap and
    /// CreatePort used below are not declared in this class and reach it through MapMaster.
    /// </summary>
    class Nolifebook: MapMaster
    {
        /// <summary>
        /// x and y are the sizes of levelMap's first and second dimension. Cells up to index 24 are
        /// written directly, so either array smaller than 25 by 25 throws IndexOutOfRangeException.
        /// Cells this method never writes keep whatever the caller stored in them.
        /// Gameplay.riddleList is appended to and never cleared here.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Must stay ahead of the Power Stuff region. Adding buzz here makes the later buzz
            // check pass whenever sprs is active, and the sprs test inside that check then chooses
            // the EnemyLaser at (24, 5) over the HomeLaser.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("buzz");
            // frzvirus is consumed: the flag is set and the command is removed, so a later build
            // of this map no longer sees it unless it is added again. Virus.doubleSpeed stays true
            // afterwards because nothing here sets it back.
            if (CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                CommandList.commandList.Remove("frzvirus");
            }
            #region Enemy
            // Fourteen Spyware share the glyph pair S/Z and the 3.0F value that every entity in
            // this method receives. The last six stand in pairs at columns 14 and 15 on rows 13, 9
            // and 5, in the corridor between the wall columns 13 and 16 built further down.
            new Spyware(new Point(6, 11), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(1, 20), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(7, 15), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(10, 2), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(12, 22), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(21, 18), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(20, 12), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(21, 3), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(14, 13), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(15, 13), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(14, 9), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(15, 9), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(14, 5), new char[2] { 'S', 'Z' }, 3.0F);
            new Spyware(new Point(15, 5), new char[2] { 'S', 'Z' }, 3.0F);
            // Each of the four Virus entities gets its own glyph pair. The ones at (13, 11) and
            // (16, 11) sit in the row 10–11 gaps of the wall columns 13 and 16.
            new Virus(new Point(8, 22), new char[2] { '#', '&' }, 3.0F);
            new Virus(new Point(14, 2), new char[2] { '=', '-' }, 3.0F);
            new Virus(new Point(13, 11), new char[2] { 'x', '+' }, 3.0F);
            new Virus(new Point(16, 11), new char[2] { '@', 'O' }, 3.0F);
            // The Hacker appears only when onehckr is active. The sniff command near the end
            // writes this same string into Gameplay.sniffString, but that happens after this test,
            // so it cannot add a Hacker to the current build.
            if (CommandList.commandList.Contains("onehckr"))
                new Hacker(new Point(21, 8), new char[2] { '0', '1' }, 3.0F);
            #endregion
            #region HomeServer
            // The home base is a 2 by 2 block of HomeServer cells at columns 1–2, rows 11–12. The
            // firewall rings below surround it.
            new HomeServer(new char[1] { 'H' }, new Point(1, 11), 3.0F, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(2, 11), 3.0F, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(1, 12), 3.0F, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H' }, new Point(2, 12), 3.0F, TypeOfBarrier.Home);
            // Inner ring of six firewall cells touching the home block, each created with true as
            // the fourth argument. dstry removes the whole inner ring.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // spybud removes three of the inner six, leaving only (1, 10), (3, 11) and (2,
                // 13).
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(2, 10), 3.0f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(3, 12), 3.0f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(1, 13), 3.0f, true, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new char[2] { '$', '*' }, new Point(1, 10), 3.0f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(3, 11), 3.0f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(2, 13), 3.0f, true, TypeOfBarrier.EnemyDeath);
            }
            // Outer ring of eight cells one step further out, each created with false as the
            // fourth argument, and only when crte is active. It is independent of dstry, so with
            // both commands the outer ring stands while the inner ring is absent. spybud again
            // drops four cells here: (1, 9), (3, 10), (4, 12) and (2, 14).
            if (CommandList.commandList.Contains("crte"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(1, 9), 3.0f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(3, 10), 3.0f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(4, 12), 3.0f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(2, 14), 3.0f, false, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new char[2] { '$', '*' }, new Point(2, 9), 3.0f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(4, 11), 3.0f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(3, 13), 3.0f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(1, 14), 3.0f, false, TypeOfBarrier.EnemyDeath);
            }
            #endregion
            #region Riddle and EnemyFirewall       
            // Each riddle is built around the barrier it controls. This one sits at (17, 8) and
            // wraps an EnemyFirewall at (18, 5) numbered 1. The text and choices are filled in
            // afterwards through riddleList[Count - 1], which refers to this riddle only because
            // Add has just appended it. Any Add placed between the two steps would attach the
            // question to the wrong riddle.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?' },
                new Point(17, 8), 3.0f, new EnemyFirewall(new char[2] { '$', '*' },
                new Point(18, 5), 3.0F, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // ezpuzz or macro swaps in a different question. Every riddle in this method repeats
            // the same two-command test, so here the two commands have the same effect.
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap(@"Which of these memory slots do not exist?",
                    0, Game1.safeArea.Width);
                // Every MakeChoices call in this method passes four strings and a final number
                // from 0 to 3 that matches the position of one of them. Reordering the strings
                // without changing that number makes it point at a different string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("DIMM", "RIMM", "DDR", "SIMM", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap(@"Which Unix command shows the contents of a directory?",
                    0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("cd", "ls", "info", "man ls", 1);
            }
            // These two firewalls stand alone, outside any riddle, and carry the same number 1 as
            // the firewall inside the first riddle. Each one closes the right side of a one-cell
            // pocket, at (19, 17) and at (19, 19). Each pocket is enclosed by the walls at columns
            // 18–20 on rows 16, 18 and 20 and by column 18 on rows 17 and 19.
            new EnemyFirewall(new char[2] { '$', '*' },
                new Point(20, 17), 3.0F, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' },
                new Point(20, 19), 3.0F, 1, TypeOfBarrier.EnemyFirewall);
            // The second riddle sits in the pocket at (19, 17) and wraps the EnemyFirewall at (14,
            // 16) numbered 2. Together with the standalone firewall at (15, 16), this seals row 16
            // of the corridor between wall columns 13 and 16, above the exit.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?' },
                new Point(19, 17), 3.0f, new EnemyFirewall(new char[2] { '$', '*' },
                new Point(14, 16), 3.0F, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));            
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap(@"What kind of virus hides code to prevent from being removed by anti-virus software?",
                    0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Stealth Virus", "Polymorphic Virus",
                    "Armored Virus", "Trojan Horse Virus", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                    Game1.WordWrap(@"Which of the following tells the computer what to do?",
                    0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Files", "Data", "Programming", "Keyboard", 2);
            }
            // Right half of the row-16 pair. Unlike its left neighbour at (14, 16), it is created
            // outside any riddle.
            new EnemyFirewall(new char[2] { '$', '*' },
                new Point(15, 16), 3.0F, 2, TypeOfBarrier.EnemyFirewall);
            #endregion
            #region EnemyEncryption
            // With encrypt active, two more riddles each wrap an EnemyEncryption, at (14, 15) and
            // (15, 15). This adds a second seal one row above the row-16 firewalls. The first of
            // these riddles fills the remaining pocket at (19, 19).
            if (CommandList.commandList.Contains("encrypt"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' },
                new Point(19, 19), 3.0f, new EnemyEncryption(new char[2] { '#', '*' },
                new Point(14, 15), 3.0F, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Game1.WordWrap(@"Which method would be preferred for performing a server backup?",
                        0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("DBAC", "MAC", "MBAC",
                        "DAC", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Game1.WordWrap(@"What is the normal number for the binary 01?",
                        0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("0", "1", "2", "3", 1);
                }
                // This riddle is placed away from the exit, at (6, 19), beside the wall column 5
                // on rows 16–20 and above row 20's walls at columns 5–7.
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?' },
                new Point(6, 19), 3.0f, new EnemyEncryption(new char[2] { '#', '*' },
                new Point(15, 15), 3.0F, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Game1.WordWrap(@"Two bits are talking to each other in a bar, the first bit says 1, the second bit says 0, which bit's news is more current?",
                        0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("0", "1", "both",
                        "neither", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question =
                        Game1.WordWrap(@"What is the second value in the array?",
                        0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("array[1]", "array[2]", "array[3]", 
                        "Arrays don't hold values", 0);
                }
            }
            #endregion
            #region EnemyServer
            // Two Exit servers close the bottom of the 14–15 corridor, resting on the walls at
            // (14, 20) and (15, 20). Worked path down the corridor: encryption at row 15 (with
            // encrypt), firewalls at row 16, the exitDown cells at row 18, then the servers at row
            // 19.
            new EnemyServer(new char[1] { 'E' }, new Point(14, 19), 3.0F, TypeOfBarrier.Exit);
            // Only mapDimension gets exitDown, one row above each server. levelMap is not written
            // for (14, 18) or (15, 18) here, so these markers exist only as drawn characters.
            mapDimension[14, 18] = exitDown;
            new EnemyServer(new char[1] { 'E' }, new Point(15, 19), 3.0F, TypeOfBarrier.Exit);
            mapDimension[15, 18] = exitDown;
            #endregion
            #region Barrier
            // Every wall writes the same cell in both grids: Barrier into levelMap and wallBlock
            // into mapDimension. Keeping the two writes paired keeps the logical grid and the
            // drawn grid describing the same walls.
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
            // The outer border is walled on row 0 and row 24 from column 2 to 22, and on columns 0
            // and 24 from row 2 to 22. Each corner steps inward diagonally, for example (1, 1)/(2,
            // 1) and (0, 2)/(1, 2) at the top left.
            levelMap[1, 1] = TypeOfBarrier.Barrier;
            mapDimension[1, 1] = wallBlock;
            levelMap[2, 1] = TypeOfBarrier.Barrier;
            mapDimension[2, 1] = wallBlock;
            levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;
            levelMap[23, 1] = TypeOfBarrier.Barrier;
            mapDimension[23, 1] = wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[1, 2] = TypeOfBarrier.Barrier;
            mapDimension[1, 2] = wallBlock;
            levelMap[23, 2] = TypeOfBarrier.Barrier;
            mapDimension[23, 2] = wallBlock;
            levelMap[24, 2] = TypeOfBarrier.Barrier;
            mapDimension[24, 2] = wallBlock;
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[24, 3] = TypeOfBarrier.Barrier;
            mapDimension[24, 3] = wallBlock;
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[3, 4] = TypeOfBarrier.Barrier;
            mapDimension[3, 4] = wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;
            // Columns 8–11 on rows 4 and 7, plus columns 8 and 11 on rows 5–6, close off a 2 by 2
            // hollow at columns 9–10, rows 5–6 with no opening. The OutOfLevel region marks that
            // hollow.
            levelMap[8, 4] = TypeOfBarrier.Barrier;
            mapDimension[8, 4] = wallBlock;
            levelMap[9, 4] = TypeOfBarrier.Barrier;
            mapDimension[9, 4] = wallBlock;
            levelMap[10, 4] = TypeOfBarrier.Barrier;
            mapDimension[10, 4] = wallBlock;
            levelMap[11, 4] = TypeOfBarrier.Barrier;
            mapDimension[11, 4] = wallBlock;
            levelMap[13, 4] = TypeOfBarrier.Barrier;
            mapDimension[13, 4] = wallBlock;
            levelMap[14, 4] = TypeOfBarrier.Barrier;
            mapDimension[14, 4] = wallBlock;
            levelMap[15, 4] = TypeOfBarrier.Barrier;
            mapDimension[15, 4] = wallBlock;
            levelMap[16, 4] = TypeOfBarrier.Barrier;
            mapDimension[16, 4] = wallBlock;
            levelMap[17, 4] = TypeOfBarrier.Barrier;
            mapDimension[17, 4] = wallBlock;
            levelMap[18, 4] = TypeOfBarrier.Barrier;
            mapDimension[18, 4] = wallBlock;
            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = wallBlock;
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[3, 5] = TypeOfBarrier.Barrier;
            mapDimension[3, 5] = wallBlock;
            levelMap[4, 5] = TypeOfBarrier.Barrier;
            mapDimension[4, 5] = wallBlock;
            levelMap[6, 5] = TypeOfBarrier.Barrier;
            mapDimension[6, 5] = wallBlock;
            levelMap[8, 5] = TypeOfBarrier.Barrier;
            mapDimension[8, 5] = wallBlock;
            levelMap[11, 5] = TypeOfBarrier.Barrier;
            mapDimension[11, 5] = wallBlock;
            levelMap[13, 5] = TypeOfBarrier.Barrier;
            mapDimension[13, 5] = wallBlock;
            levelMap[24, 5] = TypeOfBarrier.Barrier;
            mapDimension[24, 5] = wallBlock;
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[3, 6] = TypeOfBarrier.Barrier;
            mapDimension[3, 6] = wallBlock;
            levelMap[5, 6] = TypeOfBarrier.Barrier;
            mapDimension[5, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[8, 6] = TypeOfBarrier.Barrier;
            mapDimension[8, 6] = wallBlock;
            levelMap[11, 6] = TypeOfBarrier.Barrier;
            mapDimension[11, 6] = wallBlock;
            levelMap[13, 6] = TypeOfBarrier.Barrier;
            mapDimension[13, 6] = wallBlock;
            levelMap[18, 6] = TypeOfBarrier.Barrier;
            mapDimension[18, 6] = wallBlock;
            levelMap[24, 6] = TypeOfBarrier.Barrier;
            mapDimension[24, 6] = wallBlock;
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[9, 7] = TypeOfBarrier.Barrier;
            mapDimension[9, 7] = wallBlock;
            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;
            levelMap[11, 7] = TypeOfBarrier.Barrier;
            mapDimension[11, 7] = wallBlock;
            levelMap[13, 7] = TypeOfBarrier.Barrier;
            mapDimension[13, 7] = wallBlock;
            levelMap[16, 7] = TypeOfBarrier.Barrier;
            mapDimension[16, 7] = wallBlock;
            levelMap[17, 7] = TypeOfBarrier.Barrier;
            mapDimension[17, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier;
            mapDimension[24, 7] = wallBlock;
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[13, 8] = TypeOfBarrier.Barrier;
            mapDimension[13, 8] = wallBlock;
            levelMap[16, 8] = TypeOfBarrier.Barrier;
            mapDimension[16, 8] = wallBlock;
            levelMap[24, 8] = TypeOfBarrier.Barrier;
            mapDimension[24, 8] = wallBlock;
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            // Rows 9–12 build two facing brackets around the Virus pair at (13, 11) and (16, 11).
            // The left bracket spans columns 11–13 and opens to the right; the right bracket spans
            // columns 16–18 and opens to the left.
            levelMap[11, 9] = TypeOfBarrier.Barrier;
            mapDimension[11, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;
            levelMap[13, 9] = TypeOfBarrier.Barrier;
            mapDimension[13, 9] = wallBlock;
            levelMap[16, 9] = TypeOfBarrier.Barrier;
            mapDimension[16, 9] = wallBlock;
            levelMap[17, 9] = TypeOfBarrier.Barrier;
            mapDimension[17, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[11, 10] = TypeOfBarrier.Barrier;
            mapDimension[11, 10] = wallBlock;
            levelMap[18, 10] = TypeOfBarrier.Barrier;
            mapDimension[18, 10] = wallBlock;
            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[11, 11] = TypeOfBarrier.Barrier;
            mapDimension[11, 11] = wallBlock;
            levelMap[18, 11] = TypeOfBarrier.Barrier;
            mapDimension[18, 11] = wallBlock;
            levelMap[24, 11] = TypeOfBarrier.Barrier;
            mapDimension[24, 11] = wallBlock;
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier;
            mapDimension[11, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier;
            mapDimension[12, 12] = wallBlock;
            levelMap[13, 12] = TypeOfBarrier.Barrier;
            mapDimension[13, 12] = wallBlock;
            levelMap[16, 12] = TypeOfBarrier.Barrier;
            mapDimension[16, 12] = wallBlock;
            levelMap[17, 12] = TypeOfBarrier.Barrier;
            mapDimension[17, 12] = wallBlock;
            levelMap[18, 12] = TypeOfBarrier.Barrier;
            mapDimension[18, 12] = wallBlock;
            levelMap[24, 12] = TypeOfBarrier.Barrier;
            mapDimension[24, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = wallBlock;
            levelMap[16, 13] = TypeOfBarrier.Barrier;
            mapDimension[16, 13] = wallBlock;
            levelMap[24, 13] = TypeOfBarrier.Barrier;
            mapDimension[24, 13] = wallBlock;
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[13, 14] = TypeOfBarrier.Barrier;
            mapDimension[13, 14] = wallBlock;
            levelMap[16, 14] = TypeOfBarrier.Barrier;
            mapDimension[16, 14] = wallBlock;
            levelMap[24, 14] = TypeOfBarrier.Barrier;
            mapDimension[24, 14] = wallBlock;
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[13, 15] = TypeOfBarrier.Barrier;
            mapDimension[13, 15] = wallBlock;
            levelMap[16, 15] = TypeOfBarrier.Barrier;
            mapDimension[16, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            // Rows 16–20 build the lower rooms: column 5 and column 10, the corridor walls at 13
            // and 16, and the pocket walls at 18–20.
            levelMap[5, 16] = TypeOfBarrier.Barrier;
            mapDimension[5, 16] = wallBlock;
            levelMap[10, 16] = TypeOfBarrier.Barrier;
            mapDimension[10, 16] = wallBlock;
            levelMap[13, 16] = TypeOfBarrier.Barrier;
            mapDimension[13, 16] = wallBlock;
            levelMap[16, 16] = TypeOfBarrier.Barrier;
            mapDimension[16, 16] = wallBlock;
            levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;
            levelMap[19, 16] = TypeOfBarrier.Barrier;
            mapDimension[19, 16] = wallBlock;
            levelMap[20, 16] = TypeOfBarrier.Barrier;
            mapDimension[20, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[5, 17] = TypeOfBarrier.Barrier;
            mapDimension[5, 17] = wallBlock;
            levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = wallBlock;
            levelMap[13, 17] = TypeOfBarrier.Barrier;
            mapDimension[13, 17] = wallBlock;
            levelMap[16, 17] = TypeOfBarrier.Barrier;
            mapDimension[16, 17] = wallBlock;
            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;
            levelMap[24, 17] = TypeOfBarrier.Barrier; 
            mapDimension[24, 17] = wallBlock;
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[5, 18] = TypeOfBarrier.Barrier;
            mapDimension[5, 18] = wallBlock;
            levelMap[10, 18] = TypeOfBarrier.Barrier;
            mapDimension[10, 18] = wallBlock;
            levelMap[13, 18] = TypeOfBarrier.Barrier;
            mapDimension[13, 18] = wallBlock;
            levelMap[16, 18] = TypeOfBarrier.Barrier;
            mapDimension[16, 18] = wallBlock;
            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;
            levelMap[19, 18] = TypeOfBarrier.Barrier;
            mapDimension[19, 18] = wallBlock;
            levelMap[20, 18] = TypeOfBarrier.Barrier;
            mapDimension[20, 18] = wallBlock;
            levelMap[24, 18] = TypeOfBarrier.Barrier;
            mapDimension[24, 18] = wallBlock;
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;
            levelMap[5, 19] = TypeOfBarrier.Barrier;
            mapDimension[5, 19] = wallBlock;
            levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;
            levelMap[13, 19] = TypeOfBarrier.Barrier;
            mapDimension[13, 19] = wallBlock;
            levelMap[16, 19] = TypeOfBarrier.Barrier;
            mapDimension[16, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier;
            mapDimension[18, 19] = wallBlock;
            levelMap[24, 19] = TypeOfBarrier.Barrier; 
            mapDimension[24, 19] = wallBlock;
            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = wallBlock;
            levelMap[5, 20] = TypeOfBarrier.Barrier;
            mapDimension[5, 20] = wallBlock;
            levelMap[6, 20] = TypeOfBarrier.Barrier;
            mapDimension[6, 20] = wallBlock;
            levelMap[7, 20] = TypeOfBarrier.Barrier;
            mapDimension[7, 20] = wallBlock;
            levelMap[10, 20] = TypeOfBarrier.Barrier;
            mapDimension[10, 20] = wallBlock;
            levelMap[13, 20] = TypeOfBarrier.Barrier;
            mapDimension[13, 20] = wallBlock;
            levelMap[14, 20] = TypeOfBarrier.Barrier;
            mapDimension[14, 20] = wallBlock;
            levelMap[15, 20] = TypeOfBarrier.Barrier;
            mapDimension[15, 20] = wallBlock;
            levelMap[16, 20] = TypeOfBarrier.Barrier;
            mapDimension[16, 20] = wallBlock;
            levelMap[18, 20] = TypeOfBarrier.Barrier;
            mapDimension[18, 20] = wallBlock;
            levelMap[19, 20] = TypeOfBarrier.Barrier;
            mapDimension[19, 20] = wallBlock;
            levelMap[20, 20] = TypeOfBarrier.Barrier;
            mapDimension[20, 20] = wallBlock;
            levelMap[24, 20] = TypeOfBarrier.Barrier;
            mapDimension[24, 20] = wallBlock;
            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = wallBlock;
            levelMap[24, 21] = TypeOfBarrier.Barrier;
            mapDimension[24, 21] = wallBlock;
            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = wallBlock;
            levelMap[1, 22] = TypeOfBarrier.Barrier;
            mapDimension[1, 22] = wallBlock;
            levelMap[23, 22] = TypeOfBarrier.Barrier;
            mapDimension[23, 22] = wallBlock;
            levelMap[24, 22] = TypeOfBarrier.Barrier;
            mapDimension[24, 22] = wallBlock;
            levelMap[1, 23] = TypeOfBarrier.Barrier;
            mapDimension[1, 23] = wallBlock;
            levelMap[2, 23] = TypeOfBarrier.Barrier;
            mapDimension[2, 23] = wallBlock;
            levelMap[22, 23] = TypeOfBarrier.Barrier;
            mapDimension[22, 23] = wallBlock;
            levelMap[23, 23] = TypeOfBarrier.Barrier;
            mapDimension[23, 23] = wallBlock;
            levelMap[2, 24] = TypeOfBarrier.Barrier;
            mapDimension[2, 24] = wallBlock;
            levelMap[3, 24] = TypeOfBarrier.Barrier;
            mapDimension[3, 24] = wallBlock;
            levelMap[4, 24] = TypeOfBarrier.Barrier;
            mapDimension[4, 24] = wallBlock;
            levelMap[5, 24] = TypeOfBarrier.Barrier;
            mapDimension[5, 24] = wallBlock;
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
            levelMap[19, 24] = TypeOfBarrier.Barrier;
            mapDimension[19, 24] = wallBlock;
            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;
            levelMap[21, 24] = TypeOfBarrier.Barrier;
            mapDimension[21, 24] = wallBlock;
            levelMap[22, 24] = TypeOfBarrier.Barrier;
            mapDimension[22, 24] = wallBlock;
            #endregion
            #region OutOfLevel
            // OutOfLevel is written only to levelMap, so mapDimension keeps the caller's character
            // for these cells. The first twelve are the corner cells cut off by the diagonal
            // border steps, three per corner.
            levelMap[0, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 24] = TypeOfBarrier.OutOfLevel;
            // These four cells are the sealed hollow enclosed by the walls at columns 8–11, rows
            // 4–7.
            levelMap[9, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 6] = TypeOfBarrier.OutOfLevel;
            // Marks every column from 25 up to x, across all y rows. If x is 25 or less, the loop
            // body never runs. Rows 25 and above in columns 0–24 are not marked here.
            for (int i = 25; i < x; ++i)
            {
                for (int j = 0; j < y; ++j)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }
            #endregion
            #region Power Stuff
            // dblammo and ddos each call HalfAmmo, so with both active it runs twice.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();
            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();
            // Trap and port creation come after the walls and OutOfLevel cells are placed, so
            // CreateTrap and CreatePort receive the finished levelMap together with its sizes.
            if (CommandList.commandList.Contains("trp"))
                CreateTrap(false, true, levelMap, x, y);
            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                byte tmp;
                // xtubmb places a trap with numOfTraps forced to 1, and the saved count is
                // restored afterwards, so only this CreateTrap call sees the 1. dstrytrp skips the
                // whole step, and the second argument reflects whether expose is active. Example:
                // if numOfTraps is 3, it is 1 during the call and 3 again afterwards.
                if (CommandList.commandList.Contains("xtubmb"))
                {
                    tmp = numOfTraps;
                    numOfTraps = 1;
                    CreateTrap(true, CommandList.commandList.Contains("expose"),
                        levelMap, x, y);
                    numOfTraps = tmp;
                }
            }
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.Teleport();
            if (CommandList.commandList.Contains("ipspoof"))
                Gameplay.player.loseExtraLifeFromFirewall = true;
            // The buzz laser travels left from row 5, starting at column 24 with sprs and at
            // column 3 without it. Both starting cells are wall cells placed above, and both
            // lasers get the Barrier type and a final value of 5.
            if (CommandList.commandList.Contains("buzz"))
            {
                if (CommandList.commandList.Contains("sprs"))
                    new EnemyLaser(new char[1] { 'X' }, new Point(24, 5),
                        3.0F, TypeOfBarrier.Barrier, Direction.Left, 5);
                else
                    new HomeLaser(new char[1] { 'X' }, new Point(3, 5),
                        3.0F, TypeOfBarrier.Barrier, Direction.Left, 5);
            }
            // health is changed on the HomeFirewall class, so the change is shared by all
            // HomeFirewall instances. Nothing in this method restores it.
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;
            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(false, true, levelMap, x, y);
            if (CommandList.commandList.Contains("brute"))
                Gameplay.player.canBypassEnemyEncryption = true;
            // decoy and ffld change Lives in opposite directions; with both active, the net change
            // is zero.
            if (CommandList.commandList.Contains("decoy"))
                Gameplay.player.Lives += 1;
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;
            // phish sets a flag on the Enemy class rather than on a single enemy.
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true;
            if (CommandList.commandList.Contains("snk"))
                Gameplay.player.hasSneak = true;
            // sniff writes the command name onehckr into Gameplay.sniffString. The Hacker test
            // near the top has already run for this build.
            if (CommandList.commandList.Contains("sniff"))
                Gameplay.sniffString = "onehckr";
            if (CommandList.commandList.Contains("ubmb"))
                ++Gameplay.player.Traps;
            #endregion
            // The single EnemySpawn, of type Spyware, is created last. It sits at (5, 5), in a
            // pocket walled at (4, 5), (6, 5) and (5, 6), with the only opening at (5, 4) above
            // it.
            new EnemySpawn(new char[1] { '}' }, new Point(5, 5), 3.0F, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
        }
    }
}
