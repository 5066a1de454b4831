/*
 * Builds one level from the global command list in CommandList.commandList. It first reads flags
 * that change static Virus and Worm speed, then creates the enemies, home defenses, five riddles
 * with their firewall groups, the exit, and a spawn point. It then stamps the wall layout into the
 * two grids and applies player and enemy modifiers. Objects created with a bare new are not kept
 * here, so their only effect comes from their constructors. Grids are indexed [column, row], so x
 * is the column and y is the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// Unqualified members such as wallBlock, exitUp, numOfTraps, CreateTrap and CreatePort are not
    /// declared in this class, so they are inherited from MapMaster.
    /// </summary>
    class Eport : MapMaster
    {
        /// <summary>
        /// Spyware positions, placed once per copy of the enemies.
        /// </summary>
        private static readonly Point[] spywarePositions =
        {
            new Point(9, 26), new Point(10, 26), new Point(9, 27), new Point(10, 27),
            new Point(13, 24), new Point(13, 19), new Point(13, 15), new Point(13, 12),
            new Point(13, 7), new Point(13, 3), new Point(19, 4), new Point(19, 5),
            new Point(19, 6), new Point(19, 28), new Point(15, 26), new Point(25, 27),
            new Point(28, 27), new Point(28, 21), new Point(29, 21), new Point(30, 21),
            new Point(36, 23), new Point(35, 14), new Point(36, 8), new Point(36, 7),
            new Point(37, 10), new Point(37, 11)
        };

        /// <summary>
        /// Level layout, one string per row: '#' is a wall, '.' is out of the level, '_' is left unchanged.
        /// </summary>
        private static readonly string[] layout =
        {
            "........................................",
            "............##########..................",
            "............#________#..................",
            "............#________#..................",
            "............#__####__#..................",
            "............#__#..#__#..................",
            "............#__####__#............####..",
            "............#________#............#__#..",
            "............#________#............#__#..",
            "............#__#######..........###__###",
            "............#__#................#______#",
            "............#__#................#______#",
            "###########.#__#................###__###",
            "#_________#.#__#..................#__#..",
            "#_________#.#__#..................#__#..",
            "#_________#.#__#..................#__#..",
            "#___###___#.#__#..................#__#..",
            "#___#.#___#.#__#..................#__#..",
            "#___###___#.#__#...........####...#__#..",
            "#___#_____#.#__#...........#__#...#__#..",
            "#___#_____#.#__#.#########.#__###.#__#..",
            "#___#_____#.#__#.#_______#.#____#.#__#..",
            "#___#######.#__#.#_______#.#____#.#__#..",
            "#___#.......#__#.#__###__#.#__###.#__#..",
            "#___#.......#__#.#__#.#__#.#__#...#__#..",
            "#___#########__###__###__###__#####__#..",
            "#____________________________________#..",
            "#____________________________________#..",
            "#____________________________________#..",
            "######################################.."
        };

        /// <summary>
        /// Optimize a map by typing in all the data.
        /// </summary>
        /// <param name="levelMap">Grid that stores type of "environment"</param>
        /// <param name="mapDimension">Grid that stores each "visual block"</param>
        /// <param name="x">X coordinates of the player's position</param>
        /// <param name="y">Y coordinates of the player's position</param>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Adding "laser+" here lets the "buzz" check near the end give the HomeLaser 10
            // instead of 5. This only works because this step runs before that check.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("laser+"); //makes spyware laser+
            // Either flag sets Virus.doubleSpeed, which is static and stays true after this call.
            // Only "frzvirus" is removed from the list. "snk" stays, so it triggers again on every
            // later MakeMap call.
            if (CommandList.commandList.Contains("frzvirus") || CommandList.commandList.Contains("snk"))
            {
                Virus.doubleSpeed = true;
                try
                {
                    // The flag is used up after one map, unless something adds it to the list
                    // again.
                    CommandList.commandList.Remove("frzvirus");
                }
                catch
                {
                }
            }
            // Same pattern as the virus flags: sets the static Worm flag, then removes the command
            // so it applies once.
            if (CommandList.commandList.Contains("frzworm"))
            {
                Worm.doubleSpeed = true;
                CommandList.commandList.Remove("frzworm");
            }

            #region enemies
            // The loop bound is checked again on each pass. With "decoy" present the whole enemy
            // set is built twice on the same cells: 26 × 2 = 52 Spyware, 8 × 2 = 16 Virus and 2
            // Worm. Without it, each is built once.
            for (int copy = 0; copy < (CommandList.commandList.Contains("decoy") ? 2 : 1); copy++)
            {
                // Each point sits on a '_' cell of the layout. For example, (9, 26) is column 9 of
                // row 26, "#______…", so walls stamped later do not overwrite it.
                foreach (Point position in spywarePositions)
                    new Spyware(position, new char[] { 'S', 'Z' }, 3f);

                // The eight viruses reuse four glyph pairs, each pair twice.
                new Virus(new Point(19, 7), new char[] { '#', '&' }, 3f);
                new Virus(new Point(19, 3), new char[] { '=', '-' }, 3f);
                new Virus(new Point(21, 22), new char[] { 'X', '+' }, 3f);
                new Virus(new Point(31, 21), new char[] { '@', 'O' }, 3f);
                new Virus(new Point(35, 19), new char[] { '#', '&' }, 3f);
                new Virus(new Point(33, 11), new char[] { '=', '-' }, 3f);
                new Virus(new Point(35, 8), new char[] { 'X', '+' }, 3f);
                new Virus(new Point(38, 11), new char[] { '@', 'O' }, 3f);

                // (31, 26) lies in the open corridor of rows 26–28 that runs along the bottom of
                // the map.
                new Worm(new Point(31, 26), new char[] { 'X' }, 3f);
            }
            #endregion

            #region home
            // The four Home tiles form a 2×2 block covering columns 5–6 and rows 19–20.
            new HomeServer(new char[] { 'H' }, new Point(5, 19), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(6, 19), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(5, 20), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(6, 20), 3f, TypeOfBarrier.Home);

            // By default a row of three firewalls is placed at y = 18, x = 7..9, just above and
            // right of the home block. "dstry" removes that row.
            if (!CommandList.commandList.Contains("dstry"))
            {
                new HomeFirewall(new char[] { '$', '*' }, new Point(7, 18), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(8, 18), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(9, 18), 3f, true, TypeOfBarrier.EnemyDeath);
            }
            // "crte" adds a second column of firewalls at x = 5, y = 26..28. It passes false where
            // the default row passes true.
            if (CommandList.commandList.Contains("crte"))
            {
                new HomeFirewall(new char[] { '$', '*' }, new Point(5, 26), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(5, 27), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(5, 28), 3f, false, TypeOfBarrier.EnemyDeath);
            }
            // "encrypt" adds a column beside the "crte" one, at x = 6, y = 26..28.
            if (CommandList.commandList.Contains("encrypt"))
            {
                new HomeEncryption(new char[] { '#', '*' }, new Point(6, 26), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(6, 27), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(6, 28), 3f, true, TypeOfBarrier.HomeEncrypt);
            }
            #endregion

            #region riddles
            // Holds the riddle just added, so the following lines can set its text and choices.
            Riddle lastRiddle;

            // Each Riddle gets a firewall built inline with a group number. The loose firewalls
            // created after it reuse that number. Riddle 1 at (35, 7) owns group 1, a 2×2 block at
            // (28..29, 23..24) across the passage that leads up to the exit servers at row 19.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(35, 7), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(28, 23), 3f, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // Add appends, so the last index is the riddle from the line above.
            lastRiddle = Gameplay.riddleList[Gameplay.riddleList.Count - 1];
            // "ezpuzz" or "lens" picks the easier question for every riddle. Otherwise the harder
            // one is used. WordWrap gets the safe-area width, so the text fits the screen.
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                lastRiddle.Question = Game1.WordWrap("What is the name of the icon where you dispose unwanted files on the most common operating system?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Garbage Can", "Junk Drawer", "Trash Can", "Recycling Bin", 3);
            }
            else
            {
                lastRiddle.Question = Game1.WordWrap("What is a card reader used for?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Reading credit card strips", "Reading video card data", "Reading memory card devices", "A slot that reads internal cards, such as pci", 2);
            }
            // Together with the inline firewall these make group 1: four cells, (28, 23), (28,
            // 24), (29, 23) and (29, 24).
            new EnemyFirewall(new char[] { '$', '*' }, new Point(28, 24), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(29, 23), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(29, 24), 3f, 1, TypeOfBarrier.EnemyFirewall);

            // Riddle 2 at (21, 21) owns group 2: (35, 9) inline plus (36, 9) below, two cells side
            // by side.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(21, 21), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(35, 9), 3f, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            lastRiddle = Gameplay.riddleList[Gameplay.riddleList.Count - 1];
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                lastRiddle.Question = Game1.WordWrap("What can you not do in a typical word document program?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Type", "Edit Photo's", "Save Files", "Spell Check", 1);
            }
            else
            {
                lastRiddle.Question = Game1.WordWrap("What does a video card do? Pick the best answer.", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Allows videos to work", "Displays an image on the monitor", "Let's the CPU process videos", "A card strictly for video files", 1);
            }
            // Second and last cell of group 2.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(36, 9), 3f, 2, TypeOfBarrier.EnemyFirewall);

            // Riddle 3 at (33, 10) owns group 3: (20, 21) inline plus (20, 22), (22, 21) and (22,
            // 22). That is four cells on either side of column 21, where riddle 2 sits.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(33, 10), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 21), 3f, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            lastRiddle = Gameplay.riddleList[Gameplay.riddleList.Count - 1];
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                lastRiddle.Question = Game1.WordWrap("IM is an acronym for?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Important Message", "Input Messages", "Instant Messenger", "Instantaneous Monologue", 2);
            }
            else
            {
                lastRiddle.Question = Game1.WordWrap("Which of the following cannot be used with SATA drives?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Serial ATA data cable", "15-pin power cable", "24-pin power cable", "All of the above are valid", 2);
            }
            new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 22), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 22), 3f, 3, TypeOfBarrier.EnemyFirewall);

            // Riddle 4 at (20, 5) owns group 4: (34, 10) inline plus (34, 11).
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(20, 5), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(34, 10), 3f, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            lastRiddle = Gameplay.riddleList[Gameplay.riddleList.Count - 1];
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                lastRiddle.Question = Game1.WordWrap("What does a current days mouse plug into the computer with?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("USB", " mini-DIN", "DVI", "Ethernet", 0);
            }
            else
            {
                lastRiddle.Question = Game1.WordWrap("What would one use a proxy for?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("To protect their IP address", "To access servers previously inaccessible", "To make it harder to trace themselves", "All of the above", 3);
            }
            new EnemyFirewall(new char[] { '$', '*' }, new Point(34, 11), 3f, 4, TypeOfBarrier.EnemyFirewall);

            // Riddle 5 at (38, 10) owns group 5: (18, 2) inline plus (18, 3), (18, 7) and (18, 8).
            // That is two pairs, one at the top and one at the bottom of column 18.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(38, 10), 3f, new EnemyFirewall(new char[] { '$', '*' }, new Point(18, 2), 3f, 5, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            lastRiddle = Gameplay.riddleList[Gameplay.riddleList.Count - 1];
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("lens"))
            {
                lastRiddle.Question = Game1.WordWrap("What form is a proper binary code?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("01100101", "0x101", "YmluYXJ5", "98 105 110 97 114 121", 0);
            }
            else
            {
                lastRiddle.Question = Game1.WordWrap("When visiting a website ending in .ca, which country is the site for?", 0, Game1.safeArea.Width);
                lastRiddle.MakeChoices("Cambodia", "Carribean", "Canada", "Central America", 2);
            }
            new EnemyFirewall(new char[] { '$', '*' }, new Point(18, 3), 3f, 5, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(18, 7), 3f, 5, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(18, 8), 3f, 5, TypeOfBarrier.EnemyFirewall);
            #endregion

            #region exit
            // The two exit servers sit side by side at (28, 19) and (29, 19). Row 19 reads "#__#"
            // at columns 27–30, so both sit on '_' cells between walls.
            new EnemyServer(new char[] { 'E' }, new Point(28, 19), 3f, TypeOfBarrier.Exit);
            // The cell below each server gets the exitUp glyph. Row 20 is '_' at columns 28 and
            // 29, so the layout pass that follows leaves this glyph alone.
            mapDimension[28, 20] = exitUp;
            new EnemyServer(new char[] { 'E' }, new Point(29, 19), 3f, TypeOfBarrier.Exit);
            mapDimension[29, 20] = exitUp;
            #endregion

            #region layout
            // This runs after all entities are placed, and it rewrites only '#' and '.' cells. The
            // layout is 30 rows of 40 characters, so both grids need at least 40 columns and 30
            // rows, or indexing throws.
            for (int row = 0; row < layout.Length; row++)
            {
                for (int column = 0; column < layout[row].Length; column++)
                {
                    // A wall sets both grids. Out-of-level sets only levelMap. '_' leaves both
                    // grids as they were, which keeps values written earlier, such as exitUp.
                    if (layout[row][column] == '#')
                    {
                        levelMap[column, row] = TypeOfBarrier.Barrier;
                        mapDimension[column, row] = wallBlock;
                    }
                    else if (layout[row][column] == '.')
                    {
                        // mapDimension is left unchanged here, so any glyph already in an
                        // out-of-level cell remains.
                        levelMap[column, row] = TypeOfBarrier.OutOfLevel;
                    }
                }
            }
            #endregion

            #region commands
            //buff
            if (CommandList.commandList.Contains("spybud"))
                Gameplay.player.Missiles += 1;       
            // HomeFirewall.health is static, so this raises a value shared by every home firewall,
            // not just the ones made above.
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();
            //debuff
            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            //extended buff
            if (CommandList.commandList.Contains("trp"))
                CreateTrap(true, false, levelMap, x, y);
            //extended debuff
            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, false, levelMap, x, y);

            //both buff and debuff
            if (CommandList.commandList.Contains("expose"))
                CreateTrap(true, false, levelMap, x, y);

            // Teleport is called after the traps, so any trap cells are already in levelMap.
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.Teleport();


            //extended for both buff and debuff
            if (CommandList.commandList.Contains("buzz"))
                new HomeLaser(new char[] { 'X' }, new Point(7, 29), 3f, TypeOfBarrier.Barrier, Direction.Up, CommandList.commandList.Contains("laser+")? 10 : 5);
            // The second argument is true only when "shwprt" is also present. The ternary gives
            // the same value as the Contains call alone.
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, CommandList.commandList.Contains("shwprt")? true : false, levelMap, x, y);
            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(false, true, levelMap, x, y);

            //lectures
            if (CommandList.commandList.Contains("brute"))
                Enemy.canBypassPlayerEncryption = true;
            if (CommandList.commandList.Contains("ffld"))
                Gameplay.player.Lives -= 1;
            if (CommandList.commandList.Contains("phish"))
                Enemy.canBypassPlayerFirewall = true; //makes enemies able to bypass firewall

            //extended commands
            if (CommandList.commandList.Contains("xtubmb"))
            {
                // Saves the shared trap count, forces exactly one trap for this call, then
                // restores the count, so later CreateTrap calls still use the usual number.
                // Example: with numOfTraps at 3, this call makes one trap and the count returns to
                // 3 afterwards.
                byte tmpTrapdoors = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                // Without this restore, every trap created after this point would use a count of
                // 1.
                numOfTraps = tmpTrapdoors;
            }
            if (CommandList.commandList.Contains("ubmb"))
            {
                byte tmpTrapdoors = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = tmpTrapdoors;
            }

            // The virus spawn point at (18, 21) is created no matter which commands are active. It
            // is the left interior cell of the "#_______#" room in rows 21–22.
            new EnemySpawn(new char[] { '}' }, new Point(18, 21), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            #endregion
        }
    }
}
