/*
 * MakeMap builds one fixed level. It places enemies, home servers and firewalls, question tiles
 * with the firewall or encryption cell each one is tied to, exit servers and a spawn point. It
 * then writes walls and out-of-level cells into the two grids it receives by reference. Tokens in
 * the shared static CommandList.commandList decide much of this: some add or drop pieces, some
 * swap in a second question set, and some change static or player state once the grid is finished.
 * The entities are created with new and never stored here, so they take effect only through their
 * constructors, while each question is appended to Gameplay.riddleList and then edited through the
 * list's last element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;


namespace Bit_Hacker
{
    /// <summary>
    /// Yeehaw declares no fields or other members, so each MakeMap call works only from the command
    /// list, the static state it touches and the arrays passed in. The unqualified names wallBlock,
    /// exitDown, CreateTrap and CreatePort are not declared in this class and resolve through its
    /// base, MapMaster; numOfTraps is reached through MapMaster directly.
    /// </summary>
    class Yeehaw : MapMaster
    {
        /// <summary>
        /// levelMap holds the logical kind of each cell and mapDimension the character drawn there.
        /// The loops show that the first index is bounded by x and the second by y. The exit block
        /// (server at Point(23, 14), exitDown at [23, 13]) shows that a Point's X matches the first
        /// index. Both arrays are only written element by element and are never replaced. The fixed
        /// indices reach 39 on the first axis and 29 on the second, so smaller arrays throw
        /// IndexOutOfRangeException, but only after the entities and questions earlier in the
        /// method have already been created.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // This runs before any question is built, so a "sprs" token makes every later "ezpuzz"
            // test pass and selects the alternative question and choices for every riddle. Add is
            // called without checking for an existing "ezpuzz", so the list can hold two copies,
            // which Contains treats the same as one.
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("ezpuzz");
            // Both speed flags are static and are set before any Virus or Worm is created below.
            // Removing the token afterwards means a later MakeMap call, or any other reader of the
            // list, no longer sees it, while the flag stays set because nothing in this method
            // clears it.
            if (CommandList.commandList.Contains("frzvirus")) { Virus.doubleSpeed = true; CommandList.commandList.Remove("frzvirus"); }
            if (CommandList.commandList.Contains("frzworm")) { Worm.doubleSpeed = true; CommandList.commandList.Remove("frzworm"); }

            // Twenty-one Spyware entities share the 'S', 'Z' character pair and the value 3f and
            // differ only in their Point. The instances are discarded at once, so moving or
            // removing one means editing or deleting its line; there is no list here to adjust.
            new Spyware(new Point(6, 8), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(14, 3), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(11, 9), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(10, 12), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(9, 15), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(9, 20), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(10, 23), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(13, 27), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(17, 27), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(16, 23), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(16, 18), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(17, 15), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(17, 13), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(21, 6), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(25, 24), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(33, 27), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(36, 20), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(36, 17), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(35, 12), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(37, 10), new[] { 'S', 'Z' }, 3f);
            new Spyware(new Point(31, 7), new[] { 'S', 'Z' }, 3f);

            // Four Virus entities each get their own pair of display characters. They are created
            // after the doubleSpeed flag may have been set above, so that flag is already in place
            // when they are constructed.
            new Virus(new Point(8, 9), new[] { '=', '-' }, 3f);
            new Virus(new Point(15, 2), new[] { 'x', '+' }, 3f);
            new Virus(new Point(20, 8), new[] { '@', 'O' }, 3f);
            new Virus(new Point(35, 7), new[] { '#', '&' }, 3f);
            // A single Worm at (30, 24) gets a one-character array, unlike the two-character
            // arrays the other moving enemies use.
            new Worm(new Point(30, 24), new[] { 'X'}, 3f);
            // The Hacker exists only when "onehckr" is in the list. Its cell (10, 16) lies between
            // the vertical walls at columns 7 and 11 written later.
            if (CommandList.commandList.Contains("onehckr"))
                new Hacker(new Point(10, 16), new[] { '0', '1' }, 3f);

            // The four HomeServer cells form a 2 by 2 block over columns 2 and 3 and rows 1 and 2,
            // inside the small enclosure whose walls are written along row 0 and down columns 0, 1
            // and 5.
            new HomeServer(new[] { 'H' }, new Point(2, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new[] { 'H' }, new Point(3, 1), 3f, TypeOfBarrier.Home);
            new HomeServer(new[] { 'H' }, new Point(2, 2), 3f, TypeOfBarrier.Home);
            new HomeServer(new[] { 'H' }, new Point(3, 2), 3f, TypeOfBarrier.Home);
            // Row 3 has walls at columns 2 and 6, and these firewalls fill the gap between them.
            // With neither token, cells 3, 4 and 5 are all blocked. With "spybud", only (4, 3) is
            // placed, so (3, 3) and (5, 3) stay open. With "dstry", no HomeFirewall is made,
            // whatever "spybud" says.
            if (!CommandList.commandList.Contains("dstry"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new[] { '$', '*' }, new Point(3, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new[] { '$', '*' }, new Point(5, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new[] { '$', '*' }, new Point(4, 3), 3f, true, TypeOfBarrier.EnemyDeath);
            }


            // Each Riddle receives the EnemyFirewall or EnemyEncryption cell it is linked to,
            // built inline. Its text is set right afterwards through riddleList[Count - 1], which
            // is the riddle just added because Add appends to the end. Any new Add placed between
            // a riddle's Add and its two edits would shift that index onto the wrong riddle. This
            // riddle sits at (35, 3) and its firewall at (24, 12) carries the number 1.
            Gameplay.riddleList.Add(new Riddle(new[]{'?'}, new Point(35, 3), 3,
                new EnemyFirewall(new[] {'$', '*'}, new Point(24, 12), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // Each riddle gets exactly one of two question and choice sets, and both branches must
            // set Question and call MakeChoices, or the riddle keeps whatever its constructor gave
            // it. The text is wrapped once, here, from column 0 to the width of Game1.safeArea,
            // and the wrapped result is what gets stored.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("At what speed does an ExpressCard using a pcie bus run at?", 0, Game1.safeArea.Width);
                // MakeChoices takes four option strings and a number. Across all the calls in this
                // method that number runs from 0 to 3, which fits a zero-based pick among the four
                // options; here 3 selects the fourth string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("160 Mbps", "480 Mbps", "1 Gbps", "2.5 Gbps", 3);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What do you call unplugging and plugging the power in the router?", 0, Game1.safeArea.Width);
                // The normal set for the first riddle uses 0, the first of its four strings.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Power Cycling", "Factory Reset", "Factory Cycle", "Breaking DHCP Lease", 0);
            }

            // These four firewalls share the number 1 with the firewall handed to the riddle at
            // (35, 3). Together with that linked cell they cover (24, 12), (25, 12), (26, 12),
            // (26, 13) and (28, 11).
            new EnemyFirewall(new[] {'$', '*'}, new Point(25, 12), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] {'$', '*'}, new Point(26, 12), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] {'$', '*'}, new Point(26, 13), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] {'$', '*'}, new Point(28, 11), 3, 1, TypeOfBarrier.EnemyFirewall);
            // The second riddle sits at (26, 10) and links to the number-2 firewall at (35, 4).
            // The three plain cells that follow, (36, 4), (37, 4) and (37, 3), complete that group
            // beside the enclosure whose top wall runs along row 2 from column 34 to 39.
            Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(26, 10), 3,
                new EnemyFirewall(new[] { '$', '*' }, new Point(35, 4), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these cities do not have an internet tier?", 0, Game1.safeArea.Width);
                // This easy-set call uses 0, the first string, while the normal set below uses 1,
                // its second, so the two sets do not share a position.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("San Francisco", "Houston", "Chicago", "Washington, D.C.", 0);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What else can the stylus on a tablet function as?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("A keyboard", "A mouse", "A webcam", "A Printer", 1);
            }

            new EnemyFirewall(new[] { '$', '*' }, new Point(36, 4), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] { '$', '*' }, new Point(37, 4), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] { '$', '*' }, new Point(37, 3), 3, 2, TypeOfBarrier.EnemyFirewall);
            // The third riddle sits at (38, 28) and links to the number-3 firewall at (12, 5). Row
            // 5 has walls at columns 11 and 16, so that cell and the three at columns 13 to 15
            // below fill the whole gap between them.
            Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(38, 28), 3,
                new EnemyFirewall(new[] { '$', '*' }, new Point(12, 5), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How fast does a CD-ROM at 60x go?", 0, Game1.safeArea.Width);
                // Both sets of this riddle use position 2, the third of their four strings.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("6000 KBps", "600 Mbps", "9000 Kbps", "They don't go that high", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the num lock key used for?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("To lock your number choices", "Prevents from erasing numbers", "Enables the number pad on the keyboard", "Nothing, just to brighten the keyboard", 2);
            }

            new EnemyFirewall(new[] { '$', '*' }, new Point(13, 5), 3, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] { '$', '*' }, new Point(14, 5), 3, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new[] { '$', '*' }, new Point(15, 5), 3, 3, TypeOfBarrier.EnemyFirewall);
            // The fourth riddle and all of its number-4 firewalls exist only with "crte". Without
            // it, the cells (36, 27) to (38, 27) and (36, 28) stay as this method leaves them, and
            // riddleList ends up one entry shorter at this point.
            if (CommandList.commandList.Contains("crte"))
            {
                // This riddle at (23, 4) links to the firewall at (36, 28), and the three cells
                // after the branch extend that group along row 27 from column 36 to 38.
                Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(23, 4), 3,
                    new EnemyFirewall(new[] { '$', '*' }, new Point(36, 28), 3, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is an invalid read feature for a disk drive?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices(" CD+R DL", "DVD+R DL", "CD+G", "CD Text", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these is not another common name for a flash drive?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Thumb Drive", "USB Drive", "Finger Drive", "Jump Drive", 2);
                }

                // These three are created after the question text is set. Their order relative to
                // the riddle does not matter, because they are not added to riddleList.
                new EnemyFirewall(new[] { '$', '*' }, new Point(36, 27), 3, 4, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new[] { '$', '*' }, new Point(37, 27), 3, 4, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new[] { '$', '*' }, new Point(38, 27), 3, 4, TypeOfBarrier.EnemyFirewall);
            }


            // The encryption riddles follow the same Add-then-edit-last pattern. This riddle at
            // (15, 1) links to an EnemyEncryption cell at (25, 11) with the number 1, passing its
            // third argument as 3f where the plain cells below pass the int 3.
            Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(15, 1), 3,
                new EnemyEncryption(new[] { '#', '*' }, new Point(25, 11), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What term is used to describe the delay in RAM from a MCC request?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Timing", "Latency", "Speed", "MCC Timing", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What might be another phrase for \"pinging the computer\"?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Hacking the computer", "Getting a signal from the computer", "Tracing the computers location", "Beating the computer with a bat", 1);
            }
            // The second number-1 encryption riddle sits at (28, 12) and links to its own cell at
            // (26, 11). Each of these two riddles controls a separate cell of the same group.
            Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(28, 12), 3,
                new EnemyEncryption(new[] { '#', '*' }, new Point(26, 11), 3f, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the cable for a high-end audio system?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("USB", "HDMI", "S/PDIF", "Component", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which can mbps stand for?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("MegaBytes per second", "Mini bit protocol standard", "Manufactured bytes per second", "None of the above", 0);
            }
                
            // The column of cells at 27, rows 11 to 13, joins the two linked cells at (25, 11) and
            // (26, 11), so the number-1 encryption group covers five cells in total.
            new EnemyEncryption(new[] { '#', '*' }, new Point(27, 11), 3, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new[] { '#', '*' }, new Point(27, 12), 3, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new[] { '#', '*' }, new Point(27, 13), 3, 1, TypeOfBarrier.EnemyEncryption);
            // "encrypt" adds the number-2 encryption group along row 22, where the walls sit at
            // columns 33 and 39. With the token, cells 34 to 38 are all filled: two by plain
            // cells, two through riddles and (34, 22) first. Without it, those five cells are left
            // as this method finds them.
            if (CommandList.commandList.Contains("encrypt"))
            {
                new EnemyEncryption(new[] { '#', '*' }, new Point(34, 22), 3, 2, TypeOfBarrier.EnemyEncryption);
                // This riddle sits on row 1 at column 14, beside the number-1 encryption riddle at
                // (15, 1). It links to the encryption cell at (35, 22).
                Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(14, 1), 3,
                    new EnemyEncryption(new[] { '#', '*' }, new Point(35,22), 3f, 2, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these are the slowest cache?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("L0", "L1", "L2", "L3", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is an invalid case size?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Mini tower", "Full Tower", "Super Tower", "Extreme Tower", 3);
                }
                // The last riddle in this block sits at (37, 28) and links to the cell at (36,
                // 22). Like the earlier ones, it is edited through riddleList's last element right
                // after being added.
                Gameplay.riddleList.Add(new Riddle(new[] { '?' }, new Point(37, 28), 3,
                    new EnemyEncryption(new[] { '#', '*' }, new Point(36, 22), 3f, 2, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the use of a CPU register?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("To send calculations to the registry", "Registers the correct time", "Registers the information from the CPU and components", "To temporarily store internal commands and data", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the best definition for cache?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Spyware in your internet browser", "Saved downloads, such as software", "Stored information for later use", "term used by tech-savvy people for \"money\"", 2);
                }
                new EnemyEncryption(new[] { '#', '*' }, new Point(37, 22), 3, 2, TypeOfBarrier.EnemyEncryption);
                new EnemyEncryption(new[] { '#', '*' }, new Point(38, 22), 3, 2, TypeOfBarrier.EnemyEncryption);

            }

            // Four EnemyServer cells of type Exit span columns 22 to 25 on row 14. Only the three
            // cells above columns 23 to 25 get the exitDown character; (22, 13) is later given
            // wallBlock by the wall section.
            new EnemyServer(new[] { 'E' }, new Point(22, 14), 3, TypeOfBarrier.Exit);
            new EnemyServer(new[] { 'E' }, new Point(23, 14), 3, TypeOfBarrier.Exit);
            // These exitDown writes come before the wall writes. Since no wall coordinate matches
            // (23, 13), (24, 13) or (25, 13), they survive to the end of the method.
            mapDimension[23, 13] = exitDown;
            new EnemyServer(new[] { 'E' }, new Point(24, 14), 3, TypeOfBarrier.Exit);
            mapDimension[24, 13] = exitDown;
            new EnemyServer(new[] { 'E' }, new Point(25, 14), 3, TypeOfBarrier.Exit);
            mapDimension[25, 13] = exitDown;


            // In the wall section each cell is written twice, Barrier into levelMap and wallBlock
            // into mapDimension. The pair must stay together or the drawn grid and the logical
            // grid disagree. Cells run row by row from 0 to 29 and by rising column within a row.
            // Row 0 covers columns 0 to 5 and 13 to 18; the gap 6 to 12 between them is marked out
            // of level further down.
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
            // Row 1 keeps only the side walls of the two top enclosures, columns 0 and 5 and
            // columns 13 and 18, so cells 1 to 4 and 14 to 17 are left open.
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            mapDimension[0, 1] = wallBlock;
            levelMap[5, 1] = TypeOfBarrier.Barrier;
            mapDimension[5, 1] = wallBlock;
            levelMap[13, 1] = TypeOfBarrier.Barrier;
            mapDimension[13, 1] = wallBlock;
            levelMap[18, 1] = TypeOfBarrier.Barrier;
            mapDimension[18, 1] = wallBlock;
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[1, 2] = TypeOfBarrier.Barrier;
            mapDimension[1, 2] = wallBlock;
            levelMap[5, 2] = TypeOfBarrier.Barrier;
            mapDimension[5, 2] = wallBlock;
            levelMap[6, 2] = TypeOfBarrier.Barrier;
            mapDimension[6, 2] = wallBlock;
            levelMap[12, 2] = TypeOfBarrier.Barrier;
            mapDimension[12, 2] = wallBlock;
            levelMap[13, 2] = TypeOfBarrier.Barrier;
            mapDimension[13, 2] = wallBlock;
            levelMap[17, 2] = TypeOfBarrier.Barrier;
            mapDimension[17, 2] = wallBlock;
            levelMap[18, 2] = TypeOfBarrier.Barrier;
            mapDimension[18, 2] = wallBlock;
            // The run from column 34 to 39 on row 2 is the top edge of the right-hand room. Column
            // 39 then carries a wall on every row down to 29, forming its right edge.
            levelMap[34, 2] = TypeOfBarrier.Barrier;
            mapDimension[34, 2] = wallBlock;
            levelMap[35, 2] = TypeOfBarrier.Barrier;
            mapDimension[35, 2] = wallBlock;
            levelMap[36, 2] = TypeOfBarrier.Barrier;
            mapDimension[36, 2] = wallBlock;
            levelMap[37, 2] = TypeOfBarrier.Barrier;
            mapDimension[37, 2] = wallBlock;
            levelMap[38, 2] = TypeOfBarrier.Barrier;
            mapDimension[38, 2] = wallBlock;
            levelMap[39, 2] = TypeOfBarrier.Barrier;
            mapDimension[39, 2] = wallBlock;
            levelMap[1, 3] = TypeOfBarrier.Barrier;
            mapDimension[1, 3] = wallBlock;
            levelMap[2, 3] = TypeOfBarrier.Barrier;
            mapDimension[2, 3] = wallBlock;
            levelMap[6, 3] = TypeOfBarrier.Barrier;
            mapDimension[6, 3] = wallBlock;
            levelMap[12, 3] = TypeOfBarrier.Barrier;
            mapDimension[12, 3] = wallBlock;
            levelMap[16, 3] = TypeOfBarrier.Barrier;
            mapDimension[16, 3] = wallBlock;
            levelMap[17, 3] = TypeOfBarrier.Barrier;
            mapDimension[17, 3] = wallBlock;
            // Columns 20 to 24 on row 3 start another enclosure. The cells between its left side
            // and the wall at column 17 are the diagonal band set out of level later.
            levelMap[20, 3] = TypeOfBarrier.Barrier;
            mapDimension[20, 3] = wallBlock;
            levelMap[21, 3] = TypeOfBarrier.Barrier;
            mapDimension[21, 3] = wallBlock;
            levelMap[22, 3] = TypeOfBarrier.Barrier;
            mapDimension[22, 3] = wallBlock;
            levelMap[23, 3] = TypeOfBarrier.Barrier;
            mapDimension[23, 3] = wallBlock;
            levelMap[24, 3] = TypeOfBarrier.Barrier;
            mapDimension[24, 3] = wallBlock;
            levelMap[34, 3] = TypeOfBarrier.Barrier;
            mapDimension[34, 3] = wallBlock;
            levelMap[39, 3] = TypeOfBarrier.Barrier;
            mapDimension[39, 3] = wallBlock;
            levelMap[2, 4] = TypeOfBarrier.Barrier;
            mapDimension[2, 4] = wallBlock;
            levelMap[6, 4] = TypeOfBarrier.Barrier;
            mapDimension[6, 4] = wallBlock;
            levelMap[7, 4] = TypeOfBarrier.Barrier;
            mapDimension[7, 4] = wallBlock;
            levelMap[11, 4] = TypeOfBarrier.Barrier;
            mapDimension[11, 4] = wallBlock;
            levelMap[12, 4] = TypeOfBarrier.Barrier;
            mapDimension[12, 4] = wallBlock;
            levelMap[16, 4] = TypeOfBarrier.Barrier;
            mapDimension[16, 4] = wallBlock;
            levelMap[20, 4] = TypeOfBarrier.Barrier;
            mapDimension[20, 4] = wallBlock;
            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = wallBlock;
            levelMap[34, 4] = TypeOfBarrier.Barrier;
            mapDimension[34, 4] = wallBlock;
            levelMap[39, 4] = TypeOfBarrier.Barrier;
            mapDimension[39, 4] = wallBlock;
            levelMap[2, 5] = TypeOfBarrier.Barrier;
            mapDimension[2, 5] = wallBlock;
            levelMap[7, 5] = TypeOfBarrier.Barrier;
            mapDimension[7, 5] = wallBlock;
            levelMap[11, 5] = TypeOfBarrier.Barrier;
            mapDimension[11, 5] = wallBlock;
            levelMap[16, 5] = TypeOfBarrier.Barrier;
            mapDimension[16, 5] = wallBlock;
            levelMap[19, 5] = TypeOfBarrier.Barrier;
            mapDimension[19, 5] = wallBlock;
            levelMap[20, 5] = TypeOfBarrier.Barrier;
            mapDimension[20, 5] = wallBlock;
            levelMap[24, 5] = TypeOfBarrier.Barrier;
            mapDimension[24, 5] = wallBlock;
            levelMap[30, 5] = TypeOfBarrier.Barrier;
            mapDimension[30, 5] = wallBlock;
            levelMap[31, 5] = TypeOfBarrier.Barrier;
            mapDimension[31, 5] = wallBlock;
            levelMap[32, 5] = TypeOfBarrier.Barrier;
            mapDimension[32, 5] = wallBlock;
            levelMap[33, 5] = TypeOfBarrier.Barrier;
            mapDimension[33, 5] = wallBlock;
            levelMap[34, 5] = TypeOfBarrier.Barrier;
            mapDimension[34, 5] = wallBlock;
            levelMap[39, 5] = TypeOfBarrier.Barrier;
            mapDimension[39, 5] = wallBlock;
            levelMap[2, 6] = TypeOfBarrier.Barrier;
            mapDimension[2, 6] = wallBlock;
            levelMap[3, 6] = TypeOfBarrier.Barrier;
            mapDimension[3, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[8, 6] = TypeOfBarrier.Barrier;
            mapDimension[8, 6] = wallBlock;
            levelMap[10, 6] = TypeOfBarrier.Barrier;
            mapDimension[10, 6] = wallBlock;
            levelMap[11, 6] = TypeOfBarrier.Barrier;
            mapDimension[11, 6] = wallBlock;
            levelMap[15, 6] = TypeOfBarrier.Barrier;
            mapDimension[15, 6] = wallBlock;
            levelMap[16, 6] = TypeOfBarrier.Barrier;
            mapDimension[16, 6] = wallBlock;
            levelMap[19, 6] = TypeOfBarrier.Barrier;
            mapDimension[19, 6] = wallBlock;
            levelMap[23, 6] = TypeOfBarrier.Barrier;
            mapDimension[23, 6] = wallBlock;
            levelMap[24, 6] = TypeOfBarrier.Barrier;
            mapDimension[24, 6] = wallBlock;
            levelMap[28, 6] = TypeOfBarrier.Barrier;
            mapDimension[28, 6] = wallBlock;
            levelMap[29, 6] = TypeOfBarrier.Barrier;
            mapDimension[29, 6] = wallBlock;
            levelMap[30, 6] = TypeOfBarrier.Barrier;
            mapDimension[30, 6] = wallBlock;
            levelMap[39, 6] = TypeOfBarrier.Barrier;
            mapDimension[39, 6] = wallBlock;
            levelMap[3, 7] = TypeOfBarrier.Barrier;
            mapDimension[3, 7] = wallBlock;
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[9, 7] = TypeOfBarrier.Barrier;
            mapDimension[9, 7] = wallBlock;
            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;
            levelMap[15, 7] = TypeOfBarrier.Barrier;
            mapDimension[15, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[19, 7] = TypeOfBarrier.Barrier;
            mapDimension[19, 7] = wallBlock;
            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;
            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;
            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;
            levelMap[39, 7] = TypeOfBarrier.Barrier;
            mapDimension[39, 7] = wallBlock;
            levelMap[3, 8] = TypeOfBarrier.Barrier;
            mapDimension[3, 8] = wallBlock;
            levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = wallBlock;
            levelMap[14, 8] = TypeOfBarrier.Barrier;
            mapDimension[14, 8] = wallBlock;
            levelMap[15, 8] = TypeOfBarrier.Barrier;
            mapDimension[15, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;
            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = wallBlock;
            levelMap[23, 8] = TypeOfBarrier.Barrier;
            mapDimension[23, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[27, 8] = TypeOfBarrier.Barrier;
            mapDimension[27, 8] = wallBlock;
            levelMap[39, 8] = TypeOfBarrier.Barrier;
            mapDimension[39, 8] = wallBlock;
            // The pairs on rows 8 to 12, such as (4, 9) and (5, 9), or (13, 9) and (14, 9), step
            // one column per row. They form diagonal walls whose outer sides the out-of-level
            // section fills cell by cell.
            levelMap[4, 9] = TypeOfBarrier.Barrier;
            mapDimension[4, 9] = wallBlock;
            levelMap[5, 9] = TypeOfBarrier.Barrier;
            mapDimension[5, 9] = wallBlock;
            levelMap[13, 9] = TypeOfBarrier.Barrier;
            mapDimension[13, 9] = wallBlock;
            levelMap[14, 9] = TypeOfBarrier.Barrier;
            mapDimension[14, 9] = wallBlock;
            levelMap[17, 9] = TypeOfBarrier.Barrier;
            mapDimension[17, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[22, 9] = TypeOfBarrier.Barrier;
            mapDimension[22, 9] = wallBlock;
            levelMap[25, 9] = TypeOfBarrier.Barrier;
            mapDimension[25, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
            levelMap[39, 9] = TypeOfBarrier.Barrier;
            mapDimension[39, 9] = wallBlock;
            levelMap[5, 10] = TypeOfBarrier.Barrier;
            mapDimension[5, 10] = wallBlock;
            levelMap[6, 10] = TypeOfBarrier.Barrier;
            mapDimension[6, 10] = wallBlock;
            levelMap[12, 10] = TypeOfBarrier.Barrier;
            mapDimension[12, 10] = wallBlock;
            levelMap[13, 10] = TypeOfBarrier.Barrier;
            mapDimension[13, 10] = wallBlock;
            levelMap[16, 10] = TypeOfBarrier.Barrier;
            mapDimension[16, 10] = wallBlock;
            levelMap[17, 10] = TypeOfBarrier.Barrier;
            mapDimension[17, 10] = wallBlock;
            levelMap[21, 10] = TypeOfBarrier.Barrier;
            mapDimension[21, 10] = wallBlock;
            levelMap[22, 10] = TypeOfBarrier.Barrier;
            mapDimension[22, 10] = wallBlock;
            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;
            levelMap[25, 10] = TypeOfBarrier.Barrier;
            mapDimension[25, 10] = wallBlock;
            levelMap[31, 10] = TypeOfBarrier.Barrier;
            mapDimension[31, 10] = wallBlock;
            levelMap[32, 10] = TypeOfBarrier.Barrier;
            mapDimension[32, 10] = wallBlock;
            levelMap[33, 10] = TypeOfBarrier.Barrier;
            mapDimension[33, 10] = wallBlock;
            levelMap[39, 10] = TypeOfBarrier.Barrier;
            mapDimension[39, 10] = wallBlock;
            levelMap[6, 11] = TypeOfBarrier.Barrier;
            mapDimension[6, 11] = wallBlock;
            levelMap[7, 11] = TypeOfBarrier.Barrier;
            mapDimension[7, 11] = wallBlock;
            levelMap[11, 11] = TypeOfBarrier.Barrier;
            mapDimension[11, 11] = wallBlock;
            levelMap[12, 11] = TypeOfBarrier.Barrier;
            mapDimension[12, 11] = wallBlock;
            levelMap[16, 11] = TypeOfBarrier.Barrier;
            mapDimension[16, 11] = wallBlock;
            levelMap[20, 11] = TypeOfBarrier.Barrier;
            mapDimension[20, 11] = wallBlock;
            levelMap[21, 11] = TypeOfBarrier.Barrier;
            mapDimension[21, 11] = wallBlock;
            levelMap[23, 11] = TypeOfBarrier.Barrier;
            mapDimension[23, 11] = wallBlock;
            levelMap[24, 11] = TypeOfBarrier.Barrier;
            mapDimension[24, 11] = wallBlock;
            levelMap[29, 11] = TypeOfBarrier.Barrier;
            mapDimension[29, 11] = wallBlock;
            levelMap[30, 11] = TypeOfBarrier.Barrier;
            mapDimension[30, 11] = wallBlock;
            levelMap[31, 11] = TypeOfBarrier.Barrier;
            mapDimension[31, 11] = wallBlock;
            levelMap[33, 11] = TypeOfBarrier.Barrier;
            mapDimension[33, 11] = wallBlock;
            levelMap[39, 11] = TypeOfBarrier.Barrier;
            mapDimension[39, 11] = wallBlock;
            levelMap[7, 12] = TypeOfBarrier.Barrier;
            mapDimension[7, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier;
            mapDimension[11, 12] = wallBlock;
            levelMap[15, 12] = TypeOfBarrier.Barrier;
            mapDimension[15, 12] = wallBlock;
            levelMap[16, 12] = TypeOfBarrier.Barrier;
            mapDimension[16, 12] = wallBlock;
            levelMap[20, 12] = TypeOfBarrier.Barrier;
            mapDimension[20, 12] = wallBlock;
            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;
            levelMap[23, 12] = TypeOfBarrier.Barrier;
            mapDimension[23, 12] = wallBlock;
            levelMap[29, 12] = TypeOfBarrier.Barrier;
            mapDimension[29, 12] = wallBlock;
            levelMap[33, 12] = TypeOfBarrier.Barrier;
            mapDimension[33, 12] = wallBlock;
            levelMap[39, 12] = TypeOfBarrier.Barrier;
            mapDimension[39, 12] = wallBlock;
            levelMap[7, 13] = TypeOfBarrier.Barrier;
            mapDimension[7, 13] = wallBlock;
            levelMap[11, 13] = TypeOfBarrier.Barrier;
            mapDimension[11, 13] = wallBlock;
            levelMap[15, 13] = TypeOfBarrier.Barrier;
            mapDimension[15, 13] = wallBlock;
            levelMap[19, 13] = TypeOfBarrier.Barrier;
            mapDimension[19, 13] = wallBlock;
            levelMap[20, 13] = TypeOfBarrier.Barrier;
            mapDimension[20, 13] = wallBlock;
            levelMap[21, 13] = TypeOfBarrier.Barrier;
            mapDimension[21, 13] = wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;
            levelMap[28, 13] = TypeOfBarrier.Barrier;
            mapDimension[28, 13] = wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier;
            mapDimension[29, 13] = wallBlock;
            levelMap[33, 13] = TypeOfBarrier.Barrier;
            mapDimension[33, 13] = wallBlock;
            levelMap[39, 13] = TypeOfBarrier.Barrier;
            mapDimension[39, 13] = wallBlock;
            levelMap[7, 14] = TypeOfBarrier.Barrier;
            mapDimension[7, 14] = wallBlock;
            levelMap[11, 14] = TypeOfBarrier.Barrier;
            mapDimension[11, 14] = wallBlock;
            levelMap[14, 14] = TypeOfBarrier.Barrier;
            mapDimension[14, 14] = wallBlock;
            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = wallBlock;
            levelMap[19, 14] = TypeOfBarrier.Barrier;
            mapDimension[19, 14] = wallBlock;
            levelMap[21, 14] = TypeOfBarrier.Barrier;
            mapDimension[21, 14] = wallBlock;
            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;
            levelMap[27, 14] = TypeOfBarrier.Barrier;
            mapDimension[27, 14] = wallBlock;
            levelMap[28, 14] = TypeOfBarrier.Barrier;
            mapDimension[28, 14] = wallBlock;
            levelMap[33, 14] = TypeOfBarrier.Barrier;
            mapDimension[33, 14] = wallBlock;
            levelMap[39, 14] = TypeOfBarrier.Barrier;
            mapDimension[39, 14] = wallBlock;
            levelMap[7, 15] = TypeOfBarrier.Barrier;
            mapDimension[7, 15] = wallBlock;
            levelMap[11, 15] = TypeOfBarrier.Barrier;
            mapDimension[11, 15] = wallBlock;
            levelMap[14, 15] = TypeOfBarrier.Barrier;
            mapDimension[14, 15] = wallBlock;
            levelMap[18, 15] = TypeOfBarrier.Barrier;
            mapDimension[18, 15] = wallBlock;
            levelMap[19, 15] = TypeOfBarrier.Barrier;
            mapDimension[19, 15] = wallBlock;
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
            levelMap[33, 15] = TypeOfBarrier.Barrier;
            mapDimension[33, 15] = wallBlock;
            levelMap[39, 15] = TypeOfBarrier.Barrier;
            mapDimension[39, 15] = wallBlock;
            // Rows 16 to 21 repeat the same six wall columns, 7, 11, 14, 18, 33 and 39, giving the
            // straight vertical corridors of the lower half.
            levelMap[7, 16] = TypeOfBarrier.Barrier;
            mapDimension[7, 16] = wallBlock;
            levelMap[11, 16] = TypeOfBarrier.Barrier;
            mapDimension[11, 16] = wallBlock;
            levelMap[14, 16] = TypeOfBarrier.Barrier;
            mapDimension[14, 16] = wallBlock;
            levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;
            levelMap[33, 16] = TypeOfBarrier.Barrier;
            mapDimension[33, 16] = wallBlock;
            levelMap[39, 16] = TypeOfBarrier.Barrier;
            mapDimension[39, 16] = wallBlock;
            levelMap[7, 17] = TypeOfBarrier.Barrier;
            mapDimension[7, 17] = wallBlock;
            levelMap[11, 17] = TypeOfBarrier.Barrier;
            mapDimension[11, 17] = wallBlock;
            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;
            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;
            levelMap[33, 17] = TypeOfBarrier.Barrier;
            mapDimension[33, 17] = wallBlock;
            levelMap[39, 17] = TypeOfBarrier.Barrier;
            mapDimension[39, 17] = wallBlock;
            levelMap[7, 18] = TypeOfBarrier.Barrier;
            mapDimension[7, 18] = wallBlock;
            levelMap[11, 18] = TypeOfBarrier.Barrier;
            mapDimension[11, 18] = wallBlock;
            levelMap[14, 18] = TypeOfBarrier.Barrier;
            mapDimension[14, 18] = wallBlock;
            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;
            levelMap[33, 18] = TypeOfBarrier.Barrier;
            mapDimension[33, 18] = wallBlock;
            levelMap[39, 18] = TypeOfBarrier.Barrier;
            mapDimension[39, 18] = wallBlock;
            levelMap[7, 19] = TypeOfBarrier.Barrier;
            mapDimension[7, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier;
            mapDimension[11, 19] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier;
            mapDimension[14, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier;
            mapDimension[18, 19] = wallBlock;
            levelMap[33, 19] = TypeOfBarrier.Barrier;
            mapDimension[33, 19] = wallBlock;
            levelMap[39, 19] = TypeOfBarrier.Barrier;
            mapDimension[39, 19] = wallBlock;
            levelMap[7, 20] = TypeOfBarrier.Barrier;
            mapDimension[7, 20] = wallBlock;
            levelMap[11, 20] = TypeOfBarrier.Barrier;
            mapDimension[11, 20] = wallBlock;
            levelMap[14, 20] = TypeOfBarrier.Barrier;
            mapDimension[14, 20] = wallBlock;
            levelMap[18, 20] = TypeOfBarrier.Barrier;
            mapDimension[18, 20] = wallBlock;
            levelMap[33, 20] = TypeOfBarrier.Barrier;
            mapDimension[33, 20] = wallBlock;
            levelMap[39, 20] = TypeOfBarrier.Barrier;
            mapDimension[39, 20] = wallBlock;
            levelMap[7, 21] = TypeOfBarrier.Barrier;
            mapDimension[7, 21] = wallBlock;
            levelMap[11, 21] = TypeOfBarrier.Barrier;
            mapDimension[11, 21] = wallBlock;
            levelMap[14, 21] = TypeOfBarrier.Barrier;
            mapDimension[14, 21] = wallBlock;
            levelMap[18, 21] = TypeOfBarrier.Barrier;
            mapDimension[18, 21] = wallBlock;
            levelMap[33, 21] = TypeOfBarrier.Barrier;
            mapDimension[33, 21] = wallBlock;
            levelMap[39, 21] = TypeOfBarrier.Barrier;
            mapDimension[39, 21] = wallBlock;
            levelMap[7, 22] = TypeOfBarrier.Barrier;
            mapDimension[7, 22] = wallBlock;
            levelMap[11, 22] = TypeOfBarrier.Barrier;
            mapDimension[11, 22] = wallBlock;
            levelMap[14, 22] = TypeOfBarrier.Barrier;
            mapDimension[14, 22] = wallBlock;
            levelMap[18, 22] = TypeOfBarrier.Barrier;
            mapDimension[18, 22] = wallBlock;
            // On row 22 the run from column 22 to 33 closes the bottom of the large out-of-level
            // block above it. Column 33 here is also the wall just left of the number-2 encryption
            // row.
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
            levelMap[39, 22] = TypeOfBarrier.Barrier;
            mapDimension[39, 22] = wallBlock;
            levelMap[7, 23] = TypeOfBarrier.Barrier;
            mapDimension[7, 23] = wallBlock;
            levelMap[11, 23] = TypeOfBarrier.Barrier;
            mapDimension[11, 23] = wallBlock;
            levelMap[14, 23] = TypeOfBarrier.Barrier;
            mapDimension[14, 23] = wallBlock;
            levelMap[18, 23] = TypeOfBarrier.Barrier;
            mapDimension[18, 23] = wallBlock;
            levelMap[22, 23] = TypeOfBarrier.Barrier;
            mapDimension[22, 23] = wallBlock;
            levelMap[39, 23] = TypeOfBarrier.Barrier;
            mapDimension[39, 23] = wallBlock;
            levelMap[7, 24] = TypeOfBarrier.Barrier;
            mapDimension[7, 24] = wallBlock;
            levelMap[11, 24] = TypeOfBarrier.Barrier;
            mapDimension[11, 24] = wallBlock;
            levelMap[14, 24] = TypeOfBarrier.Barrier;
            mapDimension[14, 24] = wallBlock;
            levelMap[18, 24] = TypeOfBarrier.Barrier;
            mapDimension[18, 24] = wallBlock;
            levelMap[21, 24] = TypeOfBarrier.Barrier;
            mapDimension[21, 24] = wallBlock;
            levelMap[22, 24] = TypeOfBarrier.Barrier;
            mapDimension[22, 24] = wallBlock;
            levelMap[39, 24] = TypeOfBarrier.Barrier;
            mapDimension[39, 24] = wallBlock;
            // On row 25 the run from 11 to 14 closes the bottom of the two-column band between
            // columns 11 and 14, and the run from 18 to 21 closes the pocket of rows 22 to 24.
            levelMap[7, 25] = TypeOfBarrier.Barrier;
            mapDimension[7, 25] = wallBlock;
            levelMap[11, 25] = TypeOfBarrier.Barrier;
            mapDimension[11, 25] = wallBlock;
            levelMap[12, 25] = TypeOfBarrier.Barrier;
            mapDimension[12, 25] = wallBlock;
            levelMap[13, 25] = TypeOfBarrier.Barrier;
            mapDimension[13, 25] = wallBlock;
            levelMap[14, 25] = TypeOfBarrier.Barrier;
            mapDimension[14, 25] = wallBlock;
            levelMap[18, 25] = TypeOfBarrier.Barrier;
            mapDimension[18, 25] = wallBlock;
            levelMap[19, 25] = TypeOfBarrier.Barrier;
            mapDimension[19, 25] = wallBlock;
            levelMap[20, 25] = TypeOfBarrier.Barrier;
            mapDimension[20, 25] = wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier;
            mapDimension[21, 25] = wallBlock;
            levelMap[39, 25] = TypeOfBarrier.Barrier;
            mapDimension[39, 25] = wallBlock;
            // Rows 26 to 28 hold the walls of a small pocket around columns 25 to 28. Its inside
            // is marked out of level near the end of the method.
            levelMap[7, 26] = TypeOfBarrier.Barrier;
            mapDimension[7, 26] = wallBlock;
            levelMap[25, 26] = TypeOfBarrier.Barrier;
            mapDimension[25, 26] = wallBlock;
            levelMap[26, 26] = TypeOfBarrier.Barrier;
            mapDimension[26, 26] = wallBlock;
            levelMap[27, 26] = TypeOfBarrier.Barrier;
            mapDimension[27, 26] = wallBlock;
            levelMap[28, 26] = TypeOfBarrier.Barrier;
            mapDimension[28, 26] = wallBlock;
            levelMap[39, 26] = TypeOfBarrier.Barrier;
            mapDimension[39, 26] = wallBlock;
            levelMap[7, 27] = TypeOfBarrier.Barrier;
            mapDimension[7, 27] = wallBlock;
            levelMap[24, 27] = TypeOfBarrier.Barrier;
            mapDimension[24, 27] = wallBlock;
            levelMap[25, 27] = TypeOfBarrier.Barrier;
            mapDimension[25, 27] = wallBlock;
            levelMap[28, 27] = TypeOfBarrier.Barrier;
            mapDimension[28, 27] = wallBlock;
            levelMap[29, 27] = TypeOfBarrier.Barrier;
            mapDimension[29, 27] = wallBlock;
            levelMap[39, 27] = TypeOfBarrier.Barrier;
            mapDimension[39, 27] = wallBlock;
            levelMap[7, 28] = TypeOfBarrier.Barrier;
            mapDimension[7, 28] = wallBlock;
            levelMap[22, 28] = TypeOfBarrier.Barrier;
            mapDimension[22, 28] = wallBlock;
            levelMap[23, 28] = TypeOfBarrier.Barrier;
            mapDimension[23, 28] = wallBlock;
            levelMap[24, 28] = TypeOfBarrier.Barrier;
            mapDimension[24, 28] = wallBlock;
            levelMap[29, 28] = TypeOfBarrier.Barrier;
            mapDimension[29, 28] = wallBlock;
            levelMap[39, 28] = TypeOfBarrier.Barrier;
            mapDimension[39, 28] = wallBlock;
            // Row 29 is the bottom edge, columns 7 to 22 and 29 to 39. Cells 23 to 28 get no wall
            // and are marked out of level instead.
            levelMap[7, 29] = TypeOfBarrier.Barrier;
            mapDimension[7, 29] = wallBlock;
            levelMap[8, 29] = TypeOfBarrier.Barrier;
            mapDimension[8, 29] = wallBlock;
            levelMap[9, 29] = TypeOfBarrier.Barrier;
            mapDimension[9, 29] = wallBlock;
            levelMap[10, 29] = TypeOfBarrier.Barrier;
            mapDimension[10, 29] = wallBlock;
            levelMap[11, 29] = TypeOfBarrier.Barrier;
            mapDimension[11, 29] = wallBlock;
            levelMap[12, 29] = TypeOfBarrier.Barrier;
            mapDimension[12, 29] = wallBlock;
            levelMap[13, 29] = TypeOfBarrier.Barrier;
            mapDimension[13, 29] = wallBlock;
            levelMap[14, 29] = TypeOfBarrier.Barrier;
            mapDimension[14, 29] = wallBlock;
            levelMap[15, 29] = TypeOfBarrier.Barrier;
            mapDimension[15, 29] = wallBlock;
            levelMap[16, 29] = TypeOfBarrier.Barrier;
            mapDimension[16, 29] = wallBlock;
            levelMap[17, 29] = TypeOfBarrier.Barrier;
            mapDimension[17, 29] = wallBlock;
            levelMap[18, 29] = TypeOfBarrier.Barrier;
            mapDimension[18, 29] = wallBlock;
            levelMap[19, 29] = TypeOfBarrier.Barrier;
            mapDimension[19, 29] = wallBlock;
            levelMap[20, 29] = TypeOfBarrier.Barrier;
            mapDimension[20, 29] = wallBlock;
            levelMap[21, 29] = TypeOfBarrier.Barrier;
            mapDimension[21, 29] = wallBlock;
            levelMap[22, 29] = TypeOfBarrier.Barrier;
            mapDimension[22, 29] = wallBlock;
            levelMap[29, 29] = TypeOfBarrier.Barrier;
            mapDimension[29, 29] = wallBlock;
            levelMap[30, 29] = TypeOfBarrier.Barrier;
            mapDimension[30, 29] = wallBlock;
            levelMap[31, 29] = TypeOfBarrier.Barrier;
            mapDimension[31, 29] = wallBlock;
            levelMap[32, 29] = TypeOfBarrier.Barrier;
            mapDimension[32, 29] = wallBlock;
            levelMap[33, 29] = TypeOfBarrier.Barrier;
            mapDimension[33, 29] = wallBlock;
            levelMap[34, 29] = TypeOfBarrier.Barrier;
            mapDimension[34, 29] = wallBlock;
            levelMap[35, 29] = TypeOfBarrier.Barrier;
            mapDimension[35, 29] = wallBlock;
            levelMap[36, 29] = TypeOfBarrier.Barrier;
            mapDimension[36, 29] = wallBlock;
            levelMap[37, 29] = TypeOfBarrier.Barrier;
            mapDimension[37, 29] = wallBlock;
            levelMap[38, 29] = TypeOfBarrier.Barrier;
            mapDimension[38, 29] = wallBlock;
            levelMap[39, 29] = TypeOfBarrier.Barrier;
            mapDimension[39, 29] = wallBlock;
            // The out-of-level section writes only levelMap. The matching mapDimension cells keep
            // whatever characters the caller's array already holds. These writes come after the
            // walls, so a shared coordinate would read OutOfLevel in levelMap but still show
            // wallBlock; none of the present coordinates overlap. For columns 0 to 6, each loop
            // starts on the row just below that column's lowest wall and runs to y - 1, past row
            // 29 when y is larger. Column 0's walls end at row 2, so it starts at 3; column 3's
            // end at 8, so it starts at 9. A y at or below the start skips the loop.
            for (int i = 3; i < y; i++)
            {
                levelMap[0, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 4; i < y; i++)
            {
                levelMap[1, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 7; i < y; i++)
            {
                levelMap[2, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 9; i < y; i++)
            {
                levelMap[3, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 10; i < y; i++)
            {
                levelMap[4, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 11; i < y; i++)
            {
                levelMap[5, i] = TypeOfBarrier.OutOfLevel;
            }
            for (int i = 12; i < y; i++)
            {
                levelMap[6, i] = TypeOfBarrier.OutOfLevel;
            }
            // This block covers rows 0 and 1 from column 19 to x - 1, to the right of the wall at
            // column 18. With x equal to 40 that is 21 columns by 2 rows, 42 cells; it is the only
            // out-of-level run bounded by x.
            for (int i = 19; i < x; i++)
                for (int j = 0; j < 2; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            // Row 2 stops at column 33 because the right-hand room's top wall starts at 34. The
            // bound is fixed, not tied to x.
            for (int i = 19; i < 34; i++)
            {
                levelMap[i, 2] = TypeOfBarrier.OutOfLevel;
            }
            // Rows 3 and 4 lie between the walls at column 24 and column 34, giving 9 columns by 2
            // rows, 18 cells.
            for (int i = 25; i < 34; i++)
                for (int j = 3; j < 5; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            // On row 5 the walls sit at column 24 and from 30 to 34, so only columns 25 to 29 lie
            // between them.
            for (int i = 25; i < 30; i++)
            {
                levelMap[i, 5] = TypeOfBarrier.OutOfLevel;
            }
            // These cells fill the narrowing strip between two diagonal walls. On row 6 the walls
            // are at 24 and 28, leaving 25 to 27. On row 7 they are at 23 and 27, leaving 24 to
            // 26. By row 11 only (22, 11) remains, between walls at 21 and 23. Row 13 is walled
            // from 19 to 22, so the strip resumes as (20, 14) and (20, 15) between walls at 19 and
            // 21.
            levelMap[25, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 15] = TypeOfBarrier.OutOfLevel;
            // This wedge sits between the two top enclosures. Rows 0 and 1 are open from 6 to 12
            // between walls at 5 and 13, and rows 2 and 3 from 7 to 11. Rows 4 and 5 are open from
            // 8 to 10, and on row 6 only (9, 6) remains. Row 7's walls at 8, 9 and 10 close the
            // bottom.
            levelMap[6, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[6, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 6] = TypeOfBarrier.OutOfLevel;
            // This band follows the diagonal walls down to the left. On row 3, walls at 17 and 20
            // leave 18 and 19. On row 11, walls at 12 and 16 leave 13 to 15. From row 14 to row
            // 24, walls at 11 and 14 leave columns 12 and 13, and row 25's run from 11 to 14 ends
            // the band.
            levelMap[18, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 24] = TypeOfBarrier.OutOfLevel;
            // Rows 16 to 21 between the walls at columns 18 and 33 give a 14 by 6 block, 84 cells.
            // The gaps on row 15 above it, (20, 15) and columns 27 to 32, are covered by separate
            // writes elsewhere in this section.
            levelMap[19, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 21] = TypeOfBarrier.OutOfLevel;
            // Columns 30 to 32 on rows 12 to 15 lie between the diagonal walls near columns 28 to
            // 31 and the wall at column 33. (32, 11) is the single cell left on row 11, where the
            // walls are at 29, 30, 31 and 33.
            levelMap[30, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 15] = TypeOfBarrier.OutOfLevel;
            // Row 15 has walls from 21 to 26 and at 33, and row 14 has walls from 26 to 28. That
            // leaves 27 to 29 on row 15 and 29 on row 14 to join the block above to the large
            // block below.
            levelMap[27, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 11] = TypeOfBarrier.OutOfLevel;
            // The pocket below the large block covers columns 19 to 21 on rows 22 and 23 and
            // columns 19 and 20 on row 24. On row 24, column 21 is a wall.
            levelMap[19, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 24] = TypeOfBarrier.OutOfLevel;
            // The bottom pocket covers columns 25 to 28 on rows 28 and 29 and columns 26 and 27 on
            // row 27. Its walls are (24, 27), (25, 27), (28, 27), (29, 27), and the row-26 run
            // from 25 to 28 above.
            levelMap[25, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 27] = TypeOfBarrier.OutOfLevel;
            // (23, 29) and (24, 29) fill the rest of the gap left in the row-29 bottom wall, so
            // columns 23 to 28 of that row are all out of level.
            levelMap[23, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 29] = TypeOfBarrier.OutOfLevel;

            // The token effects below run after the grid is finished. Gameplay.player must already
            // exist when any of the player tokens is present, since its members are read or
            // changed directly. "decoy" adds one life on each call of MakeMap that sees the token.
            if (CommandList.commandList.Contains("decoy")) Gameplay.player.Lives += 1;
            // health is reached through the HomeFirewall type, so it is static and changes even
            // when "dstry" kept every HomeFirewall off the map. With both "macro" and "lens", the
            // +3 and -3 cancel.
            if (CommandList.commandList.Contains("macro")) HomeFirewall.health += 3;
            if (CommandList.commandList.Contains("ipspoof")) Gameplay.player.loseExtraLifeFromFirewall = true;
            if (CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;
            // With both "dblammo" and "ddos", the doubling runs first and the halving second, in
            // that fixed order.
            if (CommandList.commandList.Contains("dblammo")) Gameplay.player.DoubleAmmo();
            if (CommandList.commandList.Contains("ddos")) Gameplay.player.HalfAmmo();
            // CreateTrap gets the finished levelMap together with x and y. "trp" and "dstrytrp"
            // each make their own call, so both tokens give two calls. The conditional around
            // Contains("expose") yields the same bool that Contains returns.
            if (CommandList.commandList.Contains("trp")) CreateTrap(false, true, levelMap, x, y);
            if (CommandList.commandList.Contains("dstrytrp"))
                CreateTrap(true, (CommandList.commandList.Contains("expose") ? true : false), levelMap, x, y);
            if (CommandList.commandList.Contains("dynmc")) Gameplay.player.canTeleport = true;
            // The laser is placed at (28, 7), a cell the wall section set to Barrier, with
            // Direction.Down and the value 5.
            if (CommandList.commandList.Contains("buzz"))
                new EnemyLaser(new[] {'X'}, new Point(28, 7), 3, TypeOfBarrier.Barrier, Direction.Down, 5);
            // "fixprt" and "shwprt" make identical CreatePort(true, false) calls, so either token
            // alone has the same effect, and both together make the call twice. "mkprt" passes the
            // flags the other way round.
            if (CommandList.commandList.Contains("fixprt")) CreatePort(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("shwprt")) CreatePort(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("mkprt")) CreatePort(false, true, levelMap, x, y);
            // "brute" and "phish" set two player flags whose names match the EnemyEncryption and
            // EnemyFirewall groups placed above; neither changes the grid.
            if (CommandList.commandList.Contains("brute")) Gameplay.player.canBypassEnemyEncryption = true;
            // Point.Zero puts the force field at (0, 0), the corner that the wall section set to
            // Barrier and wallBlock.
            if (CommandList.commandList.Contains("ffld"))
                new ForceField(new[] {'X'}, Point.Zero, 3, TypeOfBarrier.EnemyDeath);
            if (CommandList.commandList.Contains("phish")) Gameplay.player.canBypassEnemyFirewall = true;
            if (CommandList.commandList.Contains("snk")) Gameplay.player.hasSneak = true;
            // "xtubmb" runs one extra CreateTrap call with the static trap count forced to 1 and
            // then restores the saved byte. If numOfTraps was 4, it reads 1 during this call and 4
            // again afterwards. With "dstrytrp" too, CreateTrap(true, ...) runs twice: once with
            // the earlier count and once with 1, using the same expose flag.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                byte temp = MapMaster.numOfTraps;
                MapMaster.numOfTraps = 1;
                CreateTrap(true, (CommandList.commandList.Contains("expose") ? true : false), levelMap, x, y);
                MapMaster.numOfTraps = temp;
            }
            // "ubmb" raises the player's Traps by one and, unlike "xtubmb", places nothing on the
            // grid.
            if (CommandList.commandList.Contains("ubmb")) Gameplay.player.Traps += 1;

            // The enemy spawn point is created unconditionally as the last step, at (11, 28),
            // above the bottom wall on row 29 and right of the wall at column 7, with
            // TypeOfBarrier.SpawnPoint and EnemyType.Virus.
            new EnemySpawn(new[] { '}' }, new Point(11, 28), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
        }
    }
}
