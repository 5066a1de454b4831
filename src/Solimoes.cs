/*
 * Builds one fixed level on a 40 by 30 grid by filling two caller-supplied arrays and shared
 * static game state. MakeMap first reads the saved flags in CommandList.commandList. It then
 * creates enemies, the home servers and firewalls, the riddles with their linked firewall or
 * encryption cells, and the exit servers. Next it writes the wall layout into levelMap and
 * mapDimension cell by cell, applies flag-driven player and enemy modifiers, and places an enemy
 * spawn point last. Entities are created with new and the references are dropped, so any effect
 * they have must come from their constructors; riddles instead go into Gameplay.riddleList and are
 * edited in place right after each Add.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace Bit_Hacker
{
    /// <summary>
    /// Adds a single method to MapMaster. The wallBlock and exitDown glyphs and the CreateTrap and
    /// CreatePort helpers used below are not declared in this class, so they resolve through
    /// MapMaster. Nothing is stored on the instance here, so the map's effects land in the two
    /// arrays passed to MakeMap and in static state such as CommandList, Gameplay, Virus, Enemy and
    /// HomeFirewall.
    /// </summary>
    class Solimoes : MapMaster
    {
        /// <summary>
        /// Both arrays are indexed [x, y], with x as the column and y as the row, the same order as
        /// the Point(x, y) arguments given to entities. The wall pass writes up to index [39, 29],
        /// so each array must be at least 40 wide and 30 tall; a smaller array throws
        /// IndexOutOfRangeException partway through, after every entity above the walls has already
        /// been constructed. The x and y parameters play no part in placement here and are only
        /// forwarded to CreateTrap and CreatePort.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // Granting ubmb from sprs has to happen before the ubmb check near the end of this
            // method, where ubmb becomes one extra trap. If ubmb was already saved, that check
            // still fires only once because it asks Contains, so the pair grants one trap rather
            // than two.
            if (CommandList.commandList.Contains("sprs"))
                CommandList.commandList.Add("ubmb");

            // Either flag switches Virus.doubleSpeed on. It is set through the type name, so it is
            // shared by every Virus rather than held per object. It is raised before any Virus
            // below is constructed, and nothing in this method sets it back to false.
            if (CommandList.commandList.Contains("frzvirus") || CommandList.commandList.Contains("snk"))
            {
                // Viruses now travel at twice their speed
                Virus.doubleSpeed = true;

                // Remove frzvirus so it is not loaded twice
                try
                {
                    // Only frzvirus is taken out of the list, so a later call to MakeMap no longer
                    // sees it unless it is added back; snk stays saved and sets the flag again on
                    // every call. The empty catch drops any exception from Remove so that map
                    // building carries on either way.
                    CommandList.commandList.Remove("frzvirus");
                }
                catch
                {
                }
            }

            // Spyware
            new Spyware(new Point(2, 12), new char[] { 'S', 'Z' }, 3);
            // Twenty-five Spyware enemies share the same glyph pair and the trailing 3. No
            // reference is kept, so whatever registration they need has to happen inside the
            // Spyware constructor. Every position here falls on a cell the wall pass below leaves
            // open; for example, (2, 12) sits between the border at x 0 and the column at x 4.
            new Spyware(new Point(3, 16), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(2, 19), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(3, 27), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(6, 17), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(11, 16), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(10, 6), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(12, 9), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(13, 1), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(15, 21), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(16, 15), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(16, 12), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(16, 9), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(17, 2), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(20, 4), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(21, 15), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(22, 21), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(23, 27), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(24, 10), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(24, 2), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(30, 27), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(30, 17), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(30, 13), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(34, 6), new char[] { 'S', 'Z' }, 3);
            new Spyware(new Point(36, 11), new char[] { 'S', 'Z' }, 3);

            // Viruses
            new Virus(new Point(6, 22), new char[] { '@', 'O' }, 3);
            // Eleven viruses are created after the speed flag above has been settled, and their
            // glyph pairs cycle through the same four pairs in a fixed order. As with the spyware,
            // each start cell is one the wall pass leaves open; for example, (6, 4) lies between
            // the column at x 4 and the run that starts at x 12 on row 4.
            new Virus(new Point(6, 4), new char[] { '#', '&' }, 3);
            new Virus(new Point(10, 23), new char[] { '=', '-' }, 3);
            new Virus(new Point(26, 22), new char[] { 'X', '+' }, 3);
            new Virus(new Point(26, 17), new char[] { '@', 'O' }, 3);
            new Virus(new Point(29, 9), new char[] { '#', '&' }, 3);
            new Virus(new Point(34, 18), new char[] { '=', '-' }, 3);
            new Virus(new Point(36, 20), new char[] { 'X', '+' }, 3);
            new Virus(new Point(34, 18), new char[] { '@', 'O' }, 3);
            new Virus(new Point(36, 15), new char[] { '#', '&' }, 3);
            new Virus(new Point(37, 3), new char[] { '=', '-' }, 3);

            // Worm
            new Worm(new Point(30, 2), new char[] { 'X' }, 3);

            // Home server
            new HomeServer(new char[] { 'H' }, new Point(1, 1), 3, TypeOfBarrier.Home);
            // The four HomeServer cells form a 2 by 2 block at columns 1 to 2, rows 1 to 2. The
            // top border, the border at x 0, the column at x 4 (rows 1 to 6) and row 6's wall from
            // x 4 to 8 enclose them in a pocket spanning columns 1 to 3 and rows 1 to 5. The
            // pocket's only opening is row 6 at columns 1 to 3.
            new HomeServer(new char[] { 'H' }, new Point(2, 1), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(1, 2), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(2, 2), 3, TypeOfBarrier.Home);
            // Saving dstry skips the three home firewall cells, which leaves row 6 open at columns
            // 1 to 3 and so leaves the home pocket reachable from below.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // These three cells fill exactly that opening, so the wall layout leaves no other
                // gap into the home pocket, and each carries TypeOfBarrier.EnemyDeath. The lens
                // and macro flags later move HomeFirewall.health by 3 each, through the type name,
                // after these constructors have run. Saving both gives minus 3 then plus 3, a net
                // change of zero.
                new HomeFirewall(new char[] { '$', '*' }, new Point(1, 6), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(2, 6), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(3, 6), 3, true, TypeOfBarrier.EnemyDeath);
            }

            // Riddle #1
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(16, 18), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(36, 25), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // The riddle for (16, 18) was just appended, holding a new EnemyFirewall at (36, 25)
            // whose number argument is 1, and both branches edit it through riddleList[Count - 1].
            // That index finds the right riddle only because nothing is added to the list between
            // the Add and these edits; another Add placed in between would send the question and
            // choices to the wrong riddle. The ezpuzz flag changes only the text and choices, not
            // the riddle's cell or its linked barrier.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // The wrapped text is computed once from Game1.safeArea.Width and stored in
                // Question, so it reflects the safe area's width at the moment the map is built.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does the address bus do?", 0, Game1.safeArea.Width);
                // MakeChoices receives four option strings in a fixed order followed by an
                // integer. In every call in this method that integer lies between 0 and 3, one
                // value for each option position.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Stores memory addresses of data", "Allows communication between the CPU and MCC", "Calculates the best locations for files", "To read the registers", 1);
            }
            else
            {
                // Same shape as the ezpuzz branch: Question is set first, then MakeChoices is
                // called on the same last riddle.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the master boot record?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("records the boot process into a log", "Finds the partition with an operating system", "The record containing boot processes", "No such thing", 1);
            }

            // Firewall at 16,18
            new EnemyFirewall(new char[] { '$', '*' }, new Point(37, 25), 3, 1, TypeOfBarrier.EnemyFirewall);
            // (37, 25) and (38, 25) pair with the (36, 25) firewall held by riddle #1, and all
            // three take number argument 1. Row 25 is walled from x 28 to 35 and at x 39, so these
            // three cells are its only gap there. The exit pocket below them, columns 36 to 38 and
            // rows 26 to 28, is closed on every other side by the column at x 35, the border at x
            // 39 and the bottom border, so every route to the exit servers passes through one of
            // these cells.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(38, 25), 3, 1, TypeOfBarrier.EnemyFirewall);
            
            // Riddle #2
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(38, 20), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 7), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // Riddle #2 sits at (38, 20) and holds an EnemyFirewall at (4, 7) whose number
            // argument is 2. As before, the edits that follow depend on that riddle still being
            // the last item in riddleList.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following contains a BIOS?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Motherboard", "GPU", "RAM", "All of the above", 3);
            }
            else
            {
                // Same last-index edit as the ezpuzz branch, with a different question and option
                // set.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How are power supplies measured for internal computer power?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Watts", "Volts", "Amps", "Ohms", 0);
            }

            // Firewall at 38,20
            new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 8), 3, 2, TypeOfBarrier.EnemyFirewall);
            // (4, 8) and (4, 9), together with (4, 7) from riddle #2, fill column x 4 between its
            // wall segments, which stop at row 6 and resume at row 10. Without them, column x 4 is
            // open at rows 7 to 9.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(4, 9), 3, 2, TypeOfBarrier.EnemyFirewall);
            // Five cells from (31, 7) to (31, 11) take number argument 2. The column at x 30 is
            // walled from row 4 down to row 7, and the column at x 32 from row 11 down to row 21.
            // This line therefore runs from beside the lower end of the first segment to beside
            // the upper end of the second.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 7), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 8), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 9), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 10), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(31, 11), 3, 2, TypeOfBarrier.EnemyFirewall);
            // (15, 17) to (17, 17) close the gap between the columns at x 14 and x 18, both of
            // which are walled on row 17. Together with those columns and row 19, walled from x 8
            // to 20, they shut in the three cells (15, 18) to (17, 18). Those cells include riddle
            // #1 at (16, 18), so that riddle is enclosed by firewalls with number argument 2
            // rather than by its own.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(15, 17), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(16, 17), 3, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(17, 17), 3, 2, TypeOfBarrier.EnemyFirewall);

            // The crte flag adds a third riddle at (6, 1), holding an EnemyFirewall at (22, 4)
            // with number argument 3, plus two more cells below it. Without crte, column x 22
            // stays open at rows 4 to 6, between its wall at rows 1 to 3 and row 7's wall from x
            // 18 to 26.
            if (CommandList.commandList.Contains("crte"))
            {
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(6, 1), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 4), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                // The ezpuzz check repeats for each riddle and picks only its text and choices; it
                // is read again each time rather than cached.
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    // With crte and ezpuzz both saved, this question and its options replace those
                    // in the else branch for the (6, 1) riddle.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What bus is the AGP an expansion of?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("PCI", "ISA", "PCI-X", "PCIe", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What would you normally use to read virtual books?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Tablet", "E-Book Reader", "Flash Book", "None of these", 1);
                }

                // (22, 5) and (22, 6), with (22, 4), complete the column at x 22 from the top
                // border down to row 7.
                new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 5), 3, 3, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(22, 6), 3, 3, TypeOfBarrier.EnemyFirewall);
            }

            // The encrypt flag adds three EnemyEncryption cells at (14, 9), (14, 10) and (14, 11),
            // all with number argument 1, plus two riddles. Column x 14 is walled at rows 4 to 8
            // and 12 to 19, so these three cells are exactly its gap; without encrypt that gap
            // stays open. (14, 9) is built on its own while the other two are handed to riddles,
            // so it is tied to no riddle here.
            if (CommandList.commandList.Contains("encrypt"))
            {
                // Encryption
                new EnemyEncryption(new char[] { '#', '*' }, new Point(14, 9), 3, 1, TypeOfBarrier.EnemyEncryption);
                // The riddle at (12, 13) holds (14, 10). It is appended just before the edits
                // below, which again reach it through the last index.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(12, 13), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(14, 10), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    // As with the other riddles, only the text and choices depend on ezpuzz; the
                    // riddle cell and its encryption cell do not.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What would DMA likely be found on today?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Floppy Drive", "HDD", "Motherboard", "CPU", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What keyboard shortcut combination usually copies files on operating systems?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Alt + C", "Ctrl + C", "Ctrl + Alt + C", "Shift + C", 1);
                }

                // The second encryption riddle, at (22, 24), holds (14, 11). Its edits must follow
                // this Add directly for the same last-index reason.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(22, 24), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(14, 11), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following IRQ's are used on the IOAPIC's controller chip?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("0", "9", "16", "22", 1);
                }
                else
                {
                    // Same last-index edit as the ezpuzz branch, applied to the (22, 24) riddle.
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("The modern day motherboard has how many PATA controllers?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1", "2", "3", "4", 0);
                }
            }

            // Exit
            new EnemyServer(new char[] { 'E' }, new Point(36, 28), 3, TypeOfBarrier.Exit);
            // exitDown is written one row above each exit server, on row 27, while the servers
            // themselves stand on row 28. Only mapDimension changes for these cells; this method
            // leaves levelMap untouched there. The wall pass below never writes (36, 27) to (38,
            // 27), so these glyphs survive it.
            mapDimension[36, 27] = exitDown;
            new EnemyServer(new char[] { 'E' }, new Point(37, 28), 3, TypeOfBarrier.Exit);
            mapDimension[37, 27] = exitDown;
            new EnemyServer(new char[] { 'E' }, new Point(38, 28), 3, TypeOfBarrier.Exit);
            mapDimension[38, 27] = exitDown;

            // Map Walls
            // Y = 0
            levelMap[0, 0] = TypeOfBarrier.Barrier;
            // Row 0 is walled across all 40 columns. With row 29 and columns 0 and 39 on every row
            // in between, it forms a closed outer border, so x runs 0 to 39 and y 0 to 29. Each
            // wall cell sets Barrier in levelMap and wallBlock in mapDimension, keeping the two
            // arrays in step cell by cell.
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
            // Y = 1
            levelMap[0, 1] = TypeOfBarrier.Barrier;
            // Column x 4 starts here and runs down to row 6, closing the right side of the home
            // pocket. Column x 8 covers only rows 1 and 2 at the top, and column x 22 covers rows
            // 1 to 3, directly above the cells that crte may fill.
            mapDimension[0, 1] = wallBlock;
            levelMap[4, 1] = TypeOfBarrier.Barrier;
            mapDimension[4, 1] = wallBlock;
            levelMap[8, 1] = TypeOfBarrier.Barrier;
            mapDimension[8, 1] = wallBlock;
            levelMap[22, 1] = TypeOfBarrier.Barrier;
            mapDimension[22, 1] = wallBlock;
            levelMap[39, 1] = TypeOfBarrier.Barrier;
            mapDimension[39, 1] = wallBlock;
            // Y = 2
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[4, 2] = TypeOfBarrier.Barrier;
            mapDimension[4, 2] = wallBlock;
            levelMap[8, 2] = TypeOfBarrier.Barrier;
            mapDimension[8, 2] = wallBlock;
            levelMap[22, 2] = TypeOfBarrier.Barrier;
            mapDimension[22, 2] = wallBlock;
            levelMap[39, 2] = TypeOfBarrier.Barrier;
            mapDimension[39, 2] = wallBlock;
            // Y = 3
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            // Column x 8 has no wall on rows 3 to 5, which leaves a way out to the right from the
            // area between x 4 and x 8 where the crte riddle at (6, 1) sits.
            levelMap[4, 3] = TypeOfBarrier.Barrier;
            mapDimension[4, 3] = wallBlock;
            levelMap[22, 3] = TypeOfBarrier.Barrier;
            mapDimension[22, 3] = wallBlock;
            levelMap[39, 3] = TypeOfBarrier.Barrier;
            mapDimension[39, 3] = wallBlock;
            // Y = 4
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[4, 4] = TypeOfBarrier.Barrier;
            mapDimension[4, 4] = wallBlock;
            // Row 4 carries two long runs, x 12 to 18 and x 26 to 35. The right run is the top
            // edge that the short x 30 column hangs from.
            levelMap[12, 4] = TypeOfBarrier.Barrier;
            mapDimension[12, 4] = wallBlock;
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
            levelMap[26, 4] = TypeOfBarrier.Barrier;
            mapDimension[26, 4] = wallBlock;
            levelMap[27, 4] = TypeOfBarrier.Barrier;
            mapDimension[27, 4] = wallBlock;
            levelMap[28, 4] = TypeOfBarrier.Barrier;
            mapDimension[28, 4] = wallBlock;
            levelMap[29, 4] = TypeOfBarrier.Barrier;
            mapDimension[29, 4] = wallBlock;
            levelMap[30, 4] = TypeOfBarrier.Barrier;
            mapDimension[30, 4] = wallBlock;
            levelMap[31, 4] = TypeOfBarrier.Barrier;
            mapDimension[31, 4] = wallBlock;
            levelMap[32, 4] = TypeOfBarrier.Barrier;
            mapDimension[32, 4] = wallBlock;
            levelMap[33, 4] = TypeOfBarrier.Barrier;
            mapDimension[33, 4] = wallBlock;
            levelMap[34, 4] = TypeOfBarrier.Barrier;
            mapDimension[34, 4] = wallBlock;
            levelMap[35, 4] = TypeOfBarrier.Barrier;
            mapDimension[35, 4] = wallBlock;
            levelMap[39, 4] = TypeOfBarrier.Barrier;
            mapDimension[39, 4] = wallBlock;
            // Y = 5
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[4, 5] = TypeOfBarrier.Barrier;
            mapDimension[4, 5] = wallBlock;
            // Columns x 14, x 18, x 26 and x 30 continue down from row 4 on this row.
            levelMap[14, 5] = TypeOfBarrier.Barrier;
            mapDimension[14, 5] = wallBlock;
            levelMap[18, 5] = TypeOfBarrier.Barrier;
            mapDimension[18, 5] = wallBlock;
            levelMap[26, 5] = TypeOfBarrier.Barrier;
            mapDimension[26, 5] = wallBlock;
            levelMap[30, 5] = TypeOfBarrier.Barrier;
            mapDimension[30, 5] = wallBlock;
            levelMap[39, 5] = TypeOfBarrier.Barrier;
            mapDimension[39, 5] = wallBlock;
            // Y = 6
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[4, 6] = TypeOfBarrier.Barrier;
            mapDimension[4, 6] = wallBlock;
            // Row 6 walls x 4 to 8 and forms the floor of the home pocket; x 1 to 3 are left for
            // the home firewalls.
            levelMap[5, 6] = TypeOfBarrier.Barrier;
            mapDimension[5, 6] = wallBlock;
            levelMap[6, 6] = TypeOfBarrier.Barrier;
            mapDimension[6, 6] = wallBlock;
            levelMap[7, 6] = TypeOfBarrier.Barrier;
            mapDimension[7, 6] = wallBlock;
            levelMap[8, 6] = TypeOfBarrier.Barrier;
            mapDimension[8, 6] = wallBlock;
            levelMap[14, 6] = TypeOfBarrier.Barrier;
            mapDimension[14, 6] = wallBlock;
            levelMap[18, 6] = TypeOfBarrier.Barrier;
            mapDimension[18, 6] = wallBlock;
            levelMap[26, 6] = TypeOfBarrier.Barrier;
            mapDimension[26, 6] = wallBlock;
            levelMap[30, 6] = TypeOfBarrier.Barrier;
            mapDimension[30, 6] = wallBlock;
            levelMap[39, 6] = TypeOfBarrier.Barrier;
            mapDimension[39, 6] = wallBlock;
            // Y = 7
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            // Row 7 is walled from x 18 to 26, joining the columns at x 18 and x 26 and closing
            // the lower end of column x 22's gap at rows 4 to 6. Column x 4 has no wall on rows 7
            // to 9, the gap that riddle #2's firewalls fill, and x 30 ends here beside the (31, 7)
            // firewall.
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[14, 7] = TypeOfBarrier.Barrier;
            mapDimension[14, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[19, 7] = TypeOfBarrier.Barrier;
            mapDimension[19, 7] = wallBlock;
            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;
            levelMap[21, 7] = TypeOfBarrier.Barrier;
            mapDimension[21, 7] = wallBlock;
            levelMap[22, 7] = TypeOfBarrier.Barrier;
            mapDimension[22, 7] = wallBlock;
            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier;
            mapDimension[24, 7] = wallBlock;
            levelMap[25, 7] = TypeOfBarrier.Barrier;
            mapDimension[25, 7] = wallBlock;
            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;
            levelMap[30, 7] = TypeOfBarrier.Barrier;
            mapDimension[30, 7] = wallBlock;
            levelMap[39, 7] = TypeOfBarrier.Barrier;
            mapDimension[39, 7] = wallBlock;
            // Y = 8
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[8, 8] = TypeOfBarrier.Barrier;
            mapDimension[8, 8] = wallBlock;
            // Column x 14 ends at row 8, just above its gap at rows 9 to 11 that the encrypt cells
            // fill.
            levelMap[12, 8] = TypeOfBarrier.Barrier;
            mapDimension[12, 8] = wallBlock;
            levelMap[13, 8] = TypeOfBarrier.Barrier;
            mapDimension[13, 8] = wallBlock;
            levelMap[14, 8] = TypeOfBarrier.Barrier;
            mapDimension[14, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[39, 8] = TypeOfBarrier.Barrier;
            mapDimension[39, 8] = wallBlock;
            // Y = 9
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[8, 9] = TypeOfBarrier.Barrier;
            mapDimension[8, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
            // A short run from x 36 to the border at x 39.
            levelMap[36, 9] = TypeOfBarrier.Barrier;
            mapDimension[36, 9] = wallBlock;
            levelMap[37, 9] = TypeOfBarrier.Barrier;
            mapDimension[37, 9] = wallBlock;
            levelMap[38, 9] = TypeOfBarrier.Barrier;
            mapDimension[38, 9] = wallBlock;
            levelMap[39, 9] = TypeOfBarrier.Barrier;
            mapDimension[39, 9] = wallBlock;
            // Y = 10
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            // Column x 4 resumes at row 10 and runs unbroken down to row 25.
            levelMap[4, 10] = TypeOfBarrier.Barrier;
            mapDimension[4, 10] = wallBlock;
            levelMap[8, 10] = TypeOfBarrier.Barrier;
            mapDimension[8, 10] = wallBlock;
            levelMap[18, 10] = TypeOfBarrier.Barrier;
            mapDimension[18, 10] = wallBlock;
            levelMap[26, 10] = TypeOfBarrier.Barrier;
            mapDimension[26, 10] = wallBlock;
            levelMap[39, 10] = TypeOfBarrier.Barrier;
            mapDimension[39, 10] = wallBlock;
            // Y = 11
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[4, 11] = TypeOfBarrier.Barrier;
            mapDimension[4, 11] = wallBlock;
            levelMap[8, 11] = TypeOfBarrier.Barrier;
            mapDimension[8, 11] = wallBlock;
            // Column x 8 ends here at row 11, and column x 10 starts here and runs to row 15.
            // Column x 22 resumes at row 11, and column x 32 starts here; (31, 11) sits beside its
            // upper end.
            levelMap[9, 11] = TypeOfBarrier.Barrier;
            mapDimension[9, 11] = wallBlock;
            levelMap[10, 11] = TypeOfBarrier.Barrier;
            mapDimension[10, 11] = wallBlock;
            levelMap[22, 11] = TypeOfBarrier.Barrier;
            mapDimension[22, 11] = wallBlock;
            levelMap[26, 11] = TypeOfBarrier.Barrier;
            mapDimension[26, 11] = wallBlock;
            levelMap[27, 11] = TypeOfBarrier.Barrier;
            mapDimension[27, 11] = wallBlock;
            levelMap[28, 11] = TypeOfBarrier.Barrier;
            mapDimension[28, 11] = wallBlock;
            levelMap[32, 11] = TypeOfBarrier.Barrier;
            mapDimension[32, 11] = wallBlock;
            levelMap[39, 11] = TypeOfBarrier.Barrier;
            mapDimension[39, 11] = wallBlock;
            // Y = 12
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[4, 12] = TypeOfBarrier.Barrier;
            mapDimension[4, 12] = wallBlock;
            // Row 12's run from x 10 to 14 meets column x 14, which resumes here after its gap at
            // rows 9 to 11.
            levelMap[10, 12] = TypeOfBarrier.Barrier;
            mapDimension[10, 12] = wallBlock;
            levelMap[11, 12] = TypeOfBarrier.Barrier;
            mapDimension[11, 12] = wallBlock;
            levelMap[12, 12] = TypeOfBarrier.Barrier;
            mapDimension[12, 12] = wallBlock;
            levelMap[13, 12] = TypeOfBarrier.Barrier;
            mapDimension[13, 12] = wallBlock;
            levelMap[14, 12] = TypeOfBarrier.Barrier;
            mapDimension[14, 12] = wallBlock;
            levelMap[22, 12] = TypeOfBarrier.Barrier;
            mapDimension[22, 12] = wallBlock;
            levelMap[28, 12] = TypeOfBarrier.Barrier;
            mapDimension[28, 12] = wallBlock;
            levelMap[32, 12] = TypeOfBarrier.Barrier;
            mapDimension[32, 12] = wallBlock;
            levelMap[39, 12] = TypeOfBarrier.Barrier;
            mapDimension[39, 12] = wallBlock;
            // Y = 13
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[4, 13] = TypeOfBarrier.Barrier;
            mapDimension[4, 13] = wallBlock;
            levelMap[10, 13] = TypeOfBarrier.Barrier;
            mapDimension[10, 13] = wallBlock;
            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = wallBlock;
            levelMap[22, 13] = TypeOfBarrier.Barrier;
            mapDimension[22, 13] = wallBlock;
            levelMap[28, 13] = TypeOfBarrier.Barrier;
            mapDimension[28, 13] = wallBlock;
            levelMap[32, 13] = TypeOfBarrier.Barrier;
            mapDimension[32, 13] = wallBlock;
            // A short run from x 33 to 35 off the side of the x 32 column.
            levelMap[33, 13] = TypeOfBarrier.Barrier;
            mapDimension[33, 13] = wallBlock;
            levelMap[34, 13] = TypeOfBarrier.Barrier;
            mapDimension[34, 13] = wallBlock;
            levelMap[35, 13] = TypeOfBarrier.Barrier;
            mapDimension[35, 13] = wallBlock;
            levelMap[39, 13] = TypeOfBarrier.Barrier;
            mapDimension[39, 13] = wallBlock;
            // Y = 14
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[4, 14] = TypeOfBarrier.Barrier;
            mapDimension[4, 14] = wallBlock;
            levelMap[10, 14] = TypeOfBarrier.Barrier;
            mapDimension[10, 14] = wallBlock;
            levelMap[14, 14] = TypeOfBarrier.Barrier;
            mapDimension[14, 14] = wallBlock;
            // Column x 18 resumes here after its gap at rows 11 to 13 and reaches row 19.
            levelMap[18, 14] = TypeOfBarrier.Barrier;
            mapDimension[18, 14] = wallBlock;
            levelMap[22, 14] = TypeOfBarrier.Barrier;
            mapDimension[22, 14] = wallBlock;
            levelMap[28, 14] = TypeOfBarrier.Barrier;
            mapDimension[28, 14] = wallBlock;
            levelMap[32, 14] = TypeOfBarrier.Barrier;
            mapDimension[32, 14] = wallBlock;
            levelMap[39, 14] = TypeOfBarrier.Barrier;
            mapDimension[39, 14] = wallBlock;
            // Y = 15
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[4, 15] = TypeOfBarrier.Barrier;
            mapDimension[4, 15] = wallBlock;
            // Row 15 walls x 4 to 10, meeting the lower end of column x 10. The cells x 22 to 24
            // turn the x 22 column, which ends here, into the x 24 column, which runs down to row
            // 25.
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
            levelMap[14, 15] = TypeOfBarrier.Barrier;
            mapDimension[14, 15] = wallBlock;
            levelMap[18, 15] = TypeOfBarrier.Barrier;
            mapDimension[18, 15] = wallBlock;
            levelMap[22, 15] = TypeOfBarrier.Barrier;
            mapDimension[22, 15] = wallBlock;
            levelMap[23, 15] = TypeOfBarrier.Barrier;
            mapDimension[23, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier;
            mapDimension[24, 15] = wallBlock;
            levelMap[28, 15] = TypeOfBarrier.Barrier;
            mapDimension[28, 15] = wallBlock;
            levelMap[32, 15] = TypeOfBarrier.Barrier;
            mapDimension[32, 15] = wallBlock;
            levelMap[39, 15] = TypeOfBarrier.Barrier;
            mapDimension[39, 15] = wallBlock;
            // Y = 16
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            levelMap[4, 16] = TypeOfBarrier.Barrier;
            mapDimension[4, 16] = wallBlock;
            levelMap[14, 16] = TypeOfBarrier.Barrier;
            mapDimension[14, 16] = wallBlock;
            levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;
            levelMap[24, 16] = TypeOfBarrier.Barrier;
            mapDimension[24, 16] = wallBlock;
            levelMap[28, 16] = TypeOfBarrier.Barrier;
            mapDimension[28, 16] = wallBlock;
            levelMap[32, 16] = TypeOfBarrier.Barrier;
            mapDimension[32, 16] = wallBlock;
            levelMap[39, 16] = TypeOfBarrier.Barrier;
            mapDimension[39, 16] = wallBlock;
            // Y = 17
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[4, 17] = TypeOfBarrier.Barrier;
            mapDimension[4, 17] = wallBlock;
            levelMap[14, 17] = TypeOfBarrier.Barrier;
            mapDimension[14, 17] = wallBlock;
            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;
            levelMap[24, 17] = TypeOfBarrier.Barrier;
            mapDimension[24, 17] = wallBlock;
            levelMap[28, 17] = TypeOfBarrier.Barrier;
            mapDimension[28, 17] = wallBlock;
            levelMap[32, 17] = TypeOfBarrier.Barrier;
            mapDimension[32, 17] = wallBlock;
            // Row 17 is walled at x 36 to 39. On this same row, the firewalls at (15, 17) to (17,
            // 17) sit between columns x 14 and x 18.
            levelMap[36, 17] = TypeOfBarrier.Barrier;
            mapDimension[36, 17] = wallBlock;
            levelMap[37, 17] = TypeOfBarrier.Barrier;
            mapDimension[37, 17] = wallBlock;
            levelMap[38, 17] = TypeOfBarrier.Barrier;
            mapDimension[38, 17] = wallBlock;
            levelMap[39, 17] = TypeOfBarrier.Barrier;
            mapDimension[39, 17] = wallBlock;
            // Y = 18
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[4, 18] = TypeOfBarrier.Barrier;
            mapDimension[4, 18] = wallBlock;
            levelMap[14, 18] = TypeOfBarrier.Barrier;
            mapDimension[14, 18] = wallBlock;
            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;
            levelMap[24, 18] = TypeOfBarrier.Barrier;
            mapDimension[24, 18] = wallBlock;
            levelMap[28, 18] = TypeOfBarrier.Barrier;
            mapDimension[28, 18] = wallBlock;
            levelMap[32, 18] = TypeOfBarrier.Barrier;
            mapDimension[32, 18] = wallBlock;
            levelMap[39, 18] = TypeOfBarrier.Barrier;
            mapDimension[39, 18] = wallBlock;
            // Y = 19
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;
            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = wallBlock;
            // Row 19's run from x 8 to 20 is the floor under riddle #1's three-cell enclosure and
            // also the lower end of columns x 14 and x 18.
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
            levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;
            levelMap[24, 19] = TypeOfBarrier.Barrier;
            mapDimension[24, 19] = wallBlock;
            levelMap[28, 19] = TypeOfBarrier.Barrier;
            mapDimension[28, 19] = wallBlock;
            levelMap[32, 19] = TypeOfBarrier.Barrier;
            mapDimension[32, 19] = wallBlock;
            levelMap[39, 19] = TypeOfBarrier.Barrier;
            mapDimension[39, 19] = wallBlock;
            // Y = 20
            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = wallBlock;
            levelMap[4, 20] = TypeOfBarrier.Barrier;
            mapDimension[4, 20] = wallBlock;
            levelMap[8, 20] = TypeOfBarrier.Barrier;
            mapDimension[8, 20] = wallBlock;
            // Columns x 12 and x 20 run from here down to row 25, while x 8 stops at row 21 and
            // leaves rows 22 to 24 open.
            levelMap[12, 20] = TypeOfBarrier.Barrier;
            mapDimension[12, 20] = wallBlock;
            levelMap[20, 20] = TypeOfBarrier.Barrier;
            mapDimension[20, 20] = wallBlock;
            levelMap[24, 20] = TypeOfBarrier.Barrier;
            mapDimension[24, 20] = wallBlock;
            levelMap[28, 20] = TypeOfBarrier.Barrier;
            mapDimension[28, 20] = wallBlock;
            levelMap[32, 20] = TypeOfBarrier.Barrier;
            mapDimension[32, 20] = wallBlock;
            levelMap[39, 20] = TypeOfBarrier.Barrier;
            mapDimension[39, 20] = wallBlock;
            // Y = 21
            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = wallBlock;
            levelMap[4, 21] = TypeOfBarrier.Barrier;
            mapDimension[4, 21] = wallBlock;
            levelMap[8, 21] = TypeOfBarrier.Barrier;
            mapDimension[8, 21] = wallBlock;
            levelMap[12, 21] = TypeOfBarrier.Barrier;
            mapDimension[12, 21] = wallBlock;
            levelMap[20, 21] = TypeOfBarrier.Barrier;
            mapDimension[20, 21] = wallBlock;
            levelMap[24, 21] = TypeOfBarrier.Barrier;
            mapDimension[24, 21] = wallBlock;
            levelMap[28, 21] = TypeOfBarrier.Barrier;
            mapDimension[28, 21] = wallBlock;
            levelMap[32, 21] = TypeOfBarrier.Barrier;
            mapDimension[32, 21] = wallBlock;
            // Row 21's run from x 32 to 39 closes the area right of column x 32 from below, on the
            // side where riddle #2 at (38, 20) sits.
            levelMap[33, 21] = TypeOfBarrier.Barrier;
            mapDimension[33, 21] = wallBlock;
            levelMap[34, 21] = TypeOfBarrier.Barrier;
            mapDimension[34, 21] = wallBlock;
            levelMap[35, 21] = TypeOfBarrier.Barrier;
            mapDimension[35, 21] = wallBlock;
            levelMap[36, 21] = TypeOfBarrier.Barrier;
            mapDimension[36, 21] = wallBlock;
            levelMap[37, 21] = TypeOfBarrier.Barrier;
            mapDimension[37, 21] = wallBlock;
            levelMap[38, 21] = TypeOfBarrier.Barrier;
            mapDimension[38, 21] = wallBlock;
            levelMap[39, 21] = TypeOfBarrier.Barrier;
            mapDimension[39, 21] = wallBlock;
            // Y = 22
            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = wallBlock;
            // Columns x 8 and x 32 have no wall on this row, so both are open here.
            levelMap[4, 22] = TypeOfBarrier.Barrier;
            mapDimension[4, 22] = wallBlock;
            levelMap[12, 22] = TypeOfBarrier.Barrier;
            mapDimension[12, 22] = wallBlock;
            levelMap[20, 22] = TypeOfBarrier.Barrier;
            mapDimension[20, 22] = wallBlock;
            levelMap[24, 22] = TypeOfBarrier.Barrier;
            mapDimension[24, 22] = wallBlock;
            levelMap[28, 22] = TypeOfBarrier.Barrier;
            mapDimension[28, 22] = wallBlock;
            levelMap[39, 22] = TypeOfBarrier.Barrier;
            mapDimension[39, 22] = wallBlock;
            // Y = 23
            levelMap[0, 23] = TypeOfBarrier.Barrier;
            mapDimension[0, 23] = wallBlock;
            levelMap[4, 23] = TypeOfBarrier.Barrier;
            mapDimension[4, 23] = wallBlock;
            levelMap[12, 23] = TypeOfBarrier.Barrier;
            mapDimension[12, 23] = wallBlock;
            // Column x 16 starts at row 23 and joins row 25's run from x 12 to 16.
            levelMap[16, 23] = TypeOfBarrier.Barrier;
            mapDimension[16, 23] = wallBlock;
            levelMap[20, 23] = TypeOfBarrier.Barrier;
            mapDimension[20, 23] = wallBlock;
            levelMap[24, 23] = TypeOfBarrier.Barrier;
            mapDimension[24, 23] = wallBlock;
            levelMap[28, 23] = TypeOfBarrier.Barrier;
            mapDimension[28, 23] = wallBlock;
            levelMap[39, 23] = TypeOfBarrier.Barrier;
            mapDimension[39, 23] = wallBlock;
            // Y = 24
            levelMap[0, 24] = TypeOfBarrier.Barrier;
            mapDimension[0, 24] = wallBlock;
            levelMap[4, 24] = TypeOfBarrier.Barrier;
            mapDimension[4, 24] = wallBlock;
            levelMap[12, 24] = TypeOfBarrier.Barrier;
            mapDimension[12, 24] = wallBlock;
            levelMap[16, 24] = TypeOfBarrier.Barrier;
            mapDimension[16, 24] = wallBlock;
            levelMap[20, 24] = TypeOfBarrier.Barrier;
            mapDimension[20, 24] = wallBlock;
            levelMap[24, 24] = TypeOfBarrier.Barrier;
            mapDimension[24, 24] = wallBlock;
            levelMap[28, 24] = TypeOfBarrier.Barrier;
            mapDimension[28, 24] = wallBlock;
            levelMap[39, 24] = TypeOfBarrier.Barrier;
            mapDimension[39, 24] = wallBlock;
            // Y = 25
            levelMap[0, 25] = TypeOfBarrier.Barrier;
            mapDimension[0, 25] = wallBlock;
            levelMap[4, 25] = TypeOfBarrier.Barrier;
            mapDimension[4, 25] = wallBlock;
            // Row 25 has four runs, x 4 to 8, 12 to 16, 20 to 24 and 28 to 35, plus the border at
            // x 39. The cells x 36 to 38 between the last run and the border are left for the
            // firewalls with number argument 1 in front of the exit.
            levelMap[5, 25] = TypeOfBarrier.Barrier;
            mapDimension[5, 25] = wallBlock;
            levelMap[6, 25] = TypeOfBarrier.Barrier;
            mapDimension[6, 25] = wallBlock;
            levelMap[7, 25] = TypeOfBarrier.Barrier;
            mapDimension[7, 25] = wallBlock;
            levelMap[8, 25] = TypeOfBarrier.Barrier;
            mapDimension[8, 25] = wallBlock;
            levelMap[12, 25] = TypeOfBarrier.Barrier;
            mapDimension[12, 25] = wallBlock;
            levelMap[13, 25] = TypeOfBarrier.Barrier;
            mapDimension[13, 25] = wallBlock;
            levelMap[14, 25] = TypeOfBarrier.Barrier;
            mapDimension[14, 25] = wallBlock;
            levelMap[15, 25] = TypeOfBarrier.Barrier;
            mapDimension[15, 25] = wallBlock;
            levelMap[16, 25] = TypeOfBarrier.Barrier;
            mapDimension[16, 25] = wallBlock;
            levelMap[20, 25] = TypeOfBarrier.Barrier;
            mapDimension[20, 25] = wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier;
            mapDimension[21, 25] = wallBlock;
            levelMap[22, 25] = TypeOfBarrier.Barrier;
            mapDimension[22, 25] = wallBlock;
            levelMap[23, 25] = TypeOfBarrier.Barrier;
            mapDimension[23, 25] = wallBlock;
            levelMap[24, 25] = TypeOfBarrier.Barrier;
            mapDimension[24, 25] = wallBlock;
            levelMap[28, 25] = TypeOfBarrier.Barrier;
            mapDimension[28, 25] = wallBlock;
            levelMap[29, 25] = TypeOfBarrier.Barrier;
            mapDimension[29, 25] = wallBlock;
            levelMap[30, 25] = TypeOfBarrier.Barrier;
            mapDimension[30, 25] = wallBlock;
            levelMap[31, 25] = TypeOfBarrier.Barrier;
            mapDimension[31, 25] = wallBlock;
            levelMap[32, 25] = TypeOfBarrier.Barrier;
            mapDimension[32, 25] = wallBlock;
            levelMap[33, 25] = TypeOfBarrier.Barrier;
            mapDimension[33, 25] = wallBlock;
            levelMap[34, 25] = TypeOfBarrier.Barrier;
            mapDimension[34, 25] = wallBlock;
            levelMap[35, 25] = TypeOfBarrier.Barrier;
            mapDimension[35, 25] = wallBlock;
            levelMap[39, 25] = TypeOfBarrier.Barrier;
            mapDimension[39, 25] = wallBlock;
            // Y = 26
            levelMap[0, 26] = TypeOfBarrier.Barrier;
            mapDimension[0, 26] = wallBlock;
            // Rows 26 to 28 hold only the border and column x 35, the left side of the exit
            // pocket, so the strip below row 25 is otherwise open from x 1 to 34.
            levelMap[35, 26] = TypeOfBarrier.Barrier;
            mapDimension[35, 26] = wallBlock;
            levelMap[39, 26] = TypeOfBarrier.Barrier;
            mapDimension[39, 26] = wallBlock;
            // Y = 27
            levelMap[0, 27] = TypeOfBarrier.Barrier;
            mapDimension[0, 27] = wallBlock;
            levelMap[35, 27] = TypeOfBarrier.Barrier;
            mapDimension[35, 27] = wallBlock;
            levelMap[39, 27] = TypeOfBarrier.Barrier;
            mapDimension[39, 27] = wallBlock;
            // Y = 28
            levelMap[0, 28] = TypeOfBarrier.Barrier;
            mapDimension[0, 28] = wallBlock;
            levelMap[35, 28] = TypeOfBarrier.Barrier;
            mapDimension[35, 28] = wallBlock;
            levelMap[39, 28] = TypeOfBarrier.Barrier;
            mapDimension[39, 28] = wallBlock;
            // Y = 29
            levelMap[0, 29] = TypeOfBarrier.Barrier;
            mapDimension[0, 29] = wallBlock;
            // Bottom border, matching row 0 across all 40 columns.
            levelMap[1, 29] = TypeOfBarrier.Barrier;
            mapDimension[1, 29] = wallBlock;
            levelMap[2, 29] = TypeOfBarrier.Barrier;
            mapDimension[2, 29] = wallBlock;
            levelMap[3, 29] = TypeOfBarrier.Barrier;
            mapDimension[3, 29] = wallBlock;
            levelMap[4, 29] = TypeOfBarrier.Barrier;
            mapDimension[4, 29] = wallBlock;
            levelMap[5, 29] = TypeOfBarrier.Barrier;
            mapDimension[5, 29] = wallBlock;
            levelMap[6, 29] = TypeOfBarrier.Barrier;
            mapDimension[6, 29] = wallBlock;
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
            levelMap[23, 29] = TypeOfBarrier.Barrier;
            mapDimension[23, 29] = wallBlock;
            levelMap[24, 29] = TypeOfBarrier.Barrier;
            mapDimension[24, 29] = wallBlock;
            levelMap[25, 29] = TypeOfBarrier.Barrier;
            mapDimension[25, 29] = wallBlock;
            levelMap[26, 29] = TypeOfBarrier.Barrier;
            mapDimension[26, 29] = wallBlock;
            levelMap[27, 29] = TypeOfBarrier.Barrier;
            mapDimension[27, 29] = wallBlock;
            levelMap[28, 29] = TypeOfBarrier.Barrier;
            mapDimension[28, 29] = wallBlock;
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

            // Start with weaker firewall, if saved
            if (CommandList.commandList.Contains("lens"))
                HomeFirewall.health -= 3;

            // Start with an extra life, if saved
            if (CommandList.commandList.Contains("decoy"))
                Gameplay.player.Lives += 1;

            // Flags from here on act on the object held in Gameplay.player, so it must already be
            // set when MakeMap runs, or these lines throw NullReferenceException. Each flag is
            // checked on its own, in this order, and this method never clears a player flag when
            // its command is absent.
            if (CommandList.commandList.Contains("macspoof"))
                Gameplay.player.loseExtraLifeFromEnemy = true;

            // spybud adds one missile to whatever count the player already holds rather than
            // setting a count.
            if (CommandList.commandList.Contains("spybud"))
                Gameplay.player.Missiles += 1;

            // Start with more HP, if saved
            if (CommandList.commandList.Contains("macro"))
                HomeFirewall.health += 3;

            // dblammo and ddos each call HalfAmmo independently, so saving both calls it twice.
            if (CommandList.commandList.Contains("dblammo"))
                Gameplay.player.HalfAmmo();

            if (CommandList.commandList.Contains("ddos"))
                Gameplay.player.HalfAmmo();

            // dstrytrp suppresses both trap flags below. Without it, trp and expose each call
            // CreateTrap with the same arguments, so saving both makes two calls.
            if (!CommandList.commandList.Contains("dstrytrp"))
            {
                if (CommandList.commandList.Contains("trp"))
                    CreateTrap(true, false, levelMap, x, y);
                if (CommandList.commandList.Contains("expose"))
                    CreateTrap(true, false, levelMap, x, y);
            }

            // This method sets canTeleport only to true and never resets it, so without dynmc the
            // player's existing value is left as it is.
            if (CommandList.commandList.Contains("dynmc"))
                Gameplay.player.canTeleport = true;

            // The laser is placed at (32, 20), a cell the wall pass has already set to Barrier,
            // and is given TypeOfBarrier.Barrier, Direction.Left and 5.
            if (CommandList.commandList.Contains("buzz"))
                new EnemyLaser(new char[] { 'X' }, new Point(32, 20), 3, TypeOfBarrier.Barrier, Direction.Left, 5);

            // fixprt, shwprt and mkprt each call CreatePort with identical arguments, so saving
            // any combination of them makes one to three calls.
            if (CommandList.commandList.Contains("fixprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("shwprt"))
                CreatePort(true, false, levelMap, x, y);

            if (CommandList.commandList.Contains("mkprt"))
                CreatePort(true, false, levelMap, x, y);

            // brute sets a flag through the Enemy type name, so it is shared across Enemy objects
            // rather than set on any single one.
            if (CommandList.commandList.Contains("brute"))
                Enemy.canBypassPlayerEncryption = true;

            // The force field is placed at Point.Zero, which is (0, 0), the top-left corner of the
            // border.
            if (CommandList.commandList.Contains("ffld"))
                new ForceField(new char[] { 'X' }, Point.Zero, 3, TypeOfBarrier.EnemyDeath);

            // Like the other player flags, this is only ever raised here, never lowered.
            if (CommandList.commandList.Contains("phish"))
                Gameplay.player.canBypassEnemyFirewall = true;

            // xtubmb and ubmb each add one trap. With sprs, ubmb was already added to the list at
            // the start of the method, so sprs plus xtubmb yields two traps in total.
            if (CommandList.commandList.Contains("xtubmb"))
                Gameplay.player.Traps += 1;

            // This check is the one the sprs step at the top depends on; moving it above that step
            // would make sprs grant nothing.
            if (CommandList.commandList.Contains("ubmb"))
                Gameplay.player.Traps += 1;

            // Enemy spawn point
            new EnemySpawn(new char[] { '}' }, new Point(8, 13), 3, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
        }
    }
}
