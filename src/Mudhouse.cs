/*
 * Builds one fixed level on a grid of at least 40 columns by 30 rows, indexed [column, row].
 * MakeMap first reads string flags in CommandList.commandList, then creates the level's enemies,
 * home and exit servers, firewalls, encryption blocks and riddles at hard-coded cells. Next it
 * writes wall and out-of-level cells into the two grids the caller passes in: levelMap holds each
 * cell's TypeOfBarrier and mapDimension the character drawn there. Most objects are made with new
 * and the reference dropped at once; riddles are the exception, appended to Gameplay.riddleList
 * and then edited through the list's last index. Once the grids are filled, more flags change
 * static state on the player, enemies and firewalls and add traps, ports, a laser and two spawn
 * points.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using static Bit_Hacker.GameConstants;

namespace Bit_Hacker
{
    /// <summary>
    /// Level builder that adds MakeMap to MapMaster. The unqualified names frameRate, wallBlock,
    /// exitDown, numOfTraps, CreateTrap and CreatePort come from the base class chain or from the
    /// GameConstants static import.
    /// </summary>
    class Mudhouse : MapMaster
    {
        /// <summary>
        /// Fills levelMap and mapDimension in place and never replaces either array, so the
        /// caller's arrays receive every write. Columns reach 39 and rows reach 29, so arrays
        /// smaller than [40, 30] throw IndexOutOfRangeException partway through, after many objects
        /// already exist. x and y are never read here; they are passed unchanged to CreateTrap and
        /// CreatePort. Nothing is returned: the results live in the two grids, in
        /// Gameplay.riddleList and in whatever the constructors do with the objects.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            // "sprs" adds "phish" before anything else runs, so the "phish" check near the end of
            // the method also passes when only "sprs" was given. Each call made while "sprs" is
            // present adds one more "phish" entry. Contains still returns true, so the duplicates
            // do not change the result.
            if (CommandList.commandList.Contains("sprs"))
            {
                CommandList.commandList.Add("phish");
            }
			
			// The flag is used once. Virus.doubleSpeed is set to true and the flag is then
			// removed, so a later MakeMap call no longer sees "frzvirus". Nothing here sets the
			// static field back to false, so it stays true until other code changes it.
			if (CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                CommandList.commandList.Remove("frzvirus");
            }
			
			// Same pattern for Worm.doubleSpeed: the static field is set to true and the "frzworm"
			// flag is removed, so only the first call after the flag was added applies it.
			if (CommandList.commandList.Contains("frzworm"))
            {
                Worm.doubleSpeed = true;
                CommandList.commandList.Remove("frzworm");
            }
			
            
			// Nineteen Spyware objects follow, each built with the display characters 'S' and 'Z'
			// and the shared frameRate. The references are not kept, so these lines matter only
			// through what the constructors do. Points are (column, row) in the same grid as
			// levelMap. For example, (2, 14) lies two cells right of the left wall column at x =
			// 0.
			new Spyware(new Point(7, 5), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(33, 5), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(5, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(9, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(14, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(20, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(25, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(30, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(36, 11), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(36, 14), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(2, 14), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(36, 17), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(2, 17), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(15, 19), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(24, 20), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(2, 23), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(17, 24), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(21, 24), new char[2] { 'S', 'Z' }, frameRate);
			new Spyware(new Point(36, 24), new char[2] { 'S', 'Z' }, frameRate);


			// Five Virus objects. Each gets a two-character pair, and the pair '@','O' is used
			// twice, at (13, 5) and (19, 24).
			new Virus(new Point(13, 5), new char[2] { '@', 'O' }, frameRate);
			new Virus(new Point(27, 5), new char[2] { '#', '&' }, frameRate);
			new Virus(new Point(2, 20), new char[2] { '=', '-' }, frameRate);
			new Virus(new Point(36, 20), new char[2] { 'x', '+' }, frameRate);
			new Virus(new Point(19, 24), new char[2] { '@', 'O' }, frameRate);


			// Three Worm objects, each with the single character 'X'. Unlike the Spyware and Virus
			// constructors, each gets a one-element array.
			new Worm(new Point(17, 16), new char[1] { 'X' }, frameRate);
			new Worm(new Point(5, 25), new char[1] { 'X' }, frameRate);
			new Worm(new Point(29, 25), new char[1] { 'X' }, frameRate);


            // Four HomeServer cells form a 2-by-2 block at columns 19–20, rows 2–3. This sits
            // directly under the wall run at row 1 that spans x = 10 to 28. The HomeServer
            // constructor takes the character array before the Point, which is the reverse of the
            // enemy constructors.
            new HomeServer(new char[1] { 'H'}, new Point(19, 2), frameRate, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H'}, new Point(20, 2), frameRate, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H'}, new Point(19, 3), frameRate, TypeOfBarrier.Home);
            new HomeServer(new char[1] { 'H'}, new Point(20, 3), frameRate, TypeOfBarrier.Home);


            // HomeFirewall rings around the home block. Without "dstry", the inner ring is built:
            // six cells, or three if "spybud" is present. With "crte", an outer ring of eight is
            // added, or four with "spybud". Worked counts: no flags gives 6; "crte" alone gives
            // 14; "crte" plus "spybud" gives 3 + 4 = 7; "dstry" plus "crte" gives only the 8 outer
            // cells.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // "spybud" removes one cell from each side of the inner ring. The three cells
                // placed after this block are still built, so the ring keeps one firewall on the
                // left, the bottom and the right.
                if (!CommandList.commandList.Contains("spybud"))
                {
                    // Inner ring cells touch the home block. They are (18,2) and (18,3) on the
                    // left, (19,4) and (20,4) below, and (21,2) and (21,3) on the right. The top
                    // side needs none because row 1 is wall from x = 10 to 28. Inner-ring
                    // firewalls receive true as their fourth argument.
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(18, 2), frameRate, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(19, 4), frameRate, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(21, 3), frameRate, true, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new char[2] { '$', '*' }, new Point(18, 3), frameRate, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(20, 4), frameRate, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(21, 2), frameRate, true, TypeOfBarrier.EnemyDeath);
            }
            // The outer ring sits one step further out. It covers (17,2)–(17,3), (22,2)–(22,3),
            // (19,5)–(20,5), and the diagonal corners (18,4) and (21,4). It is built independently
            // of "dstry". Outer-ring firewalls receive false where the inner ring receives true.
            if (CommandList.commandList.Contains("crte"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    // "spybud" leaves out (17,2), (18,4), (20,5) and (22,3), so one firewall
                    // remains per side plus the corner at (21,4).
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(17, 2), frameRate, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(18, 4), frameRate, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(20, 5), frameRate, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[2] { '$', '*' }, new Point(22, 3), frameRate, false, TypeOfBarrier.EnemyDeath);
                }
                new HomeFirewall(new char[2] { '$', '*' }, new Point(17, 3), frameRate, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(19, 5), frameRate, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(21, 4), frameRate, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[2] { '$', '*' }, new Point(22, 2), frameRate, false, TypeOfBarrier.EnemyDeath);
            }


			// The first riddle sits at (21, 22). It is handed an EnemyFirewall at (18, 25), which
			// is built first because it is a constructor argument, with the number 1. The number 1
			// is shared with the lone firewall at (20, 25) placed after the text. Row 25 has walls
			// at x = 16, 17, 19, 21 and 22, so (18, 25) and (20, 25) are its only open cells
			// between the side walls. Together these two firewalls close that row.
			Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(21, 22), frameRate, new EnemyFirewall(new char[2] { '$', '*' }, new Point(18, 25), frameRate, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // "ezpuzz" swaps in a second question set. Every riddle block follows the same
            // pattern. It must come straight after its Add, because it reads
            // Gameplay.riddleList[Count - 1]; any other Add in between would edit the wrong
            // riddle.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // Game1.WordWrap breaks the question to the width of Game1.safeArea, which must
                // already be set when MakeMap runs. The 0 is passed through as WordWrap's second
                // argument unchanged.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the communication between the CPU and all other devices?", 0, Game1.safeArea.Width);
                // MakeChoices takes four answer strings and an integer from 0 to 3 that picks one
                // of them by position. Here 0 lands on "IRQ".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("IRQ", "DMA", "PCI", "IP Address", 0);
            }
            else
            {
                // The escaped \" characters put literal double quotes around the word buffering in
                // the displayed question.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Where would you use the term \"buffering\"?", 0, Game1.safeArea.Width);
                // Position 3 lands on "All of the above", the fourth string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("CPU", "Audio", "Video", "All of the above", 3);
            }
            // This second firewall with the number 1 fills (20, 25), the other open cell of row 25
            // besides the riddle-linked one at (18, 25).
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(20, 25), frameRate, 1, TypeOfBarrier.EnemyFirewall);
            
			// The second riddle sits at (31, 8), inside the pocket between walls (28, 8) and (32,
			// 8). It is handed a firewall at (17, 23) with the number 2.
			Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(31, 8), frameRate,new EnemyFirewall(new char[2] { '$', '*' }, new Point(17, 23), frameRate, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("If you got a brand new motherboard and it's not working, but replacing it with a new mobo works. what's likely the cause of the bad mobo?", 0, Game1.safeArea.Width);
                // Position 2 lands on "Burn-in failure", the third string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Catastrophic failure", "Component failure", "Burn-in failure", "Static Electricity", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What can prevent other people from reading a file?", 0, Game1.safeArea.Width);
                // Position 2 lands on "Encryption".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Compression", "Deleting", "Encryption", "Placing it in only your user folder", 2);
            }
            // Four more firewalls numbered 2 fill (18..21, 23). With (17, 23) from the riddle,
            // they cover every cell of row 23 between the walls at (16, 23) and (22, 23).
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(18, 23), frameRate, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(19, 23), frameRate, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(20, 23), frameRate, 2, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(21, 23), frameRate, 2, TypeOfBarrier.EnemyFirewall);
            // This last firewall numbered 2 fills (35, 7), the gap between walls (34, 7) and (36,
            // 7). Because row 8 has walls at 34 and 36 and row 9 is wall from 34 to 36, this cell
            // is the only opening into (35, 8), where the fourth riddle sits.
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(35, 7), frameRate, 2, TypeOfBarrier.EnemyFirewall);
            
			
			// The third riddle sits at (7, 8). It is handed the only firewall with the number 3,
			// at (19, 21). Row 21 is wall at 16–18 and 20–22, so (19, 21) is its single open cell
			// between those walls. No other firewall with number 3 is created.
			Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(7, 8), frameRate, new EnemyFirewall(new char[2] { '$', '*' }, new Point(19, 21), frameRate, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How many pins can be found on a SATA power cable?", 0, Game1.safeArea.Width);
                // Position 2 lands on "15".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("3", "5", "15", "24", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the maximum length a USB cable can reach?", 0, Game1.safeArea.Width);
                // Position 3 lands on "5 meters".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("0.5 meters", "1 meter", "3 meters", "5 meters", 3);
            }
			// The fourth riddle sits at (35, 8). It is handed a firewall numbered 4 at (10, 15).
			// Column 10 is wall at row 14 and rows 16–20, so (10, 15) is the one open cell in the
			// right side of the room spanning columns 5–9 and rows 15–19.
			Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(35, 8), frameRate, new EnemyFirewall(new char[2] { '$', '*' }, new Point(10, 15), frameRate, 4, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the maximum size an INT13 can use?", 0, Game1.safeArea.Width);
                // Position 3 lands on "137GB".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("32GB", "512GB", "128GB", "137GB", 3);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is a \"consumable\"?", 0, Game1.safeArea.Width);
                // Position 2 lands on "Paper".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("HDD Space", "Memory", "Paper", "None of the above", 2);
            }
            // The matching firewall numbered 4 fills (28, 15), the one open cell in column 28 of
            // the room spanning columns 29–33 and rows 15–19. The same wall pattern appears at row
            // 14 and rows 16–20.
            new EnemyFirewall(new char[2] { '$', '*' }, new Point(28, 15), frameRate, 4, TypeOfBarrier.EnemyFirewall);
			
			// A standalone EnemyEncryption with the number 1 at (8, 8). It sits in the pocket
			// between walls (6, 8) and (10, 8), next to the third riddle at (7, 8).
			new EnemyEncryption(new char[2] { '#', '*' }, new Point(8, 8), frameRate, 1, TypeOfBarrier.EnemyEncryption);
            // The fifth riddle sits at (37, 28), in the bottom-right corner just inside walls (38,
            // 28) and row 29. It is handed an encryption numbered 1 at (30, 8), in the same pocket
            // as the second riddle at (31, 8). Keep this Add directly after the standalone
            // encryption above, because the next riddle finds its encryption by position in a
            // list.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(37, 28), frameRate, new EnemyEncryption(new char[2] { '#', '*' }, new Point(30, 8), frameRate, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does \\0 mean to a computer?", 0, Game1.safeArea.Width);
                // Position 2 lands on "End of file". The \\0 in the source shows as a backslash
                // followed by 0.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Divide by zero", "Beginning of file", "End of file", "Open file", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which color is B in RGB?", 0, Game1.safeArea.Width);
                // Position 2 lands on "Blue".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Black", "Beige", "Blue", "Brown", 2);
            }
            // The sixth riddle, at (19, 8), is not handed a new object. It takes whatever sits
            // second from the end of InteractiveObject.intObjList at this moment. This depends on
            // the exact order of the constructions just above. The as cast yields null if that
            // entry is not an EnemyEncryption, and indexing throws if the list has fewer than two
            // entries. (19, 8) opens only upward through (19, 7), since (19, 9) is wall.
            Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(19, 8), frameRate, InteractiveObject.intObjList[InteractiveObject.intObjList.Count - 2] as EnemyEncryption, TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Parity can be used for fault tolerance in which of the following RAID's?", 0, Game1.safeArea.Width);
                // Position 1 lands on "5".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("3", "5", "6", "Parity is used for copying data, not fault tolerance.", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following is not a type of color gamut?", 0, Game1.safeArea.Width);
                // Position 3 lands on "HDMI".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("RGB", "CYMK", "sRGB", "HDMI", 3);
            }
			
            // "encrypt" adds a full row of five encryption blocks numbered 2 at (17..21, 26), plus
            // two more riddles. Row 26 is wall at 16 and 22, so these fill it completely, one row
            // above the exit marks at row 27. Without the flag this call appends six riddles; with
            // it, eight. Gameplay.riddleList is not cleared here, so entries already in it stay in
            // front.
            if (CommandList.commandList.Contains("encrypt"))
            {
                new EnemyEncryption(new char[2] { '#', '*' }, new Point(17, 26), frameRate, 2, TypeOfBarrier.EnemyEncryption);
                // The seventh riddle sits at (20, 24), between the firewall rows at 23 and 25. It
                // is handed the encryption at (18, 26).
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(20, 24), frameRate, new EnemyEncryption(new char[2] { '#', '*' }, new Point(18, 26), frameRate, 2, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following is the fastest?", 0, Game1.safeArea.Width);
                    // Position 2 lands on "USB 3.0".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Firewire 800", "USB 2.0", "USB 3.0", "IEEE 1394a", 2);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How many megabytes are in a terrabyte?", 0, Game1.safeArea.Width);
                    // Position 2 lands on "1024".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1000", "1012", "1024", "1048", 2);
                }
                // The eighth riddle sits at (29, 19), inside the right-hand room. It is handed the
                // encryption at (19, 26).
                Gameplay.riddleList.Add(new Riddle(new char[1] { '?'}, new Point(29, 19), frameRate, new EnemyEncryption(new char[2] { '#', '*' }, new Point(19, 26), frameRate, 2, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What resolution is WUXGA?", 0, Game1.safeArea.Width);
                    // Position 3 lands on "1920 x 1200".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("1280 x 720", "1600 x 1200", "1920 x 1080", "1920 x 1200", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is wi-fi short for?", 0, Game1.safeArea.Width);
                    // Position 1 lands on "Wireless fidelity".
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Wireless connection", "Wireless fidelity", "Wireless Frequency", "Just wi-fi, not an acronym", 1);
                }
                // Together with (17, 26) and the two riddle-linked blocks, these complete the five
                // encryption cells across row 26.
                new EnemyEncryption(new char[2] { '#', '*' }, new Point(20, 26), frameRate, 2, TypeOfBarrier.EnemyEncryption);
                new EnemyEncryption(new char[2] { '#', '*' }, new Point(21, 26), frameRate, 2, TypeOfBarrier.EnemyEncryption);
            }

            // Five EnemyServer exit cells span (17..21, 28), between walls (16, 28) and (22, 28)
            // and above the full wall at row 29. Each has exitDown written into mapDimension one
            // row above, at row 27. Those row-27 cells change only the drawn character; levelMap
            // is not touched for them.
            new EnemyServer(new char[1] { 'E'}, new Point(17, 28), frameRate, TypeOfBarrier.Exit);
            mapDimension[17, 27] = exitDown;
            new EnemyServer(new char[1] { 'E'}, new Point(18, 28), frameRate, TypeOfBarrier.Exit);
            mapDimension[18, 27] = exitDown;
            new EnemyServer(new char[1] { 'E'}, new Point(19, 28), frameRate, TypeOfBarrier.Exit);
            mapDimension[19, 27] = exitDown;
            new EnemyServer(new char[1] { 'E'}, new Point(20, 28), frameRate, TypeOfBarrier.Exit);
            mapDimension[20, 27] = exitDown;
            new EnemyServer(new char[1] { 'E'}, new Point(21, 28), frameRate, TypeOfBarrier.Exit);
            mapDimension[21, 27] = exitDown;
            
			
			// Wall section. Every wall cell writes Barrier to levelMap and wallBlock to
			// mapDimension as a pair. Keep the pairs together so the drawn map and the barrier map
			// agree. The first three cells, (4..6, 0), are the only walls on row 0.
			levelMap[4, 0] = TypeOfBarrier.Barrier;
            mapDimension[4, 0] = wallBlock;
            levelMap[5, 0] = TypeOfBarrier.Barrier;
            mapDimension[5, 0] = wallBlock;
            levelMap[6, 0] = TypeOfBarrier.Barrier;
            mapDimension[6, 0] = wallBlock;
            // (4, 1) and (6, 1) are walls and (5, 1) is not; the out-of-level section later marks
            // (5, 1).
            levelMap[4, 1] = TypeOfBarrier.Barrier;
            mapDimension[4, 1] = wallBlock;
            levelMap[6, 1] = TypeOfBarrier.Barrier;
            mapDimension[6, 1] = wallBlock;
            // Row 1 is solid wall from x = 10 to 28. It forms the top edge above the home block at
            // rows 2–3.
            levelMap[10, 1] = TypeOfBarrier.Barrier;
            mapDimension[10, 1] = wallBlock;
            levelMap[11, 1] = TypeOfBarrier.Barrier;
            mapDimension[11, 1] = wallBlock;
            levelMap[12, 1] = TypeOfBarrier.Barrier;
            mapDimension[12, 1] = wallBlock;
            levelMap[13, 1] = TypeOfBarrier.Barrier;
            mapDimension[13, 1] = wallBlock;
            levelMap[14, 1] = TypeOfBarrier.Barrier;
            mapDimension[14, 1] = wallBlock;
            levelMap[15, 1] = TypeOfBarrier.Barrier;
            mapDimension[15, 1] = wallBlock;
            levelMap[16, 1] = TypeOfBarrier.Barrier;
            mapDimension[16, 1] = wallBlock;
            levelMap[17, 1] = TypeOfBarrier.Barrier;
            mapDimension[17, 1] = wallBlock;
            levelMap[18, 1] = TypeOfBarrier.Barrier;
            mapDimension[18, 1] = wallBlock;
            levelMap[19, 1] = TypeOfBarrier.Barrier;
            mapDimension[19, 1] = wallBlock;
            levelMap[20, 1] = TypeOfBarrier.Barrier;
            mapDimension[20, 1] = wallBlock;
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
            // Row 2 walls cover x = 0–2, 4–10, 28–33 and 36–38. (3, 2), (34, 2) and (35, 2) are
            // left for the out-of-level section, and x = 11–27 stays open around the home block.
            levelMap[0, 2] = TypeOfBarrier.Barrier;
            mapDimension[0, 2] = wallBlock;
            levelMap[1, 2] = TypeOfBarrier.Barrier;
            mapDimension[1, 2] = wallBlock;
            levelMap[2, 2] = TypeOfBarrier.Barrier;
            mapDimension[2, 2] = wallBlock;
            levelMap[4, 2] = TypeOfBarrier.Barrier;
            mapDimension[4, 2] = wallBlock;
            levelMap[5, 2] = TypeOfBarrier.Barrier;
            mapDimension[5, 2] = wallBlock;
            levelMap[6, 2] = TypeOfBarrier.Barrier;
            mapDimension[6, 2] = wallBlock;
            levelMap[7, 2] = TypeOfBarrier.Barrier;
            mapDimension[7, 2] = wallBlock;
            levelMap[8, 2] = TypeOfBarrier.Barrier;
            mapDimension[8, 2] = wallBlock;
            levelMap[9, 2] = TypeOfBarrier.Barrier;
            mapDimension[9, 2] = wallBlock;
            levelMap[10, 2] = TypeOfBarrier.Barrier;
            mapDimension[10, 2] = wallBlock;
            levelMap[28, 2] = TypeOfBarrier.Barrier;
            mapDimension[28, 2] = wallBlock;
            levelMap[29, 2] = TypeOfBarrier.Barrier;
            mapDimension[29, 2] = wallBlock;
            levelMap[30, 2] = TypeOfBarrier.Barrier;
            mapDimension[30, 2] = wallBlock;
            levelMap[31, 2] = TypeOfBarrier.Barrier;
            mapDimension[31, 2] = wallBlock;
            levelMap[32, 2] = TypeOfBarrier.Barrier;
            mapDimension[32, 2] = wallBlock;
            levelMap[33, 2] = TypeOfBarrier.Barrier;
            mapDimension[33, 2] = wallBlock;
            levelMap[36, 2] = TypeOfBarrier.Barrier;
            mapDimension[36, 2] = wallBlock;
            levelMap[37, 2] = TypeOfBarrier.Barrier;
            mapDimension[37, 2] = wallBlock;
            levelMap[38, 2] = TypeOfBarrier.Barrier;
            mapDimension[38, 2] = wallBlock;
            // Row 3 closes the top-left corner with walls at 0 and 2–5 and the top-right with
            // 33–36 and 38. (1, 3), (37, 3) and x = 6–32 stay open.
            levelMap[0, 3] = TypeOfBarrier.Barrier;
            mapDimension[0, 3] = wallBlock;
            levelMap[2, 3] = TypeOfBarrier.Barrier;
            mapDimension[2, 3] = wallBlock;
            levelMap[3, 3] = TypeOfBarrier.Barrier;
            mapDimension[3, 3] = wallBlock;
            levelMap[4, 3] = TypeOfBarrier.Barrier;
            mapDimension[4, 3] = wallBlock;
            levelMap[5, 3] = TypeOfBarrier.Barrier;
            mapDimension[5, 3] = wallBlock;
            levelMap[33, 3] = TypeOfBarrier.Barrier;
            mapDimension[33, 3] = wallBlock;
            levelMap[34, 3] = TypeOfBarrier.Barrier;
            mapDimension[34, 3] = wallBlock;
            levelMap[35, 3] = TypeOfBarrier.Barrier;
            mapDimension[35, 3] = wallBlock;
            levelMap[36, 3] = TypeOfBarrier.Barrier;
            mapDimension[36, 3] = wallBlock;
            levelMap[38, 3] = TypeOfBarrier.Barrier;
            mapDimension[38, 3] = wallBlock;
            // From row 4 to row 6, only the side columns x = 0 and x = 38 are wall.
            levelMap[0, 4] = TypeOfBarrier.Barrier;
            mapDimension[0, 4] = wallBlock;
            levelMap[38, 4] = TypeOfBarrier.Barrier;
            mapDimension[38, 4] = wallBlock;
            levelMap[0, 5] = TypeOfBarrier.Barrier;
            mapDimension[0, 5] = wallBlock;
            levelMap[38, 5] = TypeOfBarrier.Barrier;
            mapDimension[38, 5] = wallBlock;
            levelMap[0, 6] = TypeOfBarrier.Barrier;
            mapDimension[0, 6] = wallBlock;
            levelMap[38, 6] = TypeOfBarrier.Barrier;
            mapDimension[38, 6] = wallBlock;
            // Row 7 is the top of a band of small pockets. Its walls leave single gaps at x = 1,
            // 3, 5, 9, 13, 17, 19, 21, 25, 29, 33, 35 and 37. For example, (35, 7) is the gap that
            // the firewall numbered 2 fills.
            levelMap[0, 7] = TypeOfBarrier.Barrier;
            mapDimension[0, 7] = wallBlock;
            levelMap[2, 7] = TypeOfBarrier.Barrier;
            mapDimension[2, 7] = wallBlock;
            levelMap[4, 7] = TypeOfBarrier.Barrier;
            mapDimension[4, 7] = wallBlock;
            levelMap[6, 7] = TypeOfBarrier.Barrier;
            mapDimension[6, 7] = wallBlock;
            levelMap[7, 7] = TypeOfBarrier.Barrier;
            mapDimension[7, 7] = wallBlock;
            levelMap[8, 7] = TypeOfBarrier.Barrier;
            mapDimension[8, 7] = wallBlock;
            levelMap[10, 7] = TypeOfBarrier.Barrier;
            mapDimension[10, 7] = wallBlock;
            levelMap[11, 7] = TypeOfBarrier.Barrier;
            mapDimension[11, 7] = wallBlock;
            levelMap[12, 7] = TypeOfBarrier.Barrier;
            mapDimension[12, 7] = wallBlock;
            levelMap[14, 7] = TypeOfBarrier.Barrier;
            mapDimension[14, 7] = wallBlock;
            levelMap[15, 7] = TypeOfBarrier.Barrier;
            mapDimension[15, 7] = wallBlock;
            levelMap[16, 7] = TypeOfBarrier.Barrier;
            mapDimension[16, 7] = wallBlock;
            levelMap[18, 7] = TypeOfBarrier.Barrier;
            mapDimension[18, 7] = wallBlock;
            levelMap[20, 7] = TypeOfBarrier.Barrier;
            mapDimension[20, 7] = wallBlock;
            levelMap[22, 7] = TypeOfBarrier.Barrier;
            mapDimension[22, 7] = wallBlock;
            levelMap[23, 7] = TypeOfBarrier.Barrier;
            mapDimension[23, 7] = wallBlock;
            levelMap[24, 7] = TypeOfBarrier.Barrier;
            mapDimension[24, 7] = wallBlock;
            levelMap[26, 7] = TypeOfBarrier.Barrier;
            mapDimension[26, 7] = wallBlock;
            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;
            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;
            levelMap[30, 7] = TypeOfBarrier.Barrier;
            mapDimension[30, 7] = wallBlock;
            levelMap[31, 7] = TypeOfBarrier.Barrier;
            mapDimension[31, 7] = wallBlock;
            levelMap[32, 7] = TypeOfBarrier.Barrier;
            mapDimension[32, 7] = wallBlock;
            levelMap[34, 7] = TypeOfBarrier.Barrier;
            mapDimension[34, 7] = wallBlock;
            levelMap[36, 7] = TypeOfBarrier.Barrier;
            mapDimension[36, 7] = wallBlock;
            levelMap[38, 7] = TypeOfBarrier.Barrier;
            mapDimension[38, 7] = wallBlock;
            // Row 8 walls separate the pockets: x = 0, 2, 4, 6, 10, 12, 16, 18, 20, 22, 26, 28,
            // 32, 34, 36 and 38. The cells between them hold riddles and encryptions, such as (7,
            // 8), (8, 8), (19, 8), (30, 8), (31, 8) and (35, 8).
            levelMap[0, 8] = TypeOfBarrier.Barrier;
            mapDimension[0, 8] = wallBlock;
            levelMap[2, 8] = TypeOfBarrier.Barrier;
            mapDimension[2, 8] = wallBlock;
            levelMap[4, 8] = TypeOfBarrier.Barrier;
            mapDimension[4, 8] = wallBlock;
            levelMap[6, 8] = TypeOfBarrier.Barrier;
            mapDimension[6, 8] = wallBlock;
            levelMap[10, 8] = TypeOfBarrier.Barrier;
            mapDimension[10, 8] = wallBlock;
            levelMap[12, 8] = TypeOfBarrier.Barrier;
            mapDimension[12, 8] = wallBlock;
            levelMap[16, 8] = TypeOfBarrier.Barrier;
            mapDimension[16, 8] = wallBlock;
            levelMap[18, 8] = TypeOfBarrier.Barrier;
            mapDimension[18, 8] = wallBlock;
            levelMap[20, 8] = TypeOfBarrier.Barrier;
            mapDimension[20, 8] = wallBlock;
            levelMap[22, 8] = TypeOfBarrier.Barrier;
            mapDimension[22, 8] = wallBlock;
            levelMap[26, 8] = TypeOfBarrier.Barrier;
            mapDimension[26, 8] = wallBlock;
            levelMap[28, 8] = TypeOfBarrier.Barrier;
            mapDimension[28, 8] = wallBlock;
            levelMap[32, 8] = TypeOfBarrier.Barrier;
            mapDimension[32, 8] = wallBlock;
            levelMap[34, 8] = TypeOfBarrier.Barrier;
            mapDimension[34, 8] = wallBlock;
            levelMap[36, 8] = TypeOfBarrier.Barrier;
            mapDimension[36, 8] = wallBlock;
            levelMap[38, 8] = TypeOfBarrier.Barrier;
            mapDimension[38, 8] = wallBlock;
            // Row 9 closes the pockets from below. For example, (19, 9) and (35, 9) are wall, so
            // the riddles at (19, 8) and (35, 8) open only upward through row 7.
            levelMap[0, 9] = TypeOfBarrier.Barrier;
            mapDimension[0, 9] = wallBlock;
            levelMap[2, 9] = TypeOfBarrier.Barrier;
            mapDimension[2, 9] = wallBlock;
            levelMap[3, 9] = TypeOfBarrier.Barrier;
            mapDimension[3, 9] = wallBlock;
            levelMap[4, 9] = TypeOfBarrier.Barrier;
            mapDimension[4, 9] = wallBlock;
            levelMap[6, 9] = TypeOfBarrier.Barrier;
            mapDimension[6, 9] = wallBlock;
            levelMap[7, 9] = TypeOfBarrier.Barrier;
            mapDimension[7, 9] = wallBlock;
            levelMap[8, 9] = TypeOfBarrier.Barrier;
            mapDimension[8, 9] = wallBlock;
            levelMap[10, 9] = TypeOfBarrier.Barrier;
            mapDimension[10, 9] = wallBlock;
            levelMap[12, 9] = TypeOfBarrier.Barrier;
            mapDimension[12, 9] = wallBlock;
            levelMap[14, 9] = TypeOfBarrier.Barrier;
            mapDimension[14, 9] = wallBlock;
            levelMap[15, 9] = TypeOfBarrier.Barrier;
            mapDimension[15, 9] = wallBlock;
            levelMap[16, 9] = TypeOfBarrier.Barrier;
            mapDimension[16, 9] = wallBlock;
            levelMap[18, 9] = TypeOfBarrier.Barrier;
            mapDimension[18, 9] = wallBlock;
            levelMap[19, 9] = TypeOfBarrier.Barrier;
            mapDimension[19, 9] = wallBlock;
            levelMap[20, 9] = TypeOfBarrier.Barrier;
            mapDimension[20, 9] = wallBlock;
            levelMap[22, 9] = TypeOfBarrier.Barrier;
            mapDimension[22, 9] = wallBlock;
            levelMap[23, 9] = TypeOfBarrier.Barrier;
            mapDimension[23, 9] = wallBlock;
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;
            levelMap[26, 9] = TypeOfBarrier.Barrier;
            mapDimension[26, 9] = wallBlock;
            levelMap[28, 9] = TypeOfBarrier.Barrier;
            mapDimension[28, 9] = wallBlock;
            levelMap[30, 9] = TypeOfBarrier.Barrier;
            mapDimension[30, 9] = wallBlock;
            levelMap[31, 9] = TypeOfBarrier.Barrier;
            mapDimension[31, 9] = wallBlock;
            levelMap[32, 9] = TypeOfBarrier.Barrier;
            mapDimension[32, 9] = wallBlock;
            levelMap[34, 9] = TypeOfBarrier.Barrier;
            mapDimension[34, 9] = wallBlock;
            levelMap[35, 9] = TypeOfBarrier.Barrier;
            mapDimension[35, 9] = wallBlock;
            levelMap[36, 9] = TypeOfBarrier.Barrier;
            mapDimension[36, 9] = wallBlock;
            levelMap[38, 9] = TypeOfBarrier.Barrier;
            mapDimension[38, 9] = wallBlock;
            // Rows 10–13 have wall only at x = 0 and x = 38.
            levelMap[0, 10] = TypeOfBarrier.Barrier;
            mapDimension[0, 10] = wallBlock;
            levelMap[38, 10] = TypeOfBarrier.Barrier;
            mapDimension[38, 10] = wallBlock;
            levelMap[0, 11] = TypeOfBarrier.Barrier;
            mapDimension[0, 11] = wallBlock;
            levelMap[38, 11] = TypeOfBarrier.Barrier;
            mapDimension[38, 11] = wallBlock;
            levelMap[0, 12] = TypeOfBarrier.Barrier;
            mapDimension[0, 12] = wallBlock;
            levelMap[38, 12] = TypeOfBarrier.Barrier;
            mapDimension[38, 12] = wallBlock;
            levelMap[0, 13] = TypeOfBarrier.Barrier;
            mapDimension[0, 13] = wallBlock;
            levelMap[38, 13] = TypeOfBarrier.Barrier;
            mapDimension[38, 13] = wallBlock;
            // Row 14 forms the tops of two rooms, x = 4–10 on the left and 28–34 on the right,
            // plus the side walls.
            levelMap[0, 14] = TypeOfBarrier.Barrier;
            mapDimension[0, 14] = wallBlock;
            levelMap[4, 14] = TypeOfBarrier.Barrier;
            mapDimension[4, 14] = wallBlock;
            levelMap[5, 14] = TypeOfBarrier.Barrier;
            mapDimension[5, 14] = wallBlock;
            levelMap[6, 14] = TypeOfBarrier.Barrier;
            mapDimension[6, 14] = wallBlock;
            levelMap[7, 14] = TypeOfBarrier.Barrier;
            mapDimension[7, 14] = wallBlock;
            levelMap[8, 14] = TypeOfBarrier.Barrier;
            mapDimension[8, 14] = wallBlock;
            levelMap[9, 14] = TypeOfBarrier.Barrier;
            mapDimension[9, 14] = wallBlock;
            levelMap[10, 14] = TypeOfBarrier.Barrier;
            mapDimension[10, 14] = wallBlock;
            levelMap[28, 14] = TypeOfBarrier.Barrier;
            mapDimension[28, 14] = wallBlock;
            levelMap[29, 14] = TypeOfBarrier.Barrier;
            mapDimension[29, 14] = wallBlock;
            levelMap[30, 14] = TypeOfBarrier.Barrier;
            mapDimension[30, 14] = wallBlock;
            levelMap[31, 14] = TypeOfBarrier.Barrier;
            mapDimension[31, 14] = wallBlock;
            levelMap[32, 14] = TypeOfBarrier.Barrier;
            mapDimension[32, 14] = wallBlock;
            levelMap[33, 14] = TypeOfBarrier.Barrier;
            mapDimension[33, 14] = wallBlock;
            levelMap[34, 14] = TypeOfBarrier.Barrier;
            mapDimension[34, 14] = wallBlock;
            levelMap[38, 14] = TypeOfBarrier.Barrier;
            mapDimension[38, 14] = wallBlock;
            // Rows 15–19 give each room its side walls at columns 4, 10, 28 and 34. The only gaps
            // are (10, 15) and (28, 15), which the firewalls numbered 4 fill. Column 4 and column
            // 34 are wall on every row from 14 to 20.
            levelMap[0, 15] = TypeOfBarrier.Barrier;
            mapDimension[0, 15] = wallBlock;
            levelMap[4, 15] = TypeOfBarrier.Barrier;
            mapDimension[4, 15] = wallBlock;
            levelMap[34, 15] = TypeOfBarrier.Barrier;
            mapDimension[34, 15] = wallBlock;
            levelMap[38, 15] = TypeOfBarrier.Barrier;
            mapDimension[38, 15] = wallBlock;
            levelMap[0, 16] = TypeOfBarrier.Barrier;
            mapDimension[0, 16] = wallBlock;
            levelMap[4, 16] = TypeOfBarrier.Barrier;
            mapDimension[4, 16] = wallBlock;
            levelMap[10, 16] = TypeOfBarrier.Barrier;
            mapDimension[10, 16] = wallBlock;
            levelMap[28, 16] = TypeOfBarrier.Barrier;
            mapDimension[28, 16] = wallBlock;
            levelMap[34, 16] = TypeOfBarrier.Barrier;
            mapDimension[34, 16] = wallBlock;
            levelMap[38, 16] = TypeOfBarrier.Barrier;
            mapDimension[38, 16] = wallBlock;
            levelMap[0, 17] = TypeOfBarrier.Barrier;
            mapDimension[0, 17] = wallBlock;
            levelMap[4, 17] = TypeOfBarrier.Barrier;
            mapDimension[4, 17] = wallBlock;
            levelMap[10, 17] = TypeOfBarrier.Barrier;
            mapDimension[10, 17] = wallBlock;
            levelMap[28, 17] = TypeOfBarrier.Barrier;
            mapDimension[28, 17] = wallBlock;
            levelMap[34, 17] = TypeOfBarrier.Barrier;
            mapDimension[34, 17] = wallBlock;
            levelMap[38, 17] = TypeOfBarrier.Barrier;
            mapDimension[38, 17] = wallBlock;
            levelMap[0, 18] = TypeOfBarrier.Barrier;
            mapDimension[0, 18] = wallBlock;
            levelMap[4, 18] = TypeOfBarrier.Barrier;
            mapDimension[4, 18] = wallBlock;
            levelMap[10, 18] = TypeOfBarrier.Barrier;
            mapDimension[10, 18] = wallBlock;
            levelMap[28, 18] = TypeOfBarrier.Barrier;
            mapDimension[28, 18] = wallBlock;
            levelMap[34, 18] = TypeOfBarrier.Barrier;
            mapDimension[34, 18] = wallBlock;
            levelMap[38, 18] = TypeOfBarrier.Barrier;
            mapDimension[38, 18] = wallBlock;
            levelMap[0, 19] = TypeOfBarrier.Barrier;
            mapDimension[0, 19] = wallBlock;
            levelMap[4, 19] = TypeOfBarrier.Barrier;
            mapDimension[4, 19] = wallBlock;
            levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;
            levelMap[28, 19] = TypeOfBarrier.Barrier;
            mapDimension[28, 19] = wallBlock;
            levelMap[34, 19] = TypeOfBarrier.Barrier;
            mapDimension[34, 19] = wallBlock;
            levelMap[38, 19] = TypeOfBarrier.Barrier;
            mapDimension[38, 19] = wallBlock;
            // Row 20 forms the bottoms of both rooms, x = 4–10 and 28–34, closing them except at
            // the two firewall cells.
            levelMap[0, 20] = TypeOfBarrier.Barrier;
            mapDimension[0, 20] = wallBlock;
            levelMap[4, 20] = TypeOfBarrier.Barrier;
            mapDimension[4, 20] = wallBlock;
            levelMap[5, 20] = TypeOfBarrier.Barrier;
            mapDimension[5, 20] = wallBlock;
            levelMap[6, 20] = TypeOfBarrier.Barrier;
            mapDimension[6, 20] = wallBlock;
            levelMap[7, 20] = TypeOfBarrier.Barrier;
            mapDimension[7, 20] = wallBlock;
            levelMap[8, 20] = TypeOfBarrier.Barrier;
            mapDimension[8, 20] = wallBlock;
            levelMap[9, 20] = TypeOfBarrier.Barrier;
            mapDimension[9, 20] = wallBlock;
            levelMap[10, 20] = TypeOfBarrier.Barrier;
            mapDimension[10, 20] = wallBlock;
            levelMap[28, 20] = TypeOfBarrier.Barrier;
            mapDimension[28, 20] = wallBlock;
            levelMap[29, 20] = TypeOfBarrier.Barrier;
            mapDimension[29, 20] = wallBlock;
            levelMap[30, 20] = TypeOfBarrier.Barrier;
            mapDimension[30, 20] = wallBlock;
            levelMap[31, 20] = TypeOfBarrier.Barrier;
            mapDimension[31, 20] = wallBlock;
            levelMap[32, 20] = TypeOfBarrier.Barrier;
            mapDimension[32, 20] = wallBlock;
            levelMap[33, 20] = TypeOfBarrier.Barrier;
            mapDimension[33, 20] = wallBlock;
            levelMap[34, 20] = TypeOfBarrier.Barrier;
            mapDimension[34, 20] = wallBlock;
            levelMap[38, 20] = TypeOfBarrier.Barrier;
            mapDimension[38, 20] = wallBlock;
            // Rows 21–28 add a central shaft walled at x = 16 and x = 22 down to the exit. Row 21
            // is wall from 16 to 22 except (19, 21), the cell held by the firewall numbered 3.
            levelMap[0, 21] = TypeOfBarrier.Barrier;
            mapDimension[0, 21] = wallBlock;
            levelMap[16, 21] = TypeOfBarrier.Barrier;
            mapDimension[16, 21] = wallBlock;
            levelMap[17, 21] = TypeOfBarrier.Barrier;
            mapDimension[17, 21] = wallBlock;
            levelMap[18, 21] = TypeOfBarrier.Barrier;
            mapDimension[18, 21] = wallBlock;
            levelMap[20, 21] = TypeOfBarrier.Barrier;
            mapDimension[20, 21] = wallBlock;
            levelMap[21, 21] = TypeOfBarrier.Barrier;
            mapDimension[21, 21] = wallBlock;
            levelMap[22, 21] = TypeOfBarrier.Barrier;
            mapDimension[22, 21] = wallBlock;
            levelMap[38, 21] = TypeOfBarrier.Barrier;
            mapDimension[38, 21] = wallBlock;
            // Rows 22–24 wall only the shaft sides (16 and 22) and the outer sides (0 and 38).
            // This leaves columns 17–21 open except where firewalls occupy row 23.
            levelMap[0, 22] = TypeOfBarrier.Barrier;
            mapDimension[0, 22] = wallBlock;
            levelMap[16, 22] = TypeOfBarrier.Barrier;
            mapDimension[16, 22] = wallBlock;
            levelMap[22, 22] = TypeOfBarrier.Barrier;
            mapDimension[22, 22] = wallBlock;
            levelMap[38, 22] = TypeOfBarrier.Barrier;
            mapDimension[38, 22] = wallBlock;
            levelMap[0, 23] = TypeOfBarrier.Barrier;
            mapDimension[0, 23] = wallBlock;
            levelMap[16, 23] = TypeOfBarrier.Barrier;
            mapDimension[16, 23] = wallBlock;
            levelMap[22, 23] = TypeOfBarrier.Barrier;
            mapDimension[22, 23] = wallBlock;
            levelMap[38, 23] = TypeOfBarrier.Barrier;
            mapDimension[38, 23] = wallBlock;
            levelMap[0, 24] = TypeOfBarrier.Barrier;
            mapDimension[0, 24] = wallBlock;
            levelMap[16, 24] = TypeOfBarrier.Barrier;
            mapDimension[16, 24] = wallBlock;
            levelMap[22, 24] = TypeOfBarrier.Barrier;
            mapDimension[22, 24] = wallBlock;
            levelMap[38, 24] = TypeOfBarrier.Barrier;
            mapDimension[38, 24] = wallBlock;
            // Row 25 walls x = 16, 17, 19, 21 and 22 inside the shaft. This leaves exactly (18,
            // 25) and (20, 25) for the two firewalls numbered 1.
            levelMap[0, 25] = TypeOfBarrier.Barrier;
            mapDimension[0, 25] = wallBlock;
            levelMap[16, 25] = TypeOfBarrier.Barrier;
            mapDimension[16, 25] = wallBlock;
            levelMap[17, 25] = TypeOfBarrier.Barrier;
            mapDimension[17, 25] = wallBlock;
            levelMap[19, 25] = TypeOfBarrier.Barrier;
            mapDimension[19, 25] = wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier;
            mapDimension[21, 25] = wallBlock;
            levelMap[22, 25] = TypeOfBarrier.Barrier;
            mapDimension[22, 25] = wallBlock;
            levelMap[38, 25] = TypeOfBarrier.Barrier;
            mapDimension[38, 25] = wallBlock;
            // Rows 26–28 keep only the shaft sides and the outer sides as wall. The encryption
            // row, the exit marks and the exit servers fill x = 17–21.
            levelMap[0, 26] = TypeOfBarrier.Barrier;
            mapDimension[0, 26] = wallBlock;
            levelMap[16, 26] = TypeOfBarrier.Barrier;
            mapDimension[16, 26] = wallBlock;
            levelMap[22, 26] = TypeOfBarrier.Barrier;
            mapDimension[22, 26] = wallBlock;
            levelMap[38, 26] = TypeOfBarrier.Barrier;
            mapDimension[38, 26] = wallBlock;
            levelMap[0, 27] = TypeOfBarrier.Barrier;
            mapDimension[0, 27] = wallBlock;
            levelMap[16, 27] = TypeOfBarrier.Barrier;
            mapDimension[16, 27] = wallBlock;
            levelMap[22, 27] = TypeOfBarrier.Barrier;
            mapDimension[22, 27] = wallBlock;
            levelMap[38, 27] = TypeOfBarrier.Barrier;
            mapDimension[38, 27] = wallBlock;
            levelMap[0, 28] = TypeOfBarrier.Barrier;
            mapDimension[0, 28] = wallBlock;
            levelMap[16, 28] = TypeOfBarrier.Barrier;
            mapDimension[16, 28] = wallBlock;
            levelMap[22, 28] = TypeOfBarrier.Barrier;
            mapDimension[22, 28] = wallBlock;
            levelMap[38, 28] = TypeOfBarrier.Barrier;
            mapDimension[38, 28] = wallBlock;
            // Row 29 is the solid bottom edge from x = 0 to 38.
            levelMap[0, 29] = TypeOfBarrier.Barrier;
            mapDimension[0, 29] = wallBlock;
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

            //outOfLevel
            levelMap[0, 0] = TypeOfBarrier.OutOfLevel;
            // Out-of-level cells set only levelMap, so mapDimension keeps whatever the caller put
            // there for them. They cover most of row 0, the corners (0..3, 1), (5, 1), (7..9, 1),
            // (29..39, 1), (3, 2), (34..35, 2), and the whole column x = 39 from row 0 to 29. That
            // column is why the grids need 40 columns.
            levelMap[1, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[0, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[1, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[2, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[3, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[5, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[7, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[8, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[9, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[10, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[11, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[12, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[17, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[18, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[19, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[20, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[21, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[22, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[28, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[34, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 0] = TypeOfBarrier.OutOfLevel;
            levelMap[29, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[30, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[31, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[32, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[33, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[34, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[36, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[37, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[38, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 1] = TypeOfBarrier.OutOfLevel;
            levelMap[34, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[35, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 2] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 3] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 4] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 5] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 6] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 7] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 8] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 9] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 10] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 11] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 12] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 13] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 14] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 15] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 16] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 17] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 18] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 20] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 21] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 22] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 23] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 24] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 25] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[39, 29] = TypeOfBarrier.OutOfLevel;


			// HomeFirewall.health is static and nothing in MakeMap resets it. "lens" subtracts 3
			// from its current value, and "macro" further down adds 3, so with both flags the net
			// change is zero. Each call to MakeMap applies the change again.
			if (CommandList.commandList.Contains("lens"))
            {
                HomeFirewall.health -= 3;
            }
			
			// Gameplay.player must already exist when any of these player flags is present.
			// "decoy" adds one life and "ffld" further down takes one away, so both together leave
			// Lives unchanged.
			if (CommandList.commandList.Contains("decoy"))
            {
                Gameplay.player.Lives += 1;
            }
            
			
			// Sets a field on the current player object. A player created after this call does not
			// receive it from here.
			if (CommandList.commandList.Contains("snk"))
            {
                Gameplay.player.hasSneak = true;
            }
			
			
			if (CommandList.commandList.Contains("macro"))
            {
                HomeFirewall.health += 3;
            }
			
			
			// DoubleAmmo is called once per MakeMap call while the flag is present.
			if (CommandList.commandList.Contains("dblammo"))
            {
                Gameplay.player.DoubleAmmo();
            }
            
			
			// Static switch on EnemyFirewall. It affects every EnemyFirewall, including those
			// built earlier in this method.
			if (CommandList.commandList.Contains("ddos"))
            {
                EnemyFirewall.bulletsDestroy = true;
            }
            
			
			// These trap calls run after the wall and out-of-level writes, so CreateTrap receives
			// the finished levelMap. "dstrytrp", "trp" and "expose" each trigger one call with the
			// same arguments. With all three flags present, CreateTrap runs three times.
			if (CommandList.commandList.Contains("dstrytrp"))
            {
                CreateTrap(true, false, levelMap, x, y);
            }
            
			
			if (CommandList.commandList.Contains("trp"))
            {
                CreateTrap(true, false, levelMap, x, y);
            }
            
			
			if (CommandList.commandList.Contains("expose"))
            {
                CreateTrap(true, false, levelMap, x, y);
            }
            
			
			// Sets canTeleport on the current player object.
			if (CommandList.commandList.Contains("dynmc"))
            {
                Gameplay.player.canTeleport = true;
            }

            // "buzz" places one HomeLaser at (16, 7), a cell the wall section marked as Barrier,
            // facing Direction.Up with barrier type Barrier. Its last argument is 1 when "laser+"
            // is also present and 5 otherwise.
            if (CommandList.commandList.Contains("buzz"))
            {
                new HomeLaser(new char[1] { 'X'}, new Point(16, 7), frameRate, TypeOfBarrier.Barrier, Direction.Up, CommandList.commandList.Contains("laser+") ? 1 : 5);
            }
			
			
			// "fixprt" overrides both port flags. Without it, "shwprt" and "mkprt" each add one
			// CreatePort call on the finished levelMap, so both together run it twice.
			if (!CommandList.commandList.Contains("fixprt"))
            {
                if (CommandList.commandList.Contains("shwprt"))
                {
                    CreatePort(true, false, levelMap, x, y);
                }
                if (CommandList.commandList.Contains("mkprt"))
                {
                    CreatePort(true, false, levelMap, x, y);
                }
            }
			
			
			// Sets canBypassEnemyEncryption on the current player object.
			if (CommandList.commandList.Contains("brute"))
            {
                Gameplay.player.canBypassEnemyEncryption = true;
            }
            
			
			if (CommandList.commandList.Contains("ffld"))
            {
                Gameplay.player.Lives -= 1;
            }
            
			
			// This flag can come from the caller or from the "sprs" check at the start of the
			// method. It sets the static Enemy.canBypassPlayerFirewall.
			if (CommandList.commandList.Contains("phish"))
            {
                Enemy.canBypassPlayerFirewall = true;
            }
            
			

            // numOfTraps is saved in hold, forced to 1 for this one CreateTrap call, and then
            // restored. This way the "ubmb" call below and later map builds see the previous
            // count. Worked example: with numOfTraps at 3, the call runs with 1 and the field
            // reads 3 again afterwards. hold is a byte because numOfTraps is assigned to it
            // without a cast.
            if (CommandList.commandList.Contains("xtubmb"))
            {
                byte hold = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = hold;
            }
            
			

            // Same save, set to 1, call and restore as the "xtubmb" block. With both flags
            // present, CreateTrap runs twice, each time with numOfTraps at 1.
            if (CommandList.commandList.Contains("ubmb"))
            {
                byte hold = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = hold;
            }

            // Two spawn points, each inside one of the walled rooms. (5, 19) in the left room is
            // given EnemyType.Spyware. (33, 19) in the right room is given EnemyType.Virus and
            // shares that room with the riddle at (29, 19). Each room's only opening is its
            // firewall numbered 4, at (10, 15) or (28, 15).
            new EnemySpawn(new char[1] { '}'}, new Point(5, 19), frameRate, TypeOfBarrier.SpawnPoint, EnemyType.Spyware);
            new EnemySpawn(new char[1] { '}'}, new Point(33, 19), frameRate, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
        }
    }
}
