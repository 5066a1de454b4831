/*
 * Builds one fixed level on a layout spanning columns 0-49 and rows 0-39, with its contents
 * changed by the flag strings found in CommandList.commandList. MakeMap works in a set order. It
 * first rewrites some flags and static speed settings. It then constructs enemies, the home server
 * with its firewall rings and encryption column, six riddles paired with enemy firewalls or
 * encryption, and the exit server. Next it writes wall cells into both grids and marks
 * out-of-level cells, and last it applies flag-driven player and enemy changes and spawn points.
 * Every object is created with new and its reference dropped, so anything it registers comes from
 * its constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Security.Cryptography;
using System.Xml.Serialization;


namespace Bit_Hacker
{
    /// <summary>
    /// Level builder derived from MapMaster; its one member is MakeMap, which uses wallBlock, the
    /// exit char values, numOfTraps, CreateTrap and CreatePort without declaring them in this
    /// class.
    /// </summary>
    class Tubeofus : MapMaster
    {
        /// <summary>
        /// Fills levelMap with barrier types and mapDimension with display chars, both indexed
        /// [column, row]. The largest index written is [49, 39], so each array must be at least 50
        /// by 40, or the first out-of-range write throws IndexOutOfRangeException after the earlier
        /// objects already exist. The arrays are passed by ref, but only their elements are
        /// written. x and y play no part in the layout and are only handed on to CreateTrap and
        /// CreatePort. Calling this again repeats every constructor call and every decrement, such
        /// as the lens and ffld changes.
        /// </summary>
        public void MakeMap(ref TypeOfBarrier[,] levelMap, ref char[,] mapDimension, int x, int y)
        {
            //General changes done to entire map
            if (CommandList.commandList.Contains("sprs")) CommandList.commandList.Add("dblammo");

            // Either flag sets the shared Virus.doubleSpeed to true, and nothing in this method
            // sets it back to false. snk stays in the list while frzvirus is removed, so frzvirus
            // has this effect only on a pass where it is still present. With snk alone the Remove
            // call still runs.
            if (CommandList.commandList.Contains("snk") || CommandList.commandList.Contains("frzvirus"))
            {
                Virus.doubleSpeed = true;
                // The empty catch swallows any exception Remove raises, so control always reaches
                // the frzworm check. The frzworm Remove below has no such guard.
                try
                {
                    CommandList.commandList.Remove("frzvirus");
                }
                catch { }
            }

            // Same pattern for worms: frzworm sets the shared Worm.doubleSpeed and is then
            // removed, so a later pass over the list no longer finds it. Unlike snk for viruses,
            // no second flag sets worm speed.
            if (CommandList.commandList.Contains("frzworm"))
            {
                Worm.doubleSpeed = true;

                CommandList.commandList.Remove("frzworm");
            }

	        //Create enemies
            for(int i = 0; i < (CommandList.commandList.Contains("decoy") ? 2 : 1); i++){
                //Worms
                new Worm(new Point(20, 2), new char[] { 'X' }, 3f);
                // The loop body runs twice when decoy is present and once otherwise, so decoy puts
                // a second worm, and a second hacker, on each same point. The fourteen worms,
                // starting with (20, 2) above, come in pairs sharing a column, one near the top
                // and one near the bottom of a band: rows 2 and 7, 11 and 17, 21 and 27, 31 and
                // 37.
                new Worm(new Point(20, 7), new char[] { 'X' }, 3f);
                new Worm(new Point(7, 2), new char[] { 'X' }, 3f);
                new Worm(new Point(7, 7), new char[] { 'X' }, 3f);
                new Worm(new Point(28, 11), new char[] { 'X' }, 3f);
                new Worm(new Point(28, 17), new char[] { 'X' }, 3f);
                new Worm(new Point(9, 11), new char[] { 'X' }, 3f);
                new Worm(new Point(9, 17), new char[] { 'X' }, 3f);
                new Worm(new Point(19, 21), new char[] { 'X' }, 3f);
                new Worm(new Point(19, 27), new char[] { 'X' }, 3f);
                new Worm(new Point(18, 31), new char[] { 'X' }, 3f);
                new Worm(new Point(18, 37), new char[] { 'X' }, 3f);
                new Worm(new Point(42, 31), new char[] { 'X' }, 3f);
                new Worm(new Point(42, 37), new char[] { 'X' }, 3f);

                //Hackers
                if (!CommandList.commandList.Contains("onehckr"))
                {
                    // Four hackers with chars '1' and '0', skipped entirely when onehckr is
                    // present; the same flag also drops the hacker spawn point at (2, 9) near the
                    // end. (35, 14) and (10, 24) are inner cells of two of the U-shaped wall
                    // pillars laid down further on.
                    new Hacker(new Point(32, 2), new char[] { '1', '0' }, 3f);
                    new Hacker(new Point(32, 7), new char[] { '1', '0' }, 3f);
                    new Hacker(new Point(35, 14), new char[] { '1', '0' }, 3f);
                    new Hacker(new Point(10, 24), new char[] { '1', '0' }, 3f);
                }
            }
            
	        //Firewalls and Home server
            new HomeServer(new char[] { 'H' }, new Point(47, 4), 3f, TypeOfBarrier.Home);
            // The home server takes four cells, a 2-by-2 block over columns 47-48 and rows 4-5,
            // each a separate HomeServer with char 'H' and TypeOfBarrier.Home. Column 49 beside it
            // is wall, so the firewall rings below cover only the left, top and bottom sides, and
            // the wall column closes the right.
            new HomeServer(new char[] { 'H' }, new Point(48, 4), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(47, 5), 3f, TypeOfBarrier.Home);
            new HomeServer(new char[] { 'H' }, new Point(48, 5), 3f, TypeOfBarrier.Home);

            // Unless dstry is present, eight HomeFirewall cells ring the server: (46-48, 3), (46,
            // 4-6) and (47-48, 6). All of them pass true as the fourth argument, while the outer
            // crte ring passes false. dstry removes this inner ring but not the crte ring, so the
            // two flags together leave only the outer one.
            if (!CommandList.commandList.Contains("dstry"))
            {
                // spybud drops four of the eight inner cells: (48, 3), (46, 3), (46, 5) and (47,
                // 6). Walking around the ring, skipped and kept cells alternate, so the ring is
                // left with a gap at every second cell.
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[] { '$', '*' }, new Point(48, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(46, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(46, 5), 3f, true, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(47, 6), 3f, true, TypeOfBarrier.EnemyDeath);
                }
                // These four inner-ring cells are placed whether or not spybud is present; only
                // dstry removes them.
                new HomeFirewall(new char[] { '$', '*' }, new Point(47, 3), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(46, 4), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(46, 6), 3f, true, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(48, 6), 3f, true, TypeOfBarrier.EnemyDeath);
            }

            // crte adds an outer ring of twelve cells one step further out: row 2 for columns
            // 45-48, column 45 for rows 3-7, and row 7 for columns 46-48. It does not depend on
            // dstry. As with the inner ring, spybud removes half of it, here six cells.
            if (CommandList.commandList.Contains("crte"))
            {
                if (!CommandList.commandList.Contains("spybud"))
                {
                    new HomeFirewall(new char[] { '$', '*' }, new Point(48, 2), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(46, 2), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(45, 3), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(45, 5), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(45, 7), 3f, false, TypeOfBarrier.EnemyDeath);
                    new HomeFirewall(new char[] { '$', '*' }, new Point(47, 7), 3f, false, TypeOfBarrier.EnemyDeath);
                }
                // The six cells kept under spybud are (47, 2), (45, 2), (45, 4), (45, 6), (46, 7)
                // and (48, 7). Walking the ring from (48, 2), they alternate with the six skipped
                // ones.
                new HomeFirewall(new char[] { '$', '*' }, new Point(47, 2), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(45, 2), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(45, 4), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(45, 6), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(46, 7), 3f, false, TypeOfBarrier.EnemyDeath);
                new HomeFirewall(new char[] { '$', '*' }, new Point(48, 7), 3f, false, TypeOfBarrier.EnemyDeath);
            }
            //Home Encryption
            if (CommandList.commandList.Contains("encrypt"))
            {
                // encrypt adds eight HomeEncryption cells filling column 44 from row 1 to row 8.
                // Rows 0 and 9 are wall at column 44, so the column spans the whole gap between
                // those walls, just left of the outer firewall ring at column 45.
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 1), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 2), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 3), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 4), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 5), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 6), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 7), 3f, true, TypeOfBarrier.HomeEncrypt);
                new HomeEncryption(new char[] { '#', '*' }, new Point(44, 8), 3f, true, TypeOfBarrier.HomeEncrypt);
            }                     

	        //Riddles and walls
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(40, 34), 3f,
       new EnemyFirewall(new char[] { '$', '*' }, new Point(48, 32), 3f, 1, TypeOfBarrier.EnemyFirewall),
       TypeOfBarrier.Question));
            // Each riddle is appended to Gameplay.riddleList and then reached as riddleList[Count
            // - 1], which relies on Add appending at the end with nothing added in between. Its
            // constructor receives a newly built EnemyFirewall or EnemyEncryption, here a firewall
            // at (48, 32) with number 1. ezpuzz or macro swaps the default question for an
            // alternative one, and this if-else pattern repeats for all six riddles.
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                // The question text passes through Game1.WordWrap with 0 and Game1.safeArea.Width,
                // so the wrapping depends on the safe-area width at the moment this runs.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("How much storage is on a DDS-2?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("0-2GB", "2-4GB", "4-8GB", "8-16GB", 2);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What material is a chip made of?", 0, Game1.safeArea.Width);
                // MakeChoices takes four answer strings and an index. Here 3 is the zero-based
                // position of "Silicon", while the ezpuzz variant above uses 2, the position of
                // "4-8GB".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Silicone", "Steel", "Iron", "Silicon", 3);
            }
            // These eight firewalls carry the same number 1 as the one built inside the first
            // riddle at (48, 32). Together the nine cover the whole border of a box over columns
            // 46-48 and rows 32-36 around the exit server at (48, 34): row 32, column 46 and row
            // 36. Wall column 49 closes the right side.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(47, 32), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(46, 32), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(46, 33), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(46, 34), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(46, 35), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(46, 36), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(47, 36), 3f, 1, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(48, 36), 3f, 1, TypeOfBarrier.EnemyFirewall);

            // The second riddle sits at (39, 36), open floor in the bottom band, with firewall
            // number 2 at (35, 33). That cell is the open top of the U-shaped pillar over columns
            // 34-36 and rows 33-35, and the sixth riddle later sits at (35, 34) inside that same
            // pillar.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(39, 36), 3f, 
                new EnemyFirewall(new char[] { '$', '*' }, new Point(35, 33), 3f, 2, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                // The question string contains C# code only as text; it is passed to WordWrap, and
                // nothing here evaluates it. Index 1 picks "10".
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("In C#, what does this equal: decimal one = Math.Ceiling((decimal)Math.BigMul(5, 2))", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("5", "10", "25", "100", 1);
            }
            else
            {
                // Index 1 is the zero-based position of the second of the four strings.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What defines a file system?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("A folder containing files", "A means to put physical location of files on a disk", "A system that allows the creation of files", "None of the above", 1);
            }
            // The other number-2 firewall is at (40, 3), the open top of the pillar over columns
            // 39-41 and rows 3-5 in the first band. The fifth riddle is placed at (40, 4) inside
            // it.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(40, 3), 3f, 2, TypeOfBarrier.EnemyFirewall);            
            // The third riddle is at (10, 4), inside the pillar over columns 9-11 and rows 3-5;
            // that pillar's top cell (10, 3) holds the number-4 firewall created with the fourth
            // riddle. The third riddle's own firewall, number 3, is at (41, 20) beside the fourth
            // riddle at (42, 20), so each of these two riddles sits next to the other's firewall.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(10, 4), 3f,
                new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 20), 3f, 3, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What spread-spectrum method does 802.11a run on?", 0, Game1.safeArea.Width);
                // Index 0 selects the first string in both variants of this riddle.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("OFDM", "DSSS", "Ad Hoc", "IEEE", 0);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What would the permission of 777 give?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("All permisions for everyone", "All permissions for one user", "All permissions for admin only", "No permissions to anyone", 0);
            }
            // Five more number-3 firewalls. With (41, 20) and the walls at (41, 23), (41, 24) and
            // (41, 25), they fill column 41 from row 20 to row 28, the full height between wall
            // rows 19 and 29.
            new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 21), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 22), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 26), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 27), 3f, 3, TypeOfBarrier.EnemyFirewall);
            new EnemyFirewall(new char[] { '$', '*' }, new Point(41, 28), 3f, 3, TypeOfBarrier.EnemyFirewall);

            // The fourth riddle is at (42, 20), just right of that column, and holds the only
            // number-4 firewall, at (10, 3). Its ezpuzz variant uses index 3 and its default
            // variant index 0.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(42, 20), 3f,
                new EnemyFirewall(new char[] { '$', '*' }, new Point(10, 3), 3f, 4, TypeOfBarrier.EnemyFirewall),
                TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What's the maximum wattage for a class 3 Bluetooth device? ", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("250 watts", "500 watts", "750 watts", "1000 watts", 3);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which of the following can \"brick\" your router if done wrong?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Firmware upgrade", "Incompatible security key settings", "Incorrect Port Forwarding", "None of the above", 0);
            }

            // The fifth riddle, at (40, 4), sits inside the pillar capped by the number-2 firewall
            // at (40, 3). It is the first riddle built with an EnemyEncryption instead of a
            // firewall: cell (40, 30) with number 1, at the top of the encryption block placed
            // below.
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(40, 4), 3f,
                new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 30), 3f, 1, TypeOfBarrier.EnemyEncryption),
                TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is a \"SAM\"?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Standalone memory", "Security Accounts Manager", "System Account Management", "Self-Analysis and Monitoring", 1);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What does DAT stand for?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("Digital and Analog television", "Digital Audio Transmission", "Digital Audio Tape", "Digital and Anolog Transmission", 2);
            }
            // The sixth riddle, at (35, 34), sits behind the number-2 firewall at (35, 33) and
            // holds EnemyEncryption number 1 at (40, 31).
            Gameplay.riddleList.Add(new Riddle(new char[] { '?' }, new Point(35, 34), 3f,
                new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 31), 3f, 1, TypeOfBarrier.EnemyEncryption),
                TypeOfBarrier.Question));
            if (CommandList.commandList.Contains("ezpuzz") || CommandList.commandList.Contains("macro"))
            {
                // The ezpuzz variant here uses index 0, the first string, and the default uses 1.
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("Which power connecter provides power to the ATX motherboard?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("p1", "p2", "p8", "p9", 0);
            }
            else
            {
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].Question = Game1.WordWrap("What is the port number 23 used for?", 0, Game1.safeArea.Width);
                Gameplay.riddleList[Gameplay.riddleList.Count - 1].MakeChoices("SMTP", "TELNET", "POP3", "FTP Server Control", 1);
            }
            // Twelve more EnemyEncryption cells numbered 1. Together with those built inside
            // riddles five and six, the wall cells (40, 35), (41, 33), (41, 34) and (41, 35), and
            // the first riddle at (40, 34), they occupy every cell of columns 40 and 41 from row
            // 30 to row 38. That block lies between the exit corner (columns 42-48 of the bottom
            // band) and the rest of that band.
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 31), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 32), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 33), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 36), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 37), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(40, 38), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 30), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 31), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 32), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 36), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 37), 3f, 1, TypeOfBarrier.EnemyEncryption);
            new EnemyEncryption(new char[] { '#', '*' }, new Point(41, 38), 3f, 1, TypeOfBarrier.EnemyEncryption);
            
            // The exit is a single EnemyServer with char 'E' and TypeOfBarrier.Exit at (48, 34),
            // inside the number-1 firewall box.
            new EnemyServer(new char[] { 'E' }, new Point(48, 34), 3f, TypeOfBarrier.Exit);
            // The three free cells beside the exit get exitDown above it, exitUp below it and
            // exitRight to its left. Only mapDimension is written for them, and this method leaves
            // their levelMap entries untouched.
            mapDimension[48, 33] = exitDown;
            mapDimension[48, 35] = exitUp;
            mapDimension[47, 34] = exitRight;

            //Walls
            levelMap[01, 00] = TypeOfBarrier.Barrier; mapDimension[01, 00] = wallBlock;
            // Each wall cell is written to both grids in one statement pair, TypeOfBarrier.Barrier
            // in levelMap and wallBlock in mapDimension, so adding or removing a wall means
            // changing both. The layout is four bands of free rows (1-8, 10-18, 20-28, 30-38)
            // separated by wall rows 0, 9, 19, 29 and 39, with side columns 0 and 49. This run
            // fills row 0 from column 1 to 48; columns 0 and 49 of row 0 become out-of-level cells
            // later.
            levelMap[02, 00] = TypeOfBarrier.Barrier; mapDimension[02, 00] = wallBlock;
            levelMap[03, 00] = TypeOfBarrier.Barrier; mapDimension[03, 00] = wallBlock;
            levelMap[04, 00] = TypeOfBarrier.Barrier; mapDimension[04, 00] = wallBlock;
            levelMap[05, 00] = TypeOfBarrier.Barrier; mapDimension[05, 00] = wallBlock;
            levelMap[06, 00] = TypeOfBarrier.Barrier; mapDimension[06, 00] = wallBlock;
            levelMap[07, 00] = TypeOfBarrier.Barrier; mapDimension[07, 00] = wallBlock;
            levelMap[08, 00] = TypeOfBarrier.Barrier; mapDimension[08, 00] = wallBlock;
            levelMap[09, 00] = TypeOfBarrier.Barrier; mapDimension[09, 00] = wallBlock;
            levelMap[10, 00] = TypeOfBarrier.Barrier; mapDimension[10, 00] = wallBlock;
            levelMap[11, 00] = TypeOfBarrier.Barrier; mapDimension[11, 00] = wallBlock;
            levelMap[12, 00] = TypeOfBarrier.Barrier; mapDimension[12, 00] = wallBlock;
            levelMap[13, 00] = TypeOfBarrier.Barrier; mapDimension[13, 00] = wallBlock;
            levelMap[14, 00] = TypeOfBarrier.Barrier; mapDimension[14, 00] = wallBlock;
            levelMap[15, 00] = TypeOfBarrier.Barrier; mapDimension[15, 00] = wallBlock;
            levelMap[16, 00] = TypeOfBarrier.Barrier; mapDimension[16, 00] = wallBlock;
            levelMap[17, 00] = TypeOfBarrier.Barrier; mapDimension[17, 00] = wallBlock;
            levelMap[18, 00] = TypeOfBarrier.Barrier; mapDimension[18, 00] = wallBlock;
            levelMap[19, 00] = TypeOfBarrier.Barrier; mapDimension[19, 00] = wallBlock;
            levelMap[20, 00] = TypeOfBarrier.Barrier; mapDimension[20, 00] = wallBlock;
            levelMap[21, 00] = TypeOfBarrier.Barrier; mapDimension[21, 00] = wallBlock;
            levelMap[22, 00] = TypeOfBarrier.Barrier; mapDimension[22, 00] = wallBlock;
            levelMap[23, 00] = TypeOfBarrier.Barrier; mapDimension[23, 00] = wallBlock;
            levelMap[24, 00] = TypeOfBarrier.Barrier; mapDimension[24, 00] = wallBlock;
            levelMap[25, 00] = TypeOfBarrier.Barrier; mapDimension[25, 00] = wallBlock;
            levelMap[26, 00] = TypeOfBarrier.Barrier; mapDimension[26, 00] = wallBlock;
            levelMap[27, 00] = TypeOfBarrier.Barrier; mapDimension[27, 00] = wallBlock;
            levelMap[28, 00] = TypeOfBarrier.Barrier; mapDimension[28, 00] = wallBlock;
            levelMap[29, 00] = TypeOfBarrier.Barrier; mapDimension[29, 00] = wallBlock;
            levelMap[30, 00] = TypeOfBarrier.Barrier; mapDimension[30, 00] = wallBlock;
            levelMap[31, 00] = TypeOfBarrier.Barrier; mapDimension[31, 00] = wallBlock;
            levelMap[32, 00] = TypeOfBarrier.Barrier; mapDimension[32, 00] = wallBlock;
            levelMap[33, 00] = TypeOfBarrier.Barrier; mapDimension[33, 00] = wallBlock;
            levelMap[34, 00] = TypeOfBarrier.Barrier; mapDimension[34, 00] = wallBlock;
            levelMap[35, 00] = TypeOfBarrier.Barrier; mapDimension[35, 00] = wallBlock;
            levelMap[36, 00] = TypeOfBarrier.Barrier; mapDimension[36, 00] = wallBlock;
            levelMap[37, 00] = TypeOfBarrier.Barrier; mapDimension[37, 00] = wallBlock;
            levelMap[38, 00] = TypeOfBarrier.Barrier; mapDimension[38, 00] = wallBlock;
            levelMap[39, 00] = TypeOfBarrier.Barrier; mapDimension[39, 00] = wallBlock;
            levelMap[40, 00] = TypeOfBarrier.Barrier; mapDimension[40, 00] = wallBlock;
            levelMap[41, 00] = TypeOfBarrier.Barrier; mapDimension[41, 00] = wallBlock;
            levelMap[42, 00] = TypeOfBarrier.Barrier; mapDimension[42, 00] = wallBlock;
            levelMap[43, 00] = TypeOfBarrier.Barrier; mapDimension[43, 00] = wallBlock;
            levelMap[44, 00] = TypeOfBarrier.Barrier; mapDimension[44, 00] = wallBlock;
            levelMap[45, 00] = TypeOfBarrier.Barrier; mapDimension[45, 00] = wallBlock;
            levelMap[46, 00] = TypeOfBarrier.Barrier; mapDimension[46, 00] = wallBlock;
            levelMap[47, 00] = TypeOfBarrier.Barrier; mapDimension[47, 00] = wallBlock;
            levelMap[48, 00] = TypeOfBarrier.Barrier; mapDimension[48, 00] = wallBlock;
            // Band corners are thickened with an extra cell. Here those are (0, 1), (1, 1), (48,
            // 1) and (49, 1), and matching sets appear beside each inner wall row, such as (0, 8),
            // (1, 8), (48, 8) and (49, 8).
            levelMap[00, 01] = TypeOfBarrier.Barrier; mapDimension[00, 01] = wallBlock;
            levelMap[01, 01] = TypeOfBarrier.Barrier; mapDimension[01, 01] = wallBlock;
            levelMap[48, 01] = TypeOfBarrier.Barrier; mapDimension[48, 01] = wallBlock;
            levelMap[49, 01] = TypeOfBarrier.Barrier; mapDimension[49, 01] = wallBlock;
            levelMap[00, 02] = TypeOfBarrier.Barrier; mapDimension[00, 02] = wallBlock;
            levelMap[49, 02] = TypeOfBarrier.Barrier; mapDimension[49, 02] = wallBlock;
            levelMap[00, 03] = TypeOfBarrier.Barrier; mapDimension[00, 03] = wallBlock;
            // Rows 3 to 5 of the first band hold eight U-shaped pillars, each three columns wide,
            // starting five columns apart from columns 4-6 through 39-41. Rows 3 and 4 set only
            // the two outer columns of each pillar, so the middle cell of those rows stays free.
            levelMap[04, 03] = TypeOfBarrier.Barrier; mapDimension[04, 03] = wallBlock;
            levelMap[06, 03] = TypeOfBarrier.Barrier; mapDimension[06, 03] = wallBlock;
            levelMap[09, 03] = TypeOfBarrier.Barrier; mapDimension[09, 03] = wallBlock;
            levelMap[11, 03] = TypeOfBarrier.Barrier; mapDimension[11, 03] = wallBlock;
            levelMap[14, 03] = TypeOfBarrier.Barrier; mapDimension[14, 03] = wallBlock;
            levelMap[16, 03] = TypeOfBarrier.Barrier; mapDimension[16, 03] = wallBlock;
            levelMap[19, 03] = TypeOfBarrier.Barrier; mapDimension[19, 03] = wallBlock;
            levelMap[21, 03] = TypeOfBarrier.Barrier; mapDimension[21, 03] = wallBlock;
            levelMap[24, 03] = TypeOfBarrier.Barrier; mapDimension[24, 03] = wallBlock;
            levelMap[26, 03] = TypeOfBarrier.Barrier; mapDimension[26, 03] = wallBlock;
            levelMap[29, 03] = TypeOfBarrier.Barrier; mapDimension[29, 03] = wallBlock;
            levelMap[31, 03] = TypeOfBarrier.Barrier; mapDimension[31, 03] = wallBlock;
            levelMap[34, 03] = TypeOfBarrier.Barrier; mapDimension[34, 03] = wallBlock;
            levelMap[36, 03] = TypeOfBarrier.Barrier; mapDimension[36, 03] = wallBlock;
            levelMap[39, 03] = TypeOfBarrier.Barrier; mapDimension[39, 03] = wallBlock;
            levelMap[41, 03] = TypeOfBarrier.Barrier; mapDimension[41, 03] = wallBlock;
            levelMap[49, 03] = TypeOfBarrier.Barrier; mapDimension[49, 03] = wallBlock;
            levelMap[00, 04] = TypeOfBarrier.Barrier; mapDimension[00, 04] = wallBlock;
            levelMap[04, 04] = TypeOfBarrier.Barrier; mapDimension[04, 04] = wallBlock;
            levelMap[06, 04] = TypeOfBarrier.Barrier; mapDimension[06, 04] = wallBlock;
            levelMap[09, 04] = TypeOfBarrier.Barrier; mapDimension[09, 04] = wallBlock;
            levelMap[11, 04] = TypeOfBarrier.Barrier; mapDimension[11, 04] = wallBlock;
            levelMap[14, 04] = TypeOfBarrier.Barrier; mapDimension[14, 04] = wallBlock;
            levelMap[16, 04] = TypeOfBarrier.Barrier; mapDimension[16, 04] = wallBlock;
            levelMap[19, 04] = TypeOfBarrier.Barrier; mapDimension[19, 04] = wallBlock;
            levelMap[21, 04] = TypeOfBarrier.Barrier; mapDimension[21, 04] = wallBlock;
            levelMap[24, 04] = TypeOfBarrier.Barrier; mapDimension[24, 04] = wallBlock;
            levelMap[26, 04] = TypeOfBarrier.Barrier; mapDimension[26, 04] = wallBlock;
            levelMap[29, 04] = TypeOfBarrier.Barrier; mapDimension[29, 04] = wallBlock;
            levelMap[31, 04] = TypeOfBarrier.Barrier; mapDimension[31, 04] = wallBlock;
            levelMap[34, 04] = TypeOfBarrier.Barrier; mapDimension[34, 04] = wallBlock;
            levelMap[36, 04] = TypeOfBarrier.Barrier; mapDimension[36, 04] = wallBlock;
            levelMap[39, 04] = TypeOfBarrier.Barrier; mapDimension[39, 04] = wallBlock;
            levelMap[41, 04] = TypeOfBarrier.Barrier; mapDimension[41, 04] = wallBlock;
            levelMap[49, 04] = TypeOfBarrier.Barrier; mapDimension[49, 04] = wallBlock;
            levelMap[00, 05] = TypeOfBarrier.Barrier; mapDimension[00, 05] = wallBlock;
            levelMap[04, 05] = TypeOfBarrier.Barrier; mapDimension[04, 05] = wallBlock;
            // Row 5 adds the middle column, (5, 5), (10, 5) and so on, closing each pillar at the
            // bottom so its two inner cells open only toward row 2 above.
            levelMap[05, 05] = TypeOfBarrier.Barrier; mapDimension[05, 05] = wallBlock;
            levelMap[06, 05] = TypeOfBarrier.Barrier; mapDimension[06, 05] = wallBlock;
            levelMap[09, 05] = TypeOfBarrier.Barrier; mapDimension[09, 05] = wallBlock;
            levelMap[10, 05] = TypeOfBarrier.Barrier; mapDimension[10, 05] = wallBlock;
            levelMap[11, 05] = TypeOfBarrier.Barrier; mapDimension[11, 05] = wallBlock;
            levelMap[14, 05] = TypeOfBarrier.Barrier; mapDimension[14, 05] = wallBlock;
            levelMap[15, 05] = TypeOfBarrier.Barrier; mapDimension[15, 05] = wallBlock;
            levelMap[16, 05] = TypeOfBarrier.Barrier; mapDimension[16, 05] = wallBlock;
            levelMap[19, 05] = TypeOfBarrier.Barrier; mapDimension[19, 05] = wallBlock;
            levelMap[20, 05] = TypeOfBarrier.Barrier; mapDimension[20, 05] = wallBlock;
            levelMap[21, 05] = TypeOfBarrier.Barrier; mapDimension[21, 05] = wallBlock;
            levelMap[24, 05] = TypeOfBarrier.Barrier; mapDimension[24, 05] = wallBlock;
            levelMap[25, 05] = TypeOfBarrier.Barrier; mapDimension[25, 05] = wallBlock;
            levelMap[26, 05] = TypeOfBarrier.Barrier; mapDimension[26, 05] = wallBlock;
            levelMap[29, 05] = TypeOfBarrier.Barrier; mapDimension[29, 05] = wallBlock;
            levelMap[30, 05] = TypeOfBarrier.Barrier; mapDimension[30, 05] = wallBlock;
            levelMap[31, 05] = TypeOfBarrier.Barrier; mapDimension[31, 05] = wallBlock;
            levelMap[34, 05] = TypeOfBarrier.Barrier; mapDimension[34, 05] = wallBlock;
            levelMap[35, 05] = TypeOfBarrier.Barrier; mapDimension[35, 05] = wallBlock;
            levelMap[36, 05] = TypeOfBarrier.Barrier; mapDimension[36, 05] = wallBlock;
            levelMap[39, 05] = TypeOfBarrier.Barrier; mapDimension[39, 05] = wallBlock;
            levelMap[40, 05] = TypeOfBarrier.Barrier; mapDimension[40, 05] = wallBlock;
            levelMap[41, 05] = TypeOfBarrier.Barrier; mapDimension[41, 05] = wallBlock;
            levelMap[49, 05] = TypeOfBarrier.Barrier; mapDimension[49, 05] = wallBlock;
            levelMap[00, 06] = TypeOfBarrier.Barrier; mapDimension[00, 06] = wallBlock;
            levelMap[49, 06] = TypeOfBarrier.Barrier; mapDimension[49, 06] = wallBlock;
            levelMap[00, 07] = TypeOfBarrier.Barrier; mapDimension[00, 07] = wallBlock;
            levelMap[49, 07] = TypeOfBarrier.Barrier; mapDimension[49, 07] = wallBlock;
            levelMap[00, 08] = TypeOfBarrier.Barrier; mapDimension[00, 08] = wallBlock;
            levelMap[01, 08] = TypeOfBarrier.Barrier; mapDimension[01, 08] = wallBlock;
            levelMap[48, 08] = TypeOfBarrier.Barrier; mapDimension[48, 08] = wallBlock;
            levelMap[49, 08] = TypeOfBarrier.Barrier; mapDimension[49, 08] = wallBlock;
            // Row 9 skips columns 2 to 4, leaving a three-cell gap that joins the first and second
            // bands; the hacker spawn point at (2, 9) is placed in that gap. Every other column
            // from 1 to 48 in this row is wall.
            levelMap[01, 09] = TypeOfBarrier.Barrier; mapDimension[01, 09] = wallBlock;
            levelMap[05, 09] = TypeOfBarrier.Barrier; mapDimension[05, 09] = wallBlock;
            levelMap[06, 09] = TypeOfBarrier.Barrier; mapDimension[06, 09] = wallBlock;
            levelMap[07, 09] = TypeOfBarrier.Barrier; mapDimension[07, 09] = wallBlock;
            levelMap[08, 09] = TypeOfBarrier.Barrier; mapDimension[08, 09] = wallBlock;
            levelMap[09, 09] = TypeOfBarrier.Barrier; mapDimension[09, 09] = wallBlock;
            levelMap[10, 09] = TypeOfBarrier.Barrier; mapDimension[10, 09] = wallBlock;
            levelMap[11, 09] = TypeOfBarrier.Barrier; mapDimension[11, 09] = wallBlock;
            levelMap[12, 09] = TypeOfBarrier.Barrier; mapDimension[12, 09] = wallBlock;
            levelMap[13, 09] = TypeOfBarrier.Barrier; mapDimension[13, 09] = wallBlock;
            levelMap[14, 09] = TypeOfBarrier.Barrier; mapDimension[14, 09] = wallBlock;
            levelMap[15, 09] = TypeOfBarrier.Barrier; mapDimension[15, 09] = wallBlock;
            levelMap[16, 09] = TypeOfBarrier.Barrier; mapDimension[16, 09] = wallBlock;
            levelMap[17, 09] = TypeOfBarrier.Barrier; mapDimension[17, 09] = wallBlock;
            levelMap[18, 09] = TypeOfBarrier.Barrier; mapDimension[18, 09] = wallBlock;
            levelMap[19, 09] = TypeOfBarrier.Barrier; mapDimension[19, 09] = wallBlock;
            levelMap[20, 09] = TypeOfBarrier.Barrier; mapDimension[20, 09] = wallBlock;
            levelMap[21, 09] = TypeOfBarrier.Barrier; mapDimension[21, 09] = wallBlock;
            levelMap[22, 09] = TypeOfBarrier.Barrier; mapDimension[22, 09] = wallBlock;
            levelMap[23, 09] = TypeOfBarrier.Barrier; mapDimension[23, 09] = wallBlock;
            levelMap[24, 09] = TypeOfBarrier.Barrier; mapDimension[24, 09] = wallBlock;
            levelMap[25, 09] = TypeOfBarrier.Barrier; mapDimension[25, 09] = wallBlock;
            levelMap[26, 09] = TypeOfBarrier.Barrier; mapDimension[26, 09] = wallBlock;
            levelMap[27, 09] = TypeOfBarrier.Barrier; mapDimension[27, 09] = wallBlock;
            levelMap[28, 09] = TypeOfBarrier.Barrier; mapDimension[28, 09] = wallBlock;
            levelMap[29, 09] = TypeOfBarrier.Barrier; mapDimension[29, 09] = wallBlock;
            levelMap[30, 09] = TypeOfBarrier.Barrier; mapDimension[30, 09] = wallBlock;
            levelMap[31, 09] = TypeOfBarrier.Barrier; mapDimension[31, 09] = wallBlock;
            levelMap[32, 09] = TypeOfBarrier.Barrier; mapDimension[32, 09] = wallBlock;
            levelMap[33, 09] = TypeOfBarrier.Barrier; mapDimension[33, 09] = wallBlock;
            levelMap[34, 09] = TypeOfBarrier.Barrier; mapDimension[34, 09] = wallBlock;
            levelMap[35, 09] = TypeOfBarrier.Barrier; mapDimension[35, 09] = wallBlock;
            levelMap[36, 09] = TypeOfBarrier.Barrier; mapDimension[36, 09] = wallBlock;
            levelMap[37, 09] = TypeOfBarrier.Barrier; mapDimension[37, 09] = wallBlock;
            levelMap[38, 09] = TypeOfBarrier.Barrier; mapDimension[38, 09] = wallBlock;
            levelMap[39, 09] = TypeOfBarrier.Barrier; mapDimension[39, 09] = wallBlock;
            levelMap[40, 09] = TypeOfBarrier.Barrier; mapDimension[40, 09] = wallBlock;
            levelMap[41, 09] = TypeOfBarrier.Barrier; mapDimension[41, 09] = wallBlock;
            levelMap[42, 09] = TypeOfBarrier.Barrier; mapDimension[42, 09] = wallBlock;
            levelMap[43, 09] = TypeOfBarrier.Barrier; mapDimension[43, 09] = wallBlock;
            levelMap[44, 09] = TypeOfBarrier.Barrier; mapDimension[44, 09] = wallBlock;
            levelMap[45, 09] = TypeOfBarrier.Barrier; mapDimension[45, 09] = wallBlock;
            levelMap[46, 09] = TypeOfBarrier.Barrier; mapDimension[46, 09] = wallBlock;
            levelMap[47, 09] = TypeOfBarrier.Barrier; mapDimension[47, 09] = wallBlock;
            levelMap[48, 09] = TypeOfBarrier.Barrier; mapDimension[48, 09] = wallBlock;
            levelMap[00, 10] = TypeOfBarrier.Barrier; mapDimension[00, 10] = wallBlock;
            levelMap[01, 10] = TypeOfBarrier.Barrier; mapDimension[01, 10] = wallBlock;
            levelMap[48, 10] = TypeOfBarrier.Barrier; mapDimension[48, 10] = wallBlock;
            levelMap[49, 10] = TypeOfBarrier.Barrier; mapDimension[49, 10] = wallBlock;
            levelMap[00, 11] = TypeOfBarrier.Barrier; mapDimension[00, 11] = wallBlock;
            levelMap[49, 11] = TypeOfBarrier.Barrier; mapDimension[49, 11] = wallBlock;
            levelMap[00, 12] = TypeOfBarrier.Barrier; mapDimension[00, 12] = wallBlock;
            levelMap[49, 12] = TypeOfBarrier.Barrier; mapDimension[49, 12] = wallBlock;
            levelMap[00, 13] = TypeOfBarrier.Barrier; mapDimension[00, 13] = wallBlock;
            // Rows 13-15, 23-25 and 33-35 repeat the same pillar pattern for the second, third and
            // fourth bands, each opening toward the row above.
            levelMap[04, 13] = TypeOfBarrier.Barrier; mapDimension[04, 13] = wallBlock;
            levelMap[06, 13] = TypeOfBarrier.Barrier; mapDimension[06, 13] = wallBlock;
            levelMap[09, 13] = TypeOfBarrier.Barrier; mapDimension[09, 13] = wallBlock;
            levelMap[11, 13] = TypeOfBarrier.Barrier; mapDimension[11, 13] = wallBlock;
            levelMap[14, 13] = TypeOfBarrier.Barrier; mapDimension[14, 13] = wallBlock;
            levelMap[16, 13] = TypeOfBarrier.Barrier; mapDimension[16, 13] = wallBlock;
            levelMap[19, 13] = TypeOfBarrier.Barrier; mapDimension[19, 13] = wallBlock;
            levelMap[21, 13] = TypeOfBarrier.Barrier; mapDimension[21, 13] = wallBlock;
            levelMap[24, 13] = TypeOfBarrier.Barrier; mapDimension[24, 13] = wallBlock;
            levelMap[26, 13] = TypeOfBarrier.Barrier; mapDimension[26, 13] = wallBlock;
            levelMap[29, 13] = TypeOfBarrier.Barrier; mapDimension[29, 13] = wallBlock;
            levelMap[31, 13] = TypeOfBarrier.Barrier; mapDimension[31, 13] = wallBlock;
            levelMap[34, 13] = TypeOfBarrier.Barrier; mapDimension[34, 13] = wallBlock;
            levelMap[36, 13] = TypeOfBarrier.Barrier; mapDimension[36, 13] = wallBlock;
            levelMap[39, 13] = TypeOfBarrier.Barrier; mapDimension[39, 13] = wallBlock;
            levelMap[41, 13] = TypeOfBarrier.Barrier; mapDimension[41, 13] = wallBlock;
            levelMap[49, 13] = TypeOfBarrier.Barrier; mapDimension[49, 13] = wallBlock;
            levelMap[00, 14] = TypeOfBarrier.Barrier; mapDimension[00, 14] = wallBlock;
            levelMap[04, 14] = TypeOfBarrier.Barrier; mapDimension[04, 14] = wallBlock;
            levelMap[06, 14] = TypeOfBarrier.Barrier; mapDimension[06, 14] = wallBlock;
            levelMap[09, 14] = TypeOfBarrier.Barrier; mapDimension[09, 14] = wallBlock;
            levelMap[11, 14] = TypeOfBarrier.Barrier; mapDimension[11, 14] = wallBlock;
            levelMap[14, 14] = TypeOfBarrier.Barrier; mapDimension[14, 14] = wallBlock;
            levelMap[16, 14] = TypeOfBarrier.Barrier; mapDimension[16, 14] = wallBlock;
            levelMap[19, 14] = TypeOfBarrier.Barrier; mapDimension[19, 14] = wallBlock;
            levelMap[21, 14] = TypeOfBarrier.Barrier; mapDimension[21, 14] = wallBlock;
            levelMap[24, 14] = TypeOfBarrier.Barrier; mapDimension[24, 14] = wallBlock;
            levelMap[26, 14] = TypeOfBarrier.Barrier; mapDimension[26, 14] = wallBlock;
            levelMap[29, 14] = TypeOfBarrier.Barrier; mapDimension[29, 14] = wallBlock;
            levelMap[31, 14] = TypeOfBarrier.Barrier; mapDimension[31, 14] = wallBlock;
            levelMap[34, 14] = TypeOfBarrier.Barrier; mapDimension[34, 14] = wallBlock;
            levelMap[36, 14] = TypeOfBarrier.Barrier; mapDimension[36, 14] = wallBlock;
            levelMap[39, 14] = TypeOfBarrier.Barrier; mapDimension[39, 14] = wallBlock;
            levelMap[41, 14] = TypeOfBarrier.Barrier; mapDimension[41, 14] = wallBlock;
            levelMap[49, 14] = TypeOfBarrier.Barrier; mapDimension[49, 14] = wallBlock;
            levelMap[00, 15] = TypeOfBarrier.Barrier; mapDimension[00, 15] = wallBlock;
            levelMap[04, 15] = TypeOfBarrier.Barrier; mapDimension[04, 15] = wallBlock;
            levelMap[05, 15] = TypeOfBarrier.Barrier; mapDimension[05, 15] = wallBlock;
            levelMap[06, 15] = TypeOfBarrier.Barrier; mapDimension[06, 15] = wallBlock;
            levelMap[09, 15] = TypeOfBarrier.Barrier; mapDimension[09, 15] = wallBlock;
            levelMap[10, 15] = TypeOfBarrier.Barrier; mapDimension[10, 15] = wallBlock;
            levelMap[11, 15] = TypeOfBarrier.Barrier; mapDimension[11, 15] = wallBlock;
            levelMap[14, 15] = TypeOfBarrier.Barrier; mapDimension[14, 15] = wallBlock;
            levelMap[15, 15] = TypeOfBarrier.Barrier; mapDimension[15, 15] = wallBlock;
            levelMap[16, 15] = TypeOfBarrier.Barrier; mapDimension[16, 15] = wallBlock;
            levelMap[19, 15] = TypeOfBarrier.Barrier; mapDimension[19, 15] = wallBlock;
            levelMap[20, 15] = TypeOfBarrier.Barrier; mapDimension[20, 15] = wallBlock;
            levelMap[21, 15] = TypeOfBarrier.Barrier; mapDimension[21, 15] = wallBlock;
            levelMap[24, 15] = TypeOfBarrier.Barrier; mapDimension[24, 15] = wallBlock;
            levelMap[25, 15] = TypeOfBarrier.Barrier; mapDimension[25, 15] = wallBlock;
            levelMap[26, 15] = TypeOfBarrier.Barrier; mapDimension[26, 15] = wallBlock;
            levelMap[29, 15] = TypeOfBarrier.Barrier; mapDimension[29, 15] = wallBlock;
            levelMap[30, 15] = TypeOfBarrier.Barrier; mapDimension[30, 15] = wallBlock;
            levelMap[31, 15] = TypeOfBarrier.Barrier; mapDimension[31, 15] = wallBlock;
            levelMap[34, 15] = TypeOfBarrier.Barrier; mapDimension[34, 15] = wallBlock;
            levelMap[35, 15] = TypeOfBarrier.Barrier; mapDimension[35, 15] = wallBlock;
            levelMap[36, 15] = TypeOfBarrier.Barrier; mapDimension[36, 15] = wallBlock;
            levelMap[39, 15] = TypeOfBarrier.Barrier; mapDimension[39, 15] = wallBlock;
            levelMap[40, 15] = TypeOfBarrier.Barrier; mapDimension[40, 15] = wallBlock;
            levelMap[41, 15] = TypeOfBarrier.Barrier; mapDimension[41, 15] = wallBlock;
            levelMap[49, 15] = TypeOfBarrier.Barrier; mapDimension[49, 15] = wallBlock;
            levelMap[00, 16] = TypeOfBarrier.Barrier; mapDimension[00, 16] = wallBlock;
            levelMap[49, 16] = TypeOfBarrier.Barrier; mapDimension[49, 16] = wallBlock;
            levelMap[00, 17] = TypeOfBarrier.Barrier; mapDimension[00, 17] = wallBlock;
            levelMap[49, 17] = TypeOfBarrier.Barrier; mapDimension[49, 17] = wallBlock;
            levelMap[00, 18] = TypeOfBarrier.Barrier; mapDimension[00, 18] = wallBlock;
            levelMap[01, 18] = TypeOfBarrier.Barrier; mapDimension[01, 18] = wallBlock;
            levelMap[48, 18] = TypeOfBarrier.Barrier; mapDimension[48, 18] = wallBlock;
            levelMap[49, 18] = TypeOfBarrier.Barrier; mapDimension[49, 18] = wallBlock;
            // Row 19 is wall from column 1 to 44 and at column 48, so its gap is columns 45 to 47,
            // on the side opposite the row 9 gap; the virus spawn at (47, 19) sits in it. Moving
            // from band to band through the wall rows therefore goes left, right, left.
            levelMap[01, 19] = TypeOfBarrier.Barrier; mapDimension[01, 19] = wallBlock;
            levelMap[02, 19] = TypeOfBarrier.Barrier; mapDimension[02, 19] = wallBlock;
            levelMap[03, 19] = TypeOfBarrier.Barrier; mapDimension[03, 19] = wallBlock;
            levelMap[04, 19] = TypeOfBarrier.Barrier; mapDimension[04, 19] = wallBlock;
            levelMap[05, 19] = TypeOfBarrier.Barrier; mapDimension[05, 19] = wallBlock;
            levelMap[06, 19] = TypeOfBarrier.Barrier; mapDimension[06, 19] = wallBlock;
            levelMap[07, 19] = TypeOfBarrier.Barrier; mapDimension[07, 19] = wallBlock;
            levelMap[08, 19] = TypeOfBarrier.Barrier; mapDimension[08, 19] = wallBlock;
            levelMap[09, 19] = TypeOfBarrier.Barrier; mapDimension[09, 19] = wallBlock;
            levelMap[10, 19] = TypeOfBarrier.Barrier; mapDimension[10, 19] = wallBlock;
            levelMap[11, 19] = TypeOfBarrier.Barrier; mapDimension[11, 19] = wallBlock;
            levelMap[12, 19] = TypeOfBarrier.Barrier; mapDimension[12, 19] = wallBlock;
            levelMap[13, 19] = TypeOfBarrier.Barrier; mapDimension[13, 19] = wallBlock;
            levelMap[14, 19] = TypeOfBarrier.Barrier; mapDimension[14, 19] = wallBlock;
            levelMap[15, 19] = TypeOfBarrier.Barrier; mapDimension[15, 19] = wallBlock;
            levelMap[16, 19] = TypeOfBarrier.Barrier; mapDimension[16, 19] = wallBlock;
            levelMap[17, 19] = TypeOfBarrier.Barrier; mapDimension[17, 19] = wallBlock;
            levelMap[18, 19] = TypeOfBarrier.Barrier; mapDimension[18, 19] = wallBlock;
            levelMap[19, 19] = TypeOfBarrier.Barrier; mapDimension[19, 19] = wallBlock;
            levelMap[20, 19] = TypeOfBarrier.Barrier; mapDimension[20, 19] = wallBlock;
            levelMap[21, 19] = TypeOfBarrier.Barrier; mapDimension[21, 19] = wallBlock;
            levelMap[22, 19] = TypeOfBarrier.Barrier; mapDimension[22, 19] = wallBlock;
            levelMap[23, 19] = TypeOfBarrier.Barrier; mapDimension[23, 19] = wallBlock;
            levelMap[24, 19] = TypeOfBarrier.Barrier; mapDimension[24, 19] = wallBlock;
            levelMap[25, 19] = TypeOfBarrier.Barrier; mapDimension[25, 19] = wallBlock;
            levelMap[26, 19] = TypeOfBarrier.Barrier; mapDimension[26, 19] = wallBlock;
            levelMap[27, 19] = TypeOfBarrier.Barrier; mapDimension[27, 19] = wallBlock;
            levelMap[28, 19] = TypeOfBarrier.Barrier; mapDimension[28, 19] = wallBlock;
            levelMap[29, 19] = TypeOfBarrier.Barrier; mapDimension[29, 19] = wallBlock;
            levelMap[30, 19] = TypeOfBarrier.Barrier; mapDimension[30, 19] = wallBlock;
            levelMap[31, 19] = TypeOfBarrier.Barrier; mapDimension[31, 19] = wallBlock;
            levelMap[32, 19] = TypeOfBarrier.Barrier; mapDimension[32, 19] = wallBlock;
            levelMap[33, 19] = TypeOfBarrier.Barrier; mapDimension[33, 19] = wallBlock;
            levelMap[34, 19] = TypeOfBarrier.Barrier; mapDimension[34, 19] = wallBlock;
            levelMap[35, 19] = TypeOfBarrier.Barrier; mapDimension[35, 19] = wallBlock;
            levelMap[36, 19] = TypeOfBarrier.Barrier; mapDimension[36, 19] = wallBlock;
            levelMap[37, 19] = TypeOfBarrier.Barrier; mapDimension[37, 19] = wallBlock;
            levelMap[38, 19] = TypeOfBarrier.Barrier; mapDimension[38, 19] = wallBlock;
            levelMap[39, 19] = TypeOfBarrier.Barrier; mapDimension[39, 19] = wallBlock;
            levelMap[40, 19] = TypeOfBarrier.Barrier; mapDimension[40, 19] = wallBlock;
            levelMap[41, 19] = TypeOfBarrier.Barrier; mapDimension[41, 19] = wallBlock;
            levelMap[42, 19] = TypeOfBarrier.Barrier; mapDimension[42, 19] = wallBlock;
            levelMap[43, 19] = TypeOfBarrier.Barrier; mapDimension[43, 19] = wallBlock;
            levelMap[44, 19] = TypeOfBarrier.Barrier; mapDimension[44, 19] = wallBlock;
            levelMap[48, 19] = TypeOfBarrier.Barrier; mapDimension[48, 19] = wallBlock;
            levelMap[00, 20] = TypeOfBarrier.Barrier; mapDimension[00, 20] = wallBlock;
            levelMap[01, 20] = TypeOfBarrier.Barrier; mapDimension[01, 20] = wallBlock;
            levelMap[48, 20] = TypeOfBarrier.Barrier; mapDimension[48, 20] = wallBlock;
            levelMap[49, 20] = TypeOfBarrier.Barrier; mapDimension[49, 20] = wallBlock;
            levelMap[00, 21] = TypeOfBarrier.Barrier; mapDimension[00, 21] = wallBlock;
            levelMap[49, 21] = TypeOfBarrier.Barrier; mapDimension[49, 21] = wallBlock;
            levelMap[00, 22] = TypeOfBarrier.Barrier; mapDimension[00, 22] = wallBlock;
            levelMap[49, 22] = TypeOfBarrier.Barrier; mapDimension[49, 22] = wallBlock;
            levelMap[00, 23] = TypeOfBarrier.Barrier; mapDimension[00, 23] = wallBlock;
            levelMap[04, 23] = TypeOfBarrier.Barrier; mapDimension[04, 23] = wallBlock;
            levelMap[06, 23] = TypeOfBarrier.Barrier; mapDimension[06, 23] = wallBlock;
            levelMap[09, 23] = TypeOfBarrier.Barrier; mapDimension[09, 23] = wallBlock;
            levelMap[11, 23] = TypeOfBarrier.Barrier; mapDimension[11, 23] = wallBlock;
            levelMap[14, 23] = TypeOfBarrier.Barrier; mapDimension[14, 23] = wallBlock;
            levelMap[16, 23] = TypeOfBarrier.Barrier; mapDimension[16, 23] = wallBlock;
            levelMap[19, 23] = TypeOfBarrier.Barrier; mapDimension[19, 23] = wallBlock;
            levelMap[21, 23] = TypeOfBarrier.Barrier; mapDimension[21, 23] = wallBlock;
            levelMap[24, 23] = TypeOfBarrier.Barrier; mapDimension[24, 23] = wallBlock;
            levelMap[26, 23] = TypeOfBarrier.Barrier; mapDimension[26, 23] = wallBlock;
            levelMap[29, 23] = TypeOfBarrier.Barrier; mapDimension[29, 23] = wallBlock;
            levelMap[31, 23] = TypeOfBarrier.Barrier; mapDimension[31, 23] = wallBlock;
            levelMap[34, 23] = TypeOfBarrier.Barrier; mapDimension[34, 23] = wallBlock;
            levelMap[36, 23] = TypeOfBarrier.Barrier; mapDimension[36, 23] = wallBlock;
            levelMap[39, 23] = TypeOfBarrier.Barrier; mapDimension[39, 23] = wallBlock;
            levelMap[41, 23] = TypeOfBarrier.Barrier; mapDimension[41, 23] = wallBlock;
            levelMap[49, 23] = TypeOfBarrier.Barrier; mapDimension[49, 23] = wallBlock;
            levelMap[00, 24] = TypeOfBarrier.Barrier; mapDimension[00, 24] = wallBlock;
            levelMap[04, 24] = TypeOfBarrier.Barrier; mapDimension[04, 24] = wallBlock;
            levelMap[06, 24] = TypeOfBarrier.Barrier; mapDimension[06, 24] = wallBlock;
            levelMap[09, 24] = TypeOfBarrier.Barrier; mapDimension[09, 24] = wallBlock;
            levelMap[11, 24] = TypeOfBarrier.Barrier; mapDimension[11, 24] = wallBlock;
            levelMap[14, 24] = TypeOfBarrier.Barrier; mapDimension[14, 24] = wallBlock;
            levelMap[16, 24] = TypeOfBarrier.Barrier; mapDimension[16, 24] = wallBlock;
            levelMap[19, 24] = TypeOfBarrier.Barrier; mapDimension[19, 24] = wallBlock;
            levelMap[21, 24] = TypeOfBarrier.Barrier; mapDimension[21, 24] = wallBlock;
            levelMap[24, 24] = TypeOfBarrier.Barrier; mapDimension[24, 24] = wallBlock;
            levelMap[26, 24] = TypeOfBarrier.Barrier; mapDimension[26, 24] = wallBlock;
            levelMap[29, 24] = TypeOfBarrier.Barrier; mapDimension[29, 24] = wallBlock;
            levelMap[31, 24] = TypeOfBarrier.Barrier; mapDimension[31, 24] = wallBlock;
            levelMap[34, 24] = TypeOfBarrier.Barrier; mapDimension[34, 24] = wallBlock;
            levelMap[36, 24] = TypeOfBarrier.Barrier; mapDimension[36, 24] = wallBlock;
            levelMap[39, 24] = TypeOfBarrier.Barrier; mapDimension[39, 24] = wallBlock;
            levelMap[41, 24] = TypeOfBarrier.Barrier; mapDimension[41, 24] = wallBlock;
            levelMap[49, 24] = TypeOfBarrier.Barrier; mapDimension[49, 24] = wallBlock;
            levelMap[00, 25] = TypeOfBarrier.Barrier; mapDimension[00, 25] = wallBlock;
            levelMap[04, 25] = TypeOfBarrier.Barrier; mapDimension[04, 25] = wallBlock;
            levelMap[05, 25] = TypeOfBarrier.Barrier; mapDimension[05, 25] = wallBlock;
            levelMap[06, 25] = TypeOfBarrier.Barrier; mapDimension[06, 25] = wallBlock;
            levelMap[09, 25] = TypeOfBarrier.Barrier; mapDimension[09, 25] = wallBlock;
            levelMap[10, 25] = TypeOfBarrier.Barrier; mapDimension[10, 25] = wallBlock;
            levelMap[11, 25] = TypeOfBarrier.Barrier; mapDimension[11, 25] = wallBlock;
            levelMap[14, 25] = TypeOfBarrier.Barrier; mapDimension[14, 25] = wallBlock;
            levelMap[15, 25] = TypeOfBarrier.Barrier; mapDimension[15, 25] = wallBlock;
            levelMap[16, 25] = TypeOfBarrier.Barrier; mapDimension[16, 25] = wallBlock;
            levelMap[19, 25] = TypeOfBarrier.Barrier; mapDimension[19, 25] = wallBlock;
            levelMap[20, 25] = TypeOfBarrier.Barrier; mapDimension[20, 25] = wallBlock;
            levelMap[21, 25] = TypeOfBarrier.Barrier; mapDimension[21, 25] = wallBlock;
            levelMap[24, 25] = TypeOfBarrier.Barrier; mapDimension[24, 25] = wallBlock;
            levelMap[25, 25] = TypeOfBarrier.Barrier; mapDimension[25, 25] = wallBlock;
            levelMap[26, 25] = TypeOfBarrier.Barrier; mapDimension[26, 25] = wallBlock;
            levelMap[29, 25] = TypeOfBarrier.Barrier; mapDimension[29, 25] = wallBlock;
            levelMap[30, 25] = TypeOfBarrier.Barrier; mapDimension[30, 25] = wallBlock;
            levelMap[31, 25] = TypeOfBarrier.Barrier; mapDimension[31, 25] = wallBlock;
            levelMap[34, 25] = TypeOfBarrier.Barrier; mapDimension[34, 25] = wallBlock;
            levelMap[35, 25] = TypeOfBarrier.Barrier; mapDimension[35, 25] = wallBlock;
            levelMap[36, 25] = TypeOfBarrier.Barrier; mapDimension[36, 25] = wallBlock;
            levelMap[39, 25] = TypeOfBarrier.Barrier; mapDimension[39, 25] = wallBlock;
            levelMap[40, 25] = TypeOfBarrier.Barrier; mapDimension[40, 25] = wallBlock;
            levelMap[41, 25] = TypeOfBarrier.Barrier; mapDimension[41, 25] = wallBlock;
            levelMap[49, 25] = TypeOfBarrier.Barrier; mapDimension[49, 25] = wallBlock;
            levelMap[00, 26] = TypeOfBarrier.Barrier; mapDimension[00, 26] = wallBlock;
            levelMap[49, 26] = TypeOfBarrier.Barrier; mapDimension[49, 26] = wallBlock;
            levelMap[00, 27] = TypeOfBarrier.Barrier; mapDimension[00, 27] = wallBlock;
            levelMap[49, 27] = TypeOfBarrier.Barrier; mapDimension[49, 27] = wallBlock;
            levelMap[00, 28] = TypeOfBarrier.Barrier; mapDimension[00, 28] = wallBlock;
            levelMap[01, 28] = TypeOfBarrier.Barrier; mapDimension[01, 28] = wallBlock;
            levelMap[48, 28] = TypeOfBarrier.Barrier; mapDimension[48, 28] = wallBlock;
            levelMap[49, 28] = TypeOfBarrier.Barrier; mapDimension[49, 28] = wallBlock;
            // Row 29 again leaves columns 2 to 4 open, joining the third and fourth bands at the
            // left; the second virus spawn is at (2, 29).
            levelMap[01, 29] = TypeOfBarrier.Barrier; mapDimension[01, 29] = wallBlock;
            levelMap[05, 29] = TypeOfBarrier.Barrier; mapDimension[05, 29] = wallBlock;
            levelMap[06, 29] = TypeOfBarrier.Barrier; mapDimension[06, 29] = wallBlock;
            levelMap[07, 29] = TypeOfBarrier.Barrier; mapDimension[07, 29] = wallBlock;
            levelMap[08, 29] = TypeOfBarrier.Barrier; mapDimension[08, 29] = wallBlock;
            levelMap[09, 29] = TypeOfBarrier.Barrier; mapDimension[09, 29] = wallBlock;
            levelMap[10, 29] = TypeOfBarrier.Barrier; mapDimension[10, 29] = wallBlock;
            levelMap[11, 29] = TypeOfBarrier.Barrier; mapDimension[11, 29] = wallBlock;
            levelMap[12, 29] = TypeOfBarrier.Barrier; mapDimension[12, 29] = wallBlock;
            levelMap[13, 29] = TypeOfBarrier.Barrier; mapDimension[13, 29] = wallBlock;
            levelMap[14, 29] = TypeOfBarrier.Barrier; mapDimension[14, 29] = wallBlock;
            levelMap[15, 29] = TypeOfBarrier.Barrier; mapDimension[15, 29] = wallBlock;
            levelMap[16, 29] = TypeOfBarrier.Barrier; mapDimension[16, 29] = wallBlock;
            levelMap[17, 29] = TypeOfBarrier.Barrier; mapDimension[17, 29] = wallBlock;
            levelMap[18, 29] = TypeOfBarrier.Barrier; mapDimension[18, 29] = wallBlock;
            levelMap[19, 29] = TypeOfBarrier.Barrier; mapDimension[19, 29] = wallBlock;
            levelMap[20, 29] = TypeOfBarrier.Barrier; mapDimension[20, 29] = wallBlock;
            levelMap[21, 29] = TypeOfBarrier.Barrier; mapDimension[21, 29] = wallBlock;
            levelMap[22, 29] = TypeOfBarrier.Barrier; mapDimension[22, 29] = wallBlock;
            levelMap[23, 29] = TypeOfBarrier.Barrier; mapDimension[23, 29] = wallBlock;
            levelMap[24, 29] = TypeOfBarrier.Barrier; mapDimension[24, 29] = wallBlock;
            levelMap[25, 29] = TypeOfBarrier.Barrier; mapDimension[25, 29] = wallBlock;
            levelMap[26, 29] = TypeOfBarrier.Barrier; mapDimension[26, 29] = wallBlock;
            levelMap[27, 29] = TypeOfBarrier.Barrier; mapDimension[27, 29] = wallBlock;
            levelMap[28, 29] = TypeOfBarrier.Barrier; mapDimension[28, 29] = wallBlock;
            levelMap[29, 29] = TypeOfBarrier.Barrier; mapDimension[29, 29] = wallBlock;
            levelMap[30, 29] = TypeOfBarrier.Barrier; mapDimension[30, 29] = wallBlock;
            levelMap[31, 29] = TypeOfBarrier.Barrier; mapDimension[31, 29] = wallBlock;
            levelMap[32, 29] = TypeOfBarrier.Barrier; mapDimension[32, 29] = wallBlock;
            levelMap[33, 29] = TypeOfBarrier.Barrier; mapDimension[33, 29] = wallBlock;
            levelMap[34, 29] = TypeOfBarrier.Barrier; mapDimension[34, 29] = wallBlock;
            levelMap[35, 29] = TypeOfBarrier.Barrier; mapDimension[35, 29] = wallBlock;
            levelMap[36, 29] = TypeOfBarrier.Barrier; mapDimension[36, 29] = wallBlock;
            levelMap[37, 29] = TypeOfBarrier.Barrier; mapDimension[37, 29] = wallBlock;
            levelMap[38, 29] = TypeOfBarrier.Barrier; mapDimension[38, 29] = wallBlock;
            levelMap[39, 29] = TypeOfBarrier.Barrier; mapDimension[39, 29] = wallBlock;
            levelMap[40, 29] = TypeOfBarrier.Barrier; mapDimension[40, 29] = wallBlock;
            levelMap[41, 29] = TypeOfBarrier.Barrier; mapDimension[41, 29] = wallBlock;
            levelMap[42, 29] = TypeOfBarrier.Barrier; mapDimension[42, 29] = wallBlock;
            levelMap[43, 29] = TypeOfBarrier.Barrier; mapDimension[43, 29] = wallBlock;
            levelMap[44, 29] = TypeOfBarrier.Barrier; mapDimension[44, 29] = wallBlock;
            levelMap[45, 29] = TypeOfBarrier.Barrier; mapDimension[45, 29] = wallBlock;
            levelMap[46, 29] = TypeOfBarrier.Barrier; mapDimension[46, 29] = wallBlock;
            levelMap[47, 29] = TypeOfBarrier.Barrier; mapDimension[47, 29] = wallBlock;
            levelMap[48, 29] = TypeOfBarrier.Barrier; mapDimension[48, 29] = wallBlock;
            levelMap[00, 30] = TypeOfBarrier.Barrier; mapDimension[00, 30] = wallBlock;
            levelMap[01, 30] = TypeOfBarrier.Barrier; mapDimension[01, 30] = wallBlock;
            levelMap[48, 30] = TypeOfBarrier.Barrier; mapDimension[48, 30] = wallBlock;
            levelMap[49, 30] = TypeOfBarrier.Barrier; mapDimension[49, 30] = wallBlock;
            levelMap[00, 31] = TypeOfBarrier.Barrier; mapDimension[00, 31] = wallBlock;
            levelMap[49, 31] = TypeOfBarrier.Barrier; mapDimension[49, 31] = wallBlock;
            levelMap[00, 32] = TypeOfBarrier.Barrier; mapDimension[00, 32] = wallBlock;
            levelMap[49, 32] = TypeOfBarrier.Barrier; mapDimension[49, 32] = wallBlock;
            levelMap[00, 33] = TypeOfBarrier.Barrier; mapDimension[00, 33] = wallBlock;
            levelMap[04, 33] = TypeOfBarrier.Barrier; mapDimension[04, 33] = wallBlock;
            levelMap[06, 33] = TypeOfBarrier.Barrier; mapDimension[06, 33] = wallBlock;
            levelMap[09, 33] = TypeOfBarrier.Barrier; mapDimension[09, 33] = wallBlock;
            levelMap[11, 33] = TypeOfBarrier.Barrier; mapDimension[11, 33] = wallBlock;
            levelMap[14, 33] = TypeOfBarrier.Barrier; mapDimension[14, 33] = wallBlock;
            levelMap[16, 33] = TypeOfBarrier.Barrier; mapDimension[16, 33] = wallBlock;
            levelMap[19, 33] = TypeOfBarrier.Barrier; mapDimension[19, 33] = wallBlock;
            levelMap[21, 33] = TypeOfBarrier.Barrier; mapDimension[21, 33] = wallBlock;
            levelMap[24, 33] = TypeOfBarrier.Barrier; mapDimension[24, 33] = wallBlock;
            levelMap[26, 33] = TypeOfBarrier.Barrier; mapDimension[26, 33] = wallBlock;
            levelMap[29, 33] = TypeOfBarrier.Barrier; mapDimension[29, 33] = wallBlock;
            levelMap[31, 33] = TypeOfBarrier.Barrier; mapDimension[31, 33] = wallBlock;
            levelMap[34, 33] = TypeOfBarrier.Barrier; mapDimension[34, 33] = wallBlock;
            levelMap[36, 33] = TypeOfBarrier.Barrier; mapDimension[36, 33] = wallBlock;
            levelMap[39, 33] = TypeOfBarrier.Barrier; mapDimension[39, 33] = wallBlock;
            levelMap[41, 33] = TypeOfBarrier.Barrier; mapDimension[41, 33] = wallBlock;
            levelMap[49, 33] = TypeOfBarrier.Barrier; mapDimension[49, 33] = wallBlock;
            levelMap[00, 34] = TypeOfBarrier.Barrier; mapDimension[00, 34] = wallBlock;
            levelMap[04, 34] = TypeOfBarrier.Barrier; mapDimension[04, 34] = wallBlock;
            levelMap[06, 34] = TypeOfBarrier.Barrier; mapDimension[06, 34] = wallBlock;
            levelMap[09, 34] = TypeOfBarrier.Barrier; mapDimension[09, 34] = wallBlock;
            levelMap[11, 34] = TypeOfBarrier.Barrier; mapDimension[11, 34] = wallBlock;
            levelMap[14, 34] = TypeOfBarrier.Barrier; mapDimension[14, 34] = wallBlock;
            levelMap[16, 34] = TypeOfBarrier.Barrier; mapDimension[16, 34] = wallBlock;
            levelMap[19, 34] = TypeOfBarrier.Barrier; mapDimension[19, 34] = wallBlock;
            levelMap[21, 34] = TypeOfBarrier.Barrier; mapDimension[21, 34] = wallBlock;
            levelMap[24, 34] = TypeOfBarrier.Barrier; mapDimension[24, 34] = wallBlock;
            levelMap[26, 34] = TypeOfBarrier.Barrier; mapDimension[26, 34] = wallBlock;
            levelMap[29, 34] = TypeOfBarrier.Barrier; mapDimension[29, 34] = wallBlock;
            levelMap[31, 34] = TypeOfBarrier.Barrier; mapDimension[31, 34] = wallBlock;
            levelMap[34, 34] = TypeOfBarrier.Barrier; mapDimension[34, 34] = wallBlock;
            levelMap[36, 34] = TypeOfBarrier.Barrier; mapDimension[36, 34] = wallBlock;
            levelMap[39, 34] = TypeOfBarrier.Barrier; mapDimension[39, 34] = wallBlock;
            levelMap[41, 34] = TypeOfBarrier.Barrier; mapDimension[41, 34] = wallBlock;
            levelMap[49, 34] = TypeOfBarrier.Barrier; mapDimension[49, 34] = wallBlock;
            levelMap[00, 35] = TypeOfBarrier.Barrier; mapDimension[00, 35] = wallBlock;
            levelMap[04, 35] = TypeOfBarrier.Barrier; mapDimension[04, 35] = wallBlock;
            levelMap[05, 35] = TypeOfBarrier.Barrier; mapDimension[05, 35] = wallBlock;
            levelMap[06, 35] = TypeOfBarrier.Barrier; mapDimension[06, 35] = wallBlock;
            levelMap[09, 35] = TypeOfBarrier.Barrier; mapDimension[09, 35] = wallBlock;
            levelMap[10, 35] = TypeOfBarrier.Barrier; mapDimension[10, 35] = wallBlock;
            levelMap[11, 35] = TypeOfBarrier.Barrier; mapDimension[11, 35] = wallBlock;
            levelMap[14, 35] = TypeOfBarrier.Barrier; mapDimension[14, 35] = wallBlock;
            levelMap[15, 35] = TypeOfBarrier.Barrier; mapDimension[15, 35] = wallBlock;
            levelMap[16, 35] = TypeOfBarrier.Barrier; mapDimension[16, 35] = wallBlock;
            levelMap[19, 35] = TypeOfBarrier.Barrier; mapDimension[19, 35] = wallBlock;
            levelMap[20, 35] = TypeOfBarrier.Barrier; mapDimension[20, 35] = wallBlock;
            levelMap[21, 35] = TypeOfBarrier.Barrier; mapDimension[21, 35] = wallBlock;
            levelMap[24, 35] = TypeOfBarrier.Barrier; mapDimension[24, 35] = wallBlock;
            levelMap[25, 35] = TypeOfBarrier.Barrier; mapDimension[25, 35] = wallBlock;
            levelMap[26, 35] = TypeOfBarrier.Barrier; mapDimension[26, 35] = wallBlock;
            levelMap[29, 35] = TypeOfBarrier.Barrier; mapDimension[29, 35] = wallBlock;
            levelMap[30, 35] = TypeOfBarrier.Barrier; mapDimension[30, 35] = wallBlock;
            levelMap[31, 35] = TypeOfBarrier.Barrier; mapDimension[31, 35] = wallBlock;
            levelMap[34, 35] = TypeOfBarrier.Barrier; mapDimension[34, 35] = wallBlock;
            levelMap[35, 35] = TypeOfBarrier.Barrier; mapDimension[35, 35] = wallBlock;
            levelMap[36, 35] = TypeOfBarrier.Barrier; mapDimension[36, 35] = wallBlock;
            levelMap[39, 35] = TypeOfBarrier.Barrier; mapDimension[39, 35] = wallBlock;
            levelMap[40, 35] = TypeOfBarrier.Barrier; mapDimension[40, 35] = wallBlock;
            levelMap[41, 35] = TypeOfBarrier.Barrier; mapDimension[41, 35] = wallBlock;
            levelMap[49, 35] = TypeOfBarrier.Barrier; mapDimension[49, 35] = wallBlock;
            levelMap[00, 36] = TypeOfBarrier.Barrier; mapDimension[00, 36] = wallBlock;
            levelMap[49, 36] = TypeOfBarrier.Barrier; mapDimension[49, 36] = wallBlock;
            levelMap[00, 37] = TypeOfBarrier.Barrier; mapDimension[00, 37] = wallBlock;
            levelMap[49, 37] = TypeOfBarrier.Barrier; mapDimension[49, 37] = wallBlock;
            levelMap[00, 38] = TypeOfBarrier.Barrier; mapDimension[00, 38] = wallBlock;
            levelMap[01, 38] = TypeOfBarrier.Barrier; mapDimension[01, 38] = wallBlock;
            levelMap[48, 38] = TypeOfBarrier.Barrier; mapDimension[48, 38] = wallBlock;
            levelMap[49, 38] = TypeOfBarrier.Barrier; mapDimension[49, 38] = wallBlock;
            // Row 39 is the bottom edge, wall from column 1 to 48 with no gap; columns 0 and 49 of
            // this row become out-of-level cells below.
            levelMap[01, 39] = TypeOfBarrier.Barrier; mapDimension[01, 39] = wallBlock;
            levelMap[02, 39] = TypeOfBarrier.Barrier; mapDimension[02, 39] = wallBlock;
            levelMap[03, 39] = TypeOfBarrier.Barrier; mapDimension[03, 39] = wallBlock;
            levelMap[04, 39] = TypeOfBarrier.Barrier; mapDimension[04, 39] = wallBlock;
            levelMap[05, 39] = TypeOfBarrier.Barrier; mapDimension[05, 39] = wallBlock;
            levelMap[06, 39] = TypeOfBarrier.Barrier; mapDimension[06, 39] = wallBlock;
            levelMap[07, 39] = TypeOfBarrier.Barrier; mapDimension[07, 39] = wallBlock;
            levelMap[08, 39] = TypeOfBarrier.Barrier; mapDimension[08, 39] = wallBlock;
            levelMap[09, 39] = TypeOfBarrier.Barrier; mapDimension[09, 39] = wallBlock;
            levelMap[10, 39] = TypeOfBarrier.Barrier; mapDimension[10, 39] = wallBlock;
            levelMap[11, 39] = TypeOfBarrier.Barrier; mapDimension[11, 39] = wallBlock;
            levelMap[12, 39] = TypeOfBarrier.Barrier; mapDimension[12, 39] = wallBlock;
            levelMap[13, 39] = TypeOfBarrier.Barrier; mapDimension[13, 39] = wallBlock;
            levelMap[14, 39] = TypeOfBarrier.Barrier; mapDimension[14, 39] = wallBlock;
            levelMap[15, 39] = TypeOfBarrier.Barrier; mapDimension[15, 39] = wallBlock;
            levelMap[16, 39] = TypeOfBarrier.Barrier; mapDimension[16, 39] = wallBlock;
            levelMap[17, 39] = TypeOfBarrier.Barrier; mapDimension[17, 39] = wallBlock;
            levelMap[18, 39] = TypeOfBarrier.Barrier; mapDimension[18, 39] = wallBlock;
            levelMap[19, 39] = TypeOfBarrier.Barrier; mapDimension[19, 39] = wallBlock;
            levelMap[20, 39] = TypeOfBarrier.Barrier; mapDimension[20, 39] = wallBlock;
            levelMap[21, 39] = TypeOfBarrier.Barrier; mapDimension[21, 39] = wallBlock;
            levelMap[22, 39] = TypeOfBarrier.Barrier; mapDimension[22, 39] = wallBlock;
            levelMap[23, 39] = TypeOfBarrier.Barrier; mapDimension[23, 39] = wallBlock;
            levelMap[24, 39] = TypeOfBarrier.Barrier; mapDimension[24, 39] = wallBlock;
            levelMap[25, 39] = TypeOfBarrier.Barrier; mapDimension[25, 39] = wallBlock;
            levelMap[26, 39] = TypeOfBarrier.Barrier; mapDimension[26, 39] = wallBlock;
            levelMap[27, 39] = TypeOfBarrier.Barrier; mapDimension[27, 39] = wallBlock;
            levelMap[28, 39] = TypeOfBarrier.Barrier; mapDimension[28, 39] = wallBlock;
            levelMap[29, 39] = TypeOfBarrier.Barrier; mapDimension[29, 39] = wallBlock;
            levelMap[30, 39] = TypeOfBarrier.Barrier; mapDimension[30, 39] = wallBlock;
            levelMap[31, 39] = TypeOfBarrier.Barrier; mapDimension[31, 39] = wallBlock;
            levelMap[32, 39] = TypeOfBarrier.Barrier; mapDimension[32, 39] = wallBlock;
            levelMap[33, 39] = TypeOfBarrier.Barrier; mapDimension[33, 39] = wallBlock;
            levelMap[34, 39] = TypeOfBarrier.Barrier; mapDimension[34, 39] = wallBlock;
            levelMap[35, 39] = TypeOfBarrier.Barrier; mapDimension[35, 39] = wallBlock;
            levelMap[36, 39] = TypeOfBarrier.Barrier; mapDimension[36, 39] = wallBlock;
            levelMap[37, 39] = TypeOfBarrier.Barrier; mapDimension[37, 39] = wallBlock;
            levelMap[38, 39] = TypeOfBarrier.Barrier; mapDimension[38, 39] = wallBlock;
            levelMap[39, 39] = TypeOfBarrier.Barrier; mapDimension[39, 39] = wallBlock;
            levelMap[40, 39] = TypeOfBarrier.Barrier; mapDimension[40, 39] = wallBlock;
            levelMap[41, 39] = TypeOfBarrier.Barrier; mapDimension[41, 39] = wallBlock;
            levelMap[42, 39] = TypeOfBarrier.Barrier; mapDimension[42, 39] = wallBlock;
            levelMap[43, 39] = TypeOfBarrier.Barrier; mapDimension[43, 39] = wallBlock;
            levelMap[44, 39] = TypeOfBarrier.Barrier; mapDimension[44, 39] = wallBlock;
            levelMap[45, 39] = TypeOfBarrier.Barrier; mapDimension[45, 39] = wallBlock;
            levelMap[46, 39] = TypeOfBarrier.Barrier; mapDimension[46, 39] = wallBlock;
            levelMap[47, 39] = TypeOfBarrier.Barrier; mapDimension[47, 39] = wallBlock;
            levelMap[48, 39] = TypeOfBarrier.Barrier; mapDimension[48, 39] = wallBlock;

            //Portals
            levelMap[00, 00] = TypeOfBarrier.OutOfLevel;
            // Ten cells in columns 0 and 49, at rows 0, 9, 19, 29 and 39, are marked OutOfLevel in
            // levelMap only; mapDimension is not written for them. Inside the grid each borders
            // only wall cells; for example, (0, 9) touches (0, 8), (1, 9) and (0, 10). This runs
            // after the wall section, so it would replace any value written there earlier.
            levelMap[00, 09] = TypeOfBarrier.OutOfLevel;
            levelMap[00, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[00, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[00, 39] = TypeOfBarrier.OutOfLevel;
            levelMap[49, 00] = TypeOfBarrier.OutOfLevel;
            levelMap[49, 09] = TypeOfBarrier.OutOfLevel;
            levelMap[49, 19] = TypeOfBarrier.OutOfLevel;
            levelMap[49, 29] = TypeOfBarrier.OutOfLevel;
            levelMap[49, 39] = TypeOfBarrier.OutOfLevel;

            //Power ups
            if (CommandList.commandList.Contains("lens")) HomeFirewall.health -= 3;
            // The lens check above lowers the shared HomeFirewall.health by 3 each time this
            // method runs with lens present. ipspoof sets a player flag to true, and like the
            // other flags here, this method never resets it.
            if (CommandList.commandList.Contains("ipspoof")) Gameplay.player.loseExtraLifeFromFirewall = true;
            // sprs halves ammo, and the else-if keeps the dblammo that sprs added at the start
            // from also doubling it. dblammo alone calls DoubleAmmo. The ddos check below is a
            // separate if, so sprs together with ddos calls HalfAmmo twice.
            if (CommandList.commandList.Contains("sprs")) Gameplay.player.HalfAmmo();
            else if (CommandList.commandList.Contains("dblammo")) Gameplay.player.DoubleAmmo();
            if (CommandList.commandList.Contains("ddos")) Gameplay.player.HalfAmmo();
            // dstrytrp, expose and trp are each checked on their own, so every one present adds
            // another CreateTrap call with the same arguments; three flags mean three calls.
            // levelMap is passed without ref here, which still gives CreateTrap the same array to
            // write into.
            if (CommandList.commandList.Contains("dstrytrp")) CreateTrap(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("expose")) CreateTrap(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("trp")) CreateTrap(true, false, levelMap, x, y);
            // dynmc calls Teleport on the player once the walls and objects are in place, once per
            // run of this method.
            if (CommandList.commandList.Contains("dynmc")) Gameplay.player.Teleport();
            if (CommandList.commandList.Contains("buzz"))
            {
                // buzz adds one EnemyLaser at (39, 29) with Direction.Down, TypeOfBarrier.Barrier
                // and 5 as its last argument. That cell is also a wall cell of row 29 set above.
                new EnemyLaser(new char[] { 'X' }, new Point(39, 29), 3f, TypeOfBarrier.Barrier, Direction.Down, 5);
            }
            // fixprt and shwprt each call CreatePort(true, false, ...), and mkprt calls it with
            // the two flags swapped. As with traps, each flag present adds one call, and all three
            // can run in the same pass.
            if (CommandList.commandList.Contains("fixprt")) CreatePort(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("shwprt")) CreatePort(true, false, levelMap, x, y);
            if (CommandList.commandList.Contains("mkprt")) CreatePort(false, true, levelMap, x, y);
            // brute sets Enemy.canBypassPlayerEncryption through the type rather than on any one
            // enemy created above.
            if (CommandList.commandList.Contains("brute")) Enemy.canBypassPlayerEncryption = true;
            // ffld subtracts 1 from the player's Lives each time this method runs with the flag
            // present.
            if (CommandList.commandList.Contains("ffld")) Gameplay.player.Lives -= 1;
            // phish sets the player's canBypassEnemyFirewall; the EnemyFirewall cells created for
            // the riddles are placed whether or not it is set.
            if (CommandList.commandList.Contains("phish")) Gameplay.player.canBypassEnemyFirewall = true;
            if (CommandList.commandList.Contains("xtubmb"))
            {
                // xtubmb places exactly one trap. The current numOfTraps byte is saved in x2, set
                // to 1 for the CreateTrap call, and put back afterwards, so later code sees the
                // original count. The three plain trap flags ran earlier, so their calls also saw
                // the original count. There is no try/finally, so an exception from CreateTrap
                // would leave numOfTraps at 1.
                byte x2 = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = x2;
            }
            if (CommandList.commandList.Contains("ubmb"))
            {
                // ubmb repeats the same save, set-to-1 and restore sequence, so with both xtubmb
                // and ubmb present two single-trap calls are made.
                byte x2 = numOfTraps;
                numOfTraps = 1;
                CreateTrap(true, false, levelMap, x, y);
                numOfTraps = x2;
            }

            //Enemy spawns
            if (!CommandList.commandList.Contains("onehckr")) new EnemySpawn(new char[] { '}' }, new Point(02, 09), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Hacker);
            // Spawn points use char '}' and TypeOfBarrier.SpawnPoint. The hacker spawn at (2, 9)
            // above is skipped under onehckr, matching the skipped hackers, while the two virus
            // spawns at (47, 19) and (2, 29) are always made. All three sit in the gaps of wall
            // rows 9, 19 and 29.
            new EnemySpawn(new char[] { '}' }, new Point(47, 19), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
            new EnemySpawn(new char[] { '}' }, new Point(02, 29), 3f, TypeOfBarrier.SpawnPoint, EnemyType.Virus);
        }
    }
}
