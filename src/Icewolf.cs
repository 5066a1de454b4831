/*
 * Builds the Icewolf level in place. It reads the shared CommandList.commandList to decide which
 * optional content and modifiers apply, creates the enemies, servers, firewalls, riddles and exit,
 * then writes the wall ring into the two grids passed by reference. The command list is adjusted
 * first (sprs adds "decoy", frzvirus is removed), because the spyware loop and later checks read
 * it. Each riddle is appended to Gameplay.riddleList and filled in at once through the list's last
 * entry. After the walls are written, cells outside the ring are marked OutOfLevel in levelMap
 * only, and a closing block applies command-driven changes to the player, static enemy flags,
 * traps and ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// The class adds only the level builder. The wallBlock and exitUp characters and the
    /// CreateTrap and CreatePort helpers it uses are reached unqualified, so they are members
    /// inherited through MapMaster.
    /// </summary>
    class Icewolf: MapMaster
    {
        /// <summary>
        /// A method that allows objects to be created somewhat online, so that 
        /// it's possible to add new objects.
        /// </summary>
        /// <param name="levelMap">Map for the barrier locations.</param>
        /// <param name="mapDimension">Map for the object locations.</param>
        /// <param name="x">The X-axis of the map</param>
        /// <param name="y">The Y-axis of the map.</param>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {


            // This must run before the spyware loop, whose bound checks for "decoy", so sprs alone
            // is enough to double the spyware. Add appends every time, so a later call with sprs
            // still present pushes another "decoy"; the loop only tests presence, so extra copies
            // do not change the count.
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("decoy");

            // Either command turns on the static Virus.doubleSpeed before the four viruses below
            // are created. This method only ever sets the flag to true and never clears it.
            if (CommandList.commandList.Contains("snk") || CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                try
                {
                    // Removes frzvirus from the shared list, while snk, if present, is left in
                    // place. The empty catch discards any exception Remove might throw, so the
                    // level is still built either way.
                    CommandList.commandList.Remove("frzvirus");
                }
                catch { }
            }

            // Spyware
            for (int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++)
            {
                // The loop bound is re-read on every pass and is 2 when "decoy" is present, else
                // 1. These seven spyware are therefore placed once (7 in total) or twice (14 in
                // total, two at each of the same seven points). Each new object's reference is
                // discarded here, so anything that later finds these enemies depends on what their
                // constructors do.
                new Spyware(new Point(20, 12), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(22, 15), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(28, 12), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(28, 17), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(28, 19), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(11, 19), new char[] { 'S', 'Z' }, 3);
                new Spyware(new Point(14, 15), new char[] { 'S', 'Z' }, 3);
            }

            // Viruses
            new Virus(new Point(17, 4), new char[] { 'X', '+' }, 3);
            // Each virus gets its own two-character array, while every spyware uses S and Z. As
            // with the spyware, the objects are not kept by this method.
            new Virus(new Point(25, 23), new char[] { '@', 'O' }, 3);
            new Virus(new Point(18, 25), new char[] { '#', '&' }, 3);
            new Virus(new Point(11, 15), new char[] { '=', '-' }, 3);


            // Worm
            new Worm(new Point(14, 23), new char[] { 'X' }, 3);

            // Homeserver
            new HomeServer(new char[] { 'H' }, new Point(11, 11), 3, TypeOfBarrier.Home);
            // The four home servers fill the 2x2 block from (11,11) to (12,12), and each is tagged
            // TypeOfBarrier.Home.
            new HomeServer(new char[] { 'H' }, new Point(12, 11), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(11, 12), 3, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(12, 12), 3, TypeOfBarrier.Home);

            // Firewall
            if (!CommandList.commandList.Contains("spybud"))
            {
                // Without spybud the home firewalls form an unbroken diagonal: (13,7), (14,8),
                // (15,9), (16,10). With spybud only (14,8) and (16,10) are built, leaving a gap at
                // every other step.
                new HomeFirewall(new char[] { '$', '*' }, new Point(13, 7), 3, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(15, 9), 3, true, TypeOfBarrier.EnemyDeath);
            }

            // These two are built whether or not spybud is present.
            new HomeFirewall(new char[] { '$', '*' }, new Point(14, 8), 3, true, TypeOfBarrier.EnemyDeath);
            new HomeFirewall(new char[] { '$', '*' }, new Point(16, 10), 3, true, TypeOfBarrier.EnemyDeath);

            // Riddle
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(18, 4), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(10, 15), 3, 1, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
            // Each riddle is configured through riddleList[Count - 1], which is the riddle added
            // just above. Inserting another Add between the two would put the question on the
            // wrong riddle. ezpuzz wins over macro when both are present, and the default question
            // is used when neither is.
            if (CommandList.commandList.Contains("ezpuzz"))
            {
                // The question text goes through Game1.WordWrap with the safe area's width before
                // it is stored on the riddle.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does a typical flash drive usually contain?", 0, Game1.safeArea.Width);
                // Across this method the final MakeChoices argument runs only from 0 to 3, in step
                // with the zero-based positions of the four choice strings. Here 2 lines up with
                // the third string.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Flash connection", "SATA connection", "USB connection", "SCSI connection", 2);
            }
            else if (CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which is true about RAW files?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("The file formats come in different extensions", "RAW means reproduced audio waves", "RAW is the format produced from video cameras", "All cameras produce raw format", 0);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which does not exist?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("LAN", "WAN", "MAN", "All of these exist", 3);
            }


            // These five enemy firewalls and the one passed into the first riddle at (10,15) all
            // share the fourth argument 1. Together they run from (10,15) through (11,16)-(14,16)
            // to (15,15).
            new EnemyFirewall(new char[] { '$', '*' }, new Point(11, 16), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(12, 16), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(13, 16), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(14, 16), 3, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(15, 15), 3, 1, TypeOfBarrier.EnemyFirewall);

            // dstry skips the second riddle and every firewall sharing its value 2, so none of
            // those seven firewall cells is created.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // This riddle's firewall at (16,4) and the six built below it carry the fourth
                // argument 2.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(21, 18), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(16, 4), 3, 2, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                // This uses the same ezpuzz-then-macro-then-default selection as the first riddle,
                // again writing into the riddle just added.
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's I/O stand for (in precise terms)?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("In/Out", "On/Off", "Inside/Outside", "Input/Output", 3);
                }
                else if (CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's DNG stand for?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Data negative gamut", "Digital Negative", "Digital Negative Gamut", "Digital network graphics", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Without having any tools to prevent from static, which of these should you do to avoid it when repairing a computer?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("One hand on the PSU, the other doing the work", "Put a pair of socks on", "Wear winter gloves", "Nothing, static doesn't effect computer hardware", 0);
                }

                // Together with (16,4), these cells trace (16,5) across to (20,5) and then up to
                // (20,4).
                new EnemyFirewall(new char[] { '$', '*' }, new Point(16, 5), 3, 2, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(17, 5), 3, 2, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(18, 5), 3, 2, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(19, 5), 3, 2, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 5), 3, 2, TypeOfBarrier.EnemyFirewall);
                new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 4), 3, 2, TypeOfBarrier.EnemyFirewall);
            }

            // crte drops the third riddle. Its firewall at (20,18) is the only one carrying the
            // value 3 and exists only inside this riddle, so it is dropped too.
            if (!CommandList.commandList.Contains("crte"))
            {
                // The list is appended to and not cleared here, so this riddle's position depends
                // on what was added before it. With every option on, it is the third entry this
                // call adds.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(17, 17), 3, new EnemyFirewall(new char[] { '$', '*' }, new Point(20, 18), 3, 3, TypeOfBarrier.EnemyFirewall), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is a CPU? Pick the best answer.", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("The \"Brain\"", "The entire computer", "What holds memory", "A nickname for the hard drive", 0);
                }
                else if (CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of these is a valid type of hacker term?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("White Hat", "Red Hat", "Orange Hat", "Brown Hat", 0);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("If booting up a computer and there's a continuous beeping sound, what's likely \"fried\"?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("CPU", "HDD", "GPU", "RAM", 3);
                }


            }

            // Encryption
            if (CommandList.commandList.Contains("encrypt"))
            {
                // With encrypt, this cell at (10,16), the two passed into the riddles below at
                // (11,17) and (12,17), and the three built after them all carry the value 1. Each
                // sits one row below the matching first firewall cell, from (10,16) through
                // (15,16).
                new EnemyEncryption(new char[] { '#', '*' }, new Point(10, 16), 3, 1, TypeOfBarrier.EnemyEncryption);

                // Both encryption riddles take an EnemyEncryption rather than an EnemyFirewall.
                // They are added after the dstry and crte riddles, so their list positions shift
                // with those commands. With dstry alone the entries are the first riddle, the
                // crte-gated one, then this one as the third.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(26, 13), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(11, 17), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));
                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the 'thing' that most mice sit on top of?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Mouse Pad", "Rubber Pad", "Mouse Plate", "Mouse House", 0);
                }
                else if (CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following uses port 110?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("SMTP", "POP", "HTTP", "SSL", 1);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Why does a 1 meter SATA cable run better than a 0.5 meter SATA cable?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("It provides more time to convert the data", "It runs the same, no difference", "Incorrect, 0.5 meters is better than 1 meter", "Because it can send more data at once.", 2);
                }

                // The selection below again relies on this riddle being the last one added, so
                // nothing may append to riddleList before it runs.
                Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(19, 4), 3, new EnemyEncryption(new char[] { '#', '*' }, new Point(12, 17), 3, 1, TypeOfBarrier.EnemyEncryption), TypeOfBarrier.Question));

                if (CommandList.commandList.Contains("ezpuzz"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the object that outputs sound on your computer?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Calibrator", "Webcam", "Monitor", "Speaker", 3);
                }
                else if (CommandList.commandList.Contains("macro"))
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("At what speed does an ExpressCard using a pcie bus run at?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("160 Mbps", "480 Mbps", "1 Gbps", "2.5 Gbps", 3);
                }
                else
                {
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What voltage does a power outlet run on in the U.S.?", 0, Game1.safeArea.Width);
                    Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("220V", "120V", "160V", "100V", 1);
                }
                    
                // These three complete the encryption row from (13,17) to (15,16).
                new EnemyEncryption(new char[] { '#', '*' }, new Point(13, 17), 3, 1, TypeOfBarrier.EnemyEncryption);
                new EnemyEncryption(new char[] { '#', '*' }, new Point(14, 17), 3, 1, TypeOfBarrier.EnemyEncryption);
                new EnemyEncryption(new char[] { '#', '*' }, new Point(15, 16), 3, 1, TypeOfBarrier.EnemyEncryption);
            }

            // Exit
            new EnemyServer(new char[] { 'E' }, new Point(12, 14), 3, TypeOfBarrier.Exit);
            // Each exit's character is written into the next row after its server: (12,15) after
            // (12,14), and (13,15) after (13,14). Only mapDimension is changed; levelMap is left
            // alone at these cells.
            mapDimension[12, 15] = exitUp;
            new EnemyServer(new char[] { 'E' }, new Point(13, 14), 3, TypeOfBarrier.Exit);
            mapDimension[13, 15] = exitUp;    
 
            // Map
                
            levelMap[15, 3] = TypeOfBarrier.Barrier;
            // Wall cells are written in pairs: levelMap gets TypeOfBarrier.Barrier and
            // mapDimension gets the inherited wallBlock character, so the two grids agree on every
            // wall. Changing one without the other leaves them out of step. The first index is the
            // X column and the second is the Y row, as the loops further down confirm. Row 3 from
            // column 15 to 24 is the ring's top edge.
            mapDimension[15, 3] = wallBlock;

            levelMap[16, 3] = TypeOfBarrier.Barrier;
            mapDimension[16, 3] = wallBlock;

            levelMap[17, 3] = TypeOfBarrier.Barrier;
            mapDimension[17, 3] = wallBlock;

            levelMap[18, 3] = TypeOfBarrier.Barrier;
            mapDimension[18, 3] = wallBlock;

            levelMap[19, 3] = TypeOfBarrier.Barrier;
            mapDimension[19, 3] = wallBlock;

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

            // From row 4 down, each row places a wall pair on each side, stepping outward by one
            // column per row (14-15 and 24-25, then 13-14 and 25-26, and so on) until the ring
            // reaches columns 9 and 31 at row 11.
            levelMap[14, 4] = TypeOfBarrier.Barrier;
            mapDimension[14, 4] = wallBlock;

            levelMap[15, 4] = TypeOfBarrier.Barrier;
            mapDimension[15, 4] = wallBlock;

            levelMap[24, 4] = TypeOfBarrier.Barrier;
            mapDimension[24, 4] = wallBlock;

            levelMap[25, 4] = TypeOfBarrier.Barrier;
            mapDimension[25, 4] = wallBlock;

            levelMap[13, 5] = TypeOfBarrier.Barrier;
            mapDimension[13, 5] = wallBlock;

            levelMap[14, 5] = TypeOfBarrier.Barrier;
            mapDimension[14, 5] = wallBlock;

            levelMap[25, 5] = TypeOfBarrier.Barrier;
            mapDimension[25, 5] = wallBlock;

            levelMap[26, 5] = TypeOfBarrier.Barrier;
            mapDimension[26, 5] = wallBlock;

            levelMap[12, 6] = TypeOfBarrier.Barrier;
            mapDimension[12, 6] = wallBlock;

            levelMap[13, 6] = TypeOfBarrier.Barrier;
            mapDimension[13, 6] = wallBlock;

            levelMap[26, 6] = TypeOfBarrier.Barrier;
            mapDimension[26, 6] = wallBlock;

            levelMap[27, 6] = TypeOfBarrier.Barrier;
            mapDimension[27, 6] = wallBlock;

            levelMap[11, 7] = TypeOfBarrier.Barrier;
            mapDimension[11, 7] = wallBlock;

            levelMap[12, 7] = TypeOfBarrier.Barrier;
            mapDimension[12, 7] = wallBlock;

            levelMap[27, 7] = TypeOfBarrier.Barrier;
            mapDimension[27, 7] = wallBlock;

            levelMap[28, 7] = TypeOfBarrier.Barrier;
            mapDimension[28, 7] = wallBlock;

            levelMap[10, 8] = TypeOfBarrier.Barrier;
            mapDimension[10, 8] = wallBlock;

            levelMap[11, 8] = TypeOfBarrier.Barrier;
            mapDimension[11, 8] = wallBlock;

            levelMap[28, 8] = TypeOfBarrier.Barrier;
            mapDimension[28, 8] = wallBlock;

            levelMap[29, 8] = TypeOfBarrier.Barrier;
            mapDimension[29, 8] = wallBlock;

            levelMap[10, 9] = TypeOfBarrier.Barrier;
            mapDimension[10, 9] = wallBlock;

            // (24,9) and (25,9) begin an inner wall that continues through row 10. It bends down
            // the right side through columns 25-27 and ends along row 22.
            levelMap[24, 9] = TypeOfBarrier.Barrier;
            mapDimension[24, 9] = wallBlock;

            levelMap[25, 9] = TypeOfBarrier.Barrier;
            mapDimension[25, 9] = wallBlock;

            levelMap[29, 9] = TypeOfBarrier.Barrier;
            mapDimension[29, 9] = wallBlock;

            levelMap[30, 9] = TypeOfBarrier.Barrier;
            mapDimension[30, 9] = wallBlock;

            levelMap[10, 10] = TypeOfBarrier.Barrier;
            mapDimension[10, 10] = wallBlock;

            levelMap[23, 10] = TypeOfBarrier.Barrier;
            mapDimension[23, 10] = wallBlock;

            levelMap[24, 10] = TypeOfBarrier.Barrier;
            mapDimension[24, 10] = wallBlock;

            levelMap[25, 10] = TypeOfBarrier.Barrier;
            mapDimension[25, 10] = wallBlock;

            levelMap[30, 10] = TypeOfBarrier.Barrier;
            mapDimension[30, 10] = wallBlock;

            levelMap[9, 11] = TypeOfBarrier.Barrier;
            mapDimension[9, 11] = wallBlock;

            levelMap[10, 11] = TypeOfBarrier.Barrier;
            mapDimension[10, 11] = wallBlock;

            // (16,11) and (16,12), together with row 13 from column 9 to 16, border the home
            // server block at rows 11-12.
            levelMap[16, 11] = TypeOfBarrier.Barrier;
            mapDimension[16, 11] = wallBlock;

            levelMap[25, 11] = TypeOfBarrier.Barrier;
            mapDimension[25, 11] = wallBlock;

            levelMap[26, 11] = TypeOfBarrier.Barrier;
            mapDimension[26, 11] = wallBlock;

            levelMap[30, 11] = TypeOfBarrier.Barrier;
            mapDimension[30, 11] = wallBlock;

            levelMap[31, 11] = TypeOfBarrier.Barrier;
            mapDimension[31, 11] = wallBlock;

            levelMap[9, 12] = TypeOfBarrier.Barrier;
            mapDimension[9, 12] = wallBlock;

            levelMap[10, 12] = TypeOfBarrier.Barrier;
            mapDimension[10, 12] = wallBlock;

            levelMap[16, 12] = TypeOfBarrier.Barrier;
            mapDimension[16, 12] = wallBlock;

            levelMap[26, 12] = TypeOfBarrier.Barrier;
            mapDimension[26, 12] = wallBlock;

            levelMap[27, 12] = TypeOfBarrier.Barrier;
            mapDimension[27, 12] = wallBlock;

            levelMap[31, 12] = TypeOfBarrier.Barrier;
            mapDimension[31, 12] = wallBlock;

            levelMap[9, 13] = TypeOfBarrier.Barrier;
            mapDimension[9, 13] = wallBlock;

            levelMap[10, 13] = TypeOfBarrier.Barrier;
            mapDimension[10, 13] = wallBlock;

            levelMap[11, 13] = TypeOfBarrier.Barrier;
            mapDimension[11, 13] = wallBlock;

            levelMap[12, 13] = TypeOfBarrier.Barrier;
            mapDimension[12, 13] = wallBlock;

            levelMap[13, 13] = TypeOfBarrier.Barrier;
            mapDimension[13, 13] = wallBlock;

            levelMap[14, 13] = TypeOfBarrier.Barrier;
            mapDimension[14, 13] = wallBlock;

            levelMap[15, 13] = TypeOfBarrier.Barrier;
            mapDimension[15, 13] = wallBlock;

            levelMap[16, 13] = TypeOfBarrier.Barrier;
            mapDimension[16, 13] = wallBlock;

            levelMap[27, 13] = TypeOfBarrier.Barrier;
            mapDimension[27, 13] = wallBlock;

            levelMap[31, 13] = TypeOfBarrier.Barrier;
            mapDimension[31, 13] = wallBlock;

            levelMap[9, 14] = TypeOfBarrier.Barrier;
            mapDimension[9, 14] = wallBlock;

            levelMap[10, 14] = TypeOfBarrier.Barrier;
            mapDimension[10, 14] = wallBlock;

            levelMap[11, 14] = TypeOfBarrier.Barrier;
            mapDimension[11, 14] = wallBlock;

            // Row 14 leaves (12,14) and (13,14) open; those are the cells of the exit servers
            // placed earlier.
            levelMap[14, 14] = TypeOfBarrier.Barrier;
            mapDimension[14, 14] = wallBlock;

            levelMap[15, 14] = TypeOfBarrier.Barrier;
            mapDimension[15, 14] = wallBlock;

            levelMap[16, 14] = TypeOfBarrier.Barrier;
            mapDimension[16, 14] = wallBlock;

            levelMap[26, 14] = TypeOfBarrier.Barrier;
            mapDimension[26, 14] = wallBlock;

            levelMap[27, 14] = TypeOfBarrier.Barrier;
            mapDimension[27, 14] = wallBlock;

            levelMap[31, 14] = TypeOfBarrier.Barrier;
            mapDimension[31, 14] = wallBlock;

            levelMap[9, 15] = TypeOfBarrier.Barrier;
            mapDimension[9, 15] = wallBlock;

            levelMap[16, 15] = TypeOfBarrier.Barrier;
            mapDimension[16, 15] = wallBlock;

            levelMap[17, 15] = TypeOfBarrier.Barrier;
            mapDimension[17, 15] = wallBlock;

            levelMap[26, 15] = TypeOfBarrier.Barrier;
            mapDimension[26, 15] = wallBlock;

            levelMap[27, 15] = TypeOfBarrier.Barrier;
            mapDimension[27, 15] = wallBlock;

            levelMap[31, 15] = TypeOfBarrier.Barrier;
            mapDimension[31, 15] = wallBlock;

            levelMap[9, 16] = TypeOfBarrier.Barrier;
            mapDimension[9, 16] = wallBlock;

            levelMap[17, 16] = TypeOfBarrier.Barrier;
            mapDimension[17, 16] = wallBlock;

            levelMap[18, 16] = TypeOfBarrier.Barrier;
            mapDimension[18, 16] = wallBlock;

            levelMap[19, 16] = TypeOfBarrier.Barrier;
            mapDimension[19, 16] = wallBlock;

            levelMap[26, 16] = TypeOfBarrier.Barrier;
            mapDimension[26, 16] = wallBlock;

            levelMap[27, 16] = TypeOfBarrier.Barrier;
            mapDimension[27, 16] = wallBlock;

            levelMap[31, 16] = TypeOfBarrier.Barrier;
            mapDimension[31, 16] = wallBlock;

            levelMap[9, 17] = TypeOfBarrier.Barrier;
            mapDimension[9, 17] = wallBlock;

            levelMap[18, 17] = TypeOfBarrier.Barrier;
            mapDimension[18, 17] = wallBlock;

            levelMap[19, 17] = TypeOfBarrier.Barrier;
            mapDimension[19, 17] = wallBlock;

            levelMap[20, 17] = TypeOfBarrier.Barrier;
            mapDimension[20, 17] = wallBlock;

            levelMap[21, 17] = TypeOfBarrier.Barrier;
            mapDimension[21, 17] = wallBlock;

            levelMap[22, 17] = TypeOfBarrier.Barrier;
            mapDimension[22, 17] = wallBlock;

            levelMap[26, 17] = TypeOfBarrier.Barrier;
            mapDimension[26, 17] = wallBlock;

            levelMap[31, 17] = TypeOfBarrier.Barrier;
            mapDimension[31, 17] = wallBlock;

            levelMap[9, 18] = TypeOfBarrier.Barrier;
            mapDimension[9, 18] = wallBlock;

            levelMap[16, 18] = TypeOfBarrier.Barrier;
            mapDimension[16, 18] = wallBlock;

            levelMap[17, 18] = TypeOfBarrier.Barrier;
            mapDimension[17, 18] = wallBlock;

            levelMap[18, 18] = TypeOfBarrier.Barrier;
            mapDimension[18, 18] = wallBlock;

            levelMap[22, 18] = TypeOfBarrier.Barrier;
            mapDimension[22, 18] = wallBlock;

            levelMap[26, 18] = TypeOfBarrier.Barrier;
            mapDimension[26, 18] = wallBlock;

            levelMap[31, 18] = TypeOfBarrier.Barrier;
            mapDimension[31, 18] = wallBlock;

            levelMap[9, 19] = TypeOfBarrier.Barrier;
            mapDimension[9, 19] = wallBlock;

            levelMap[10, 19] = TypeOfBarrier.Barrier;
            mapDimension[10, 19] = wallBlock;

            levelMap[16, 19] = TypeOfBarrier.Barrier;
            mapDimension[16, 19] = wallBlock;

            levelMap[20, 19] = TypeOfBarrier.Barrier;
            mapDimension[20, 19] = wallBlock;

            levelMap[21, 19] = TypeOfBarrier.Barrier;
            mapDimension[21, 19] = wallBlock;

            levelMap[25, 19] = TypeOfBarrier.Barrier;
            mapDimension[25, 19] = wallBlock;

            levelMap[26, 19] = TypeOfBarrier.Barrier;
            mapDimension[26, 19] = wallBlock;

            levelMap[30, 19] = TypeOfBarrier.Barrier;
            mapDimension[30, 19] = wallBlock;

            levelMap[31, 19] = TypeOfBarrier.Barrier;
            mapDimension[31, 19] = wallBlock;

            levelMap[10, 20] = TypeOfBarrier.Barrier;
            mapDimension[10, 20] = wallBlock;

            levelMap[16, 20] = TypeOfBarrier.Barrier;
            mapDimension[16, 20] = wallBlock;

            levelMap[19, 20] = TypeOfBarrier.Barrier;
            mapDimension[19, 20] = wallBlock;

            levelMap[24, 20] = TypeOfBarrier.Barrier;
            mapDimension[24, 20] = wallBlock;

            levelMap[25, 20] = TypeOfBarrier.Barrier;
            mapDimension[25, 20] = wallBlock;

            levelMap[30, 20] = TypeOfBarrier.Barrier;
            mapDimension[30, 20] = wallBlock;

            levelMap[10, 21] = TypeOfBarrier.Barrier;
            mapDimension[10, 21] = wallBlock;

            levelMap[16, 21] = TypeOfBarrier.Barrier;
            mapDimension[16, 21] = wallBlock;

            levelMap[17, 21] = TypeOfBarrier.Barrier;
            mapDimension[17, 21] = wallBlock;

            levelMap[23, 21] = TypeOfBarrier.Barrier;
            mapDimension[23, 21] = wallBlock;

            levelMap[24, 21] = TypeOfBarrier.Barrier;
            mapDimension[24, 21] = wallBlock;

            levelMap[30, 21] = TypeOfBarrier.Barrier;
            mapDimension[30, 21] = wallBlock;

            levelMap[10, 22] = TypeOfBarrier.Barrier;
            mapDimension[10, 22] = wallBlock;

            levelMap[11, 22] = TypeOfBarrier.Barrier;
            mapDimension[11, 22] = wallBlock;

            levelMap[17, 22] = TypeOfBarrier.Barrier;
            mapDimension[17, 22] = wallBlock;

            levelMap[18, 22] = TypeOfBarrier.Barrier;
            mapDimension[18, 22] = wallBlock;

            levelMap[19, 22] = TypeOfBarrier.Barrier;
            mapDimension[19, 22] = wallBlock;

            levelMap[20, 22] = TypeOfBarrier.Barrier;
            mapDimension[20, 22] = wallBlock;

            levelMap[21, 22] = TypeOfBarrier.Barrier;
            mapDimension[21, 22] = wallBlock;

            levelMap[22, 22] = TypeOfBarrier.Barrier;
            mapDimension[22, 22] = wallBlock;

            levelMap[23, 22] = TypeOfBarrier.Barrier;
            mapDimension[23, 22] = wallBlock;

            levelMap[29, 22] = TypeOfBarrier.Barrier;
            mapDimension[29, 22] = wallBlock;

            levelMap[30, 22] = TypeOfBarrier.Barrier;
            mapDimension[30, 22] = wallBlock;

            levelMap[11, 23] = TypeOfBarrier.Barrier;
            mapDimension[11, 23] = wallBlock;

            levelMap[28, 23] = TypeOfBarrier.Barrier;
            mapDimension[28, 23] = wallBlock;

            levelMap[29, 23] = TypeOfBarrier.Barrier;
            mapDimension[29, 23] = wallBlock;

            levelMap[11, 24] = TypeOfBarrier.Barrier;
            mapDimension[11, 24] = wallBlock;

            levelMap[12, 24] = TypeOfBarrier.Barrier;
            mapDimension[12, 24] = wallBlock;

            levelMap[27, 24] = TypeOfBarrier.Barrier;
            mapDimension[27, 24] = wallBlock;

            levelMap[28, 24] = TypeOfBarrier.Barrier;
            mapDimension[28, 24] = wallBlock;

            levelMap[12, 25] = TypeOfBarrier.Barrier;
            mapDimension[12, 25] = wallBlock;

            levelMap[13, 25] = TypeOfBarrier.Barrier;
            mapDimension[13, 25] = wallBlock;

            levelMap[26, 25] = TypeOfBarrier.Barrier;
            mapDimension[26, 25] = wallBlock;

            levelMap[27, 25] = TypeOfBarrier.Barrier;
            mapDimension[27, 25] = wallBlock;

            levelMap[13, 26] = TypeOfBarrier.Barrier;
            mapDimension[13, 26] = wallBlock;

            levelMap[14, 26] = TypeOfBarrier.Barrier;
            mapDimension[14, 26] = wallBlock;

            levelMap[15, 26] = TypeOfBarrier.Barrier;
            mapDimension[15, 26] = wallBlock;

            levelMap[24, 26] = TypeOfBarrier.Barrier;
            mapDimension[24, 26] = wallBlock;

            levelMap[25, 26] = TypeOfBarrier.Barrier;
            mapDimension[25, 26] = wallBlock;

            levelMap[26, 26] = TypeOfBarrier.Barrier;
            mapDimension[26, 26] = wallBlock;

            levelMap[15, 27] = TypeOfBarrier.Barrier;
            mapDimension[15, 27] = wallBlock;

            levelMap[16, 27] = TypeOfBarrier.Barrier;
            mapDimension[16, 27] = wallBlock;

            levelMap[17, 27] = TypeOfBarrier.Barrier;
            mapDimension[17, 27] = wallBlock;

            levelMap[22, 27] = TypeOfBarrier.Barrier;
            mapDimension[22, 27] = wallBlock;

            levelMap[23, 27] = TypeOfBarrier.Barrier;
            mapDimension[23, 27] = wallBlock;

            levelMap[24, 27] = TypeOfBarrier.Barrier;
            mapDimension[24, 27] = wallBlock;

            // Row 28, columns 17 to 22, is the ring's bottom edge. Its last cell gets only the
            // levelMap write shown here.
            levelMap[17, 28] = TypeOfBarrier.Barrier;
            mapDimension[17, 28] = wallBlock;

            levelMap[18, 28] = TypeOfBarrier.Barrier;
            mapDimension[18, 28] = wallBlock;

            levelMap[19, 28] = TypeOfBarrier.Barrier;
            mapDimension[19, 28] = wallBlock;

            levelMap[20, 28] = TypeOfBarrier.Barrier;
            mapDimension[20, 28] = wallBlock;

            levelMap[21, 28] = TypeOfBarrier.Barrier;
            mapDimension[21, 28] = wallBlock;

            levelMap[22, 28] = TypeOfBarrier.Barrier;
            mapDimension[22, 28] = wallBlock;

            // The OutOfLevel passes run after the walls and touch only levelMap. Their bounds stop
            // exactly at the ring, so no Barrier cell is overwritten: for example, column 9 is
            // marked everywhere except rows 11-19, which are its wall cells. x and y bound these
            // loops, so they must not exceed the arrays' lengths. The fixed indexes up to column
            // 31 and row 29 need grids of at least 32 by 30.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Columns from 32 up to x are marked; when x is 32 or less, this loop does nothing.
            for (int i = 32; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Rows 0-2 of columns 15-24 lie above the top wall row 3.
            for (int i = 15; i < 25; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    levelMap[i, j] = TypeOfBarrier.OutOfLevel;
                }
            }

            // Columns 9-12 each keep a band of rows that widens toward the right: column 9 keeps
            // 11-19, 10 keeps 8-22, 11 keeps 7-24 and 12 keeps 6-25, matching the left edge walls.
            for (int i = 0; i < y; i++)
            {
                if (!(i > 10 && i < 20)) 
                    levelMap[9, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 7 && i < 23))
                    levelMap[10, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 6 && i < 25))
                    levelMap[11, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 5 && i < 26))
                    levelMap[12, i] = TypeOfBarrier.OutOfLevel;
            }

            // Columns 13 and 14 only need their tops marked (rows 0-4 and 0-3); their lower
            // outside cells are set one by one near the end.
            for (int i = 0; i < 5; i++)
            {
                levelMap[13, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < 4; i++)
            {
                levelMap[14, i] = TypeOfBarrier.OutOfLevel;
            }

            // The right side mirrors the left: column 31 keeps rows 11 through 20 (the test is i
            // <= 20), 30 keeps 9-22, 29 keeps 8-23 and 28 keeps 7-24.
            for (int i = 0; i < y; i++)
            {
                if (!(i > 10 && i <= 20))
                    levelMap[31, i] = TypeOfBarrier.OutOfLevel;
                
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 8 && i < 23))
                    levelMap[30, i] = TypeOfBarrier.OutOfLevel;
                
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 7 && i < 24))
                    levelMap[29, i] = TypeOfBarrier.OutOfLevel;   
            }

            for (int i = 0; i < y; i++)
            {
                if (!(i > 6 && i < 25))
                    levelMap[28, i] = TypeOfBarrier.OutOfLevel;

            }

            // Columns 27, 26 and 25 mark the rows above their first wall, which sits at rows 6, 5
            // and 4.
            for (int i = 0; i < 6; i++)
            {
                levelMap[27, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < 5; i++)
            {
                levelMap[26, i] = TypeOfBarrier.OutOfLevel;
            }

            for (int i = 0; i < 4; i++)
            {
                levelMap[25, i] = TypeOfBarrier.OutOfLevel;
            }
            // Row 29 is marked for every column up to x, so levelMap needs at least 30 rows
            // regardless of y.
            for (int i = 0; i < x; i++)
            {
                levelMap[i, 29] = TypeOfBarrier.OutOfLevel;
            }

            // These single cells trim the bottom corners beside the last wall rows: columns 13-16
            // on the left and 23-27 on the right, within rows 26-28. None of them is a wall cell.
            levelMap[13, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[13, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[14, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[15, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[16, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[23, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[24, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[25, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[26, 28] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 26] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 27] = TypeOfBarrier.OutOfLevel;
            levelMap[27, 28] = TypeOfBarrier.OutOfLevel;

            #region Extras

            // The static HomeFirewall.health is lowered by 3 after the home firewalls above were
            // created. Nothing in this method restores it, so a second call with lens lowers it
            // again.
            if (CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;
            if (CommandList.commandList.Contains("dblammo")) Gameplay.player.HalfAmmo();
            if (CommandList.commandList.Contains("ddos")) EnemyFirewall.bulletsDestroy = true;
            // The three trap commands each call the inherited CreateTrap with the same grid and
            // bounds but different flags.
            if (CommandList.commandList.Contains("trp")) CreateTrap(false, true, levelMap, x, y);
            // dstrytrp and expose pass identical arguments, so with both present CreateTrap runs
            // twice with (true, false).
            if (CommandList.commandList.Contains("dstrytrp")) CreateTrap(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("expose")) CreateTrap(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("dynmc")) Gameplay.player.Teleport();

            // The laser starts at (9,18), a wall cell on the ring's left edge, and is given
            // Direction.Right with 5 as its last argument.
            if (CommandList.commandList.Contains("buzz")) 
                new EnemyLaser(new char[] { 'X' }, new Point(9, 18), 3, TypeOfBarrier.Barrier, Direction.Right, 5);

            // The nested ifs mean mkprt has effect only when fixprt is absent, and shwprt supplies
            // the second flag. With mkprt and shwprt but no fixprt, this calls CreatePort(true,
            // true, levelMap, x, y); adding fixprt cancels the call.
            if (!CommandList.commandList.Contains("fixprt")) if (CommandList.commandList.Contains("mkprt")) CreatePort(true, CommandList.commandList.Contains("shwprt"), levelMap, x, y);

            // brute sets a flag on the shared player instance, while phish below sets the static
            // Enemy.canBypassPlayerFirewall.
            if (CommandList.commandList.Contains("brute")) Gameplay.player.canBypassEnemyEncryption = true;

            // ffld lowers Lives by one, with no lower bound checked here.
            if (CommandList.commandList.Contains("ffld")) Gameplay.player.Lives -= 1;
            if (CommandList.commandList.Contains("phish")) Enemy.canBypassPlayerFirewall = true;

            // xtubmb and ubmb each add one trap, so with both present the player gains two.
            if (CommandList.commandList.Contains("xtubmb")) Gameplay.player.Traps += 1;
            if (CommandList.commandList.Contains("ubmb")) Gameplay.player.Traps += 1;

            // sniffString is set to the same text as the encrypt command tested earlier.
            if (CommandList.commandList.Contains("sniff")) Gameplay.sniffString = "encrypt";

            // The virus spawn point at (26,10) is created on every call regardless of commands. It
            // sits inside the ring, next to the inner wall cell at (25,10).
            new EnemySpawn(new char[] { '}' }, new Point(26, 10), 3, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            #endregion
        }
    }
}
