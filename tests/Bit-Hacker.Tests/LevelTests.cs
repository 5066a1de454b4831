/*
 * Drives the game through GameDriver and checks how levels build and play: first every location's
 * layout, then single behaviours such as enemy movement and spawning, riddles and firewalls, ddos
 * bullets, worm contact, force fields and game over. The game keeps its lists of objects, enemies,
 * riddles and commands in static fields, so each test reads and edits them directly. Each test
 * either follows Start with Hack (location indices plus up to five command names) or, in the first
 * test, walks the menus and then builds maps by hand.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Bit_Hacker.Tests
{
    public class LevelTests
    {
        /// <summary>
        /// Every command name as one space-split string, so the second pass of the layout test
        /// builds each location with all of them active.
        /// </summary>
        static readonly string[] everyCommand = ("spybud ipspoof macspoof dstry crte trp buzz dstrytrp frzworm frzvirus dblammo snk ffld phish " +
            "brute encrypt expose fixprt lens shwprt mkprt onehckr ezpuzz laser+ macro ubmb xtubmb dynmc decoy ddos sprs sniff").Split(' ');

        /// <summary>
        /// Expected gameplay music asset for each difficulty, compared against the loaded song's
        /// Name after a map is built.
        /// </summary>
        static readonly Dictionary<Difficulty, string> music = new Dictionary<Difficulty, string>
        {
            { Difficulty.Easy, "music_frolic" }, { Difficulty.EasyMedium, "music_tombhacker" }, { Difficulty.Medium, "music_bitrevenge" },
            { Difficulty.MediumHard, "music_lostsnesgame" }, { Difficulty.Hard, "music_12121" }
        };

        [Fact]
        public void EveryLocationBuildsWithItsWallsExitsHomeEnemiesAndRiddles()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            game.ToLocationList();

            // Two passes, with no commands and with all commands, each over x 0..1 and y 0..11: 24
            // builds per pass, 48 in all.
            foreach (string[] commands in new[] { new string[0], everyCommand })
                for (int x = 0; x < 2; x++)
                    for (int y = 0; y < 12; y++)
                    {
                        // The lists are static and survive between builds, so without this reset
                        // an object left from an earlier location could satisfy the assertions
                        // below.
                        InteractiveObject.intObjList.Clear();
                        Enemy.enemyList.Clear();
                        Gameplay.riddleList.Clear();
                        CommandList.commandList.Clear();
                        CommandList.commandList.AddRange(commands);

                        // The map gets only an empty bool array with dimensions x by y; when x is
                        // 0 it holds no elements but still has both lengths.
                        Gameplay.map = new Map(new bool[x, y]);
                        Gameplay.map.setLevel();

                        // Cast flattens the 2D levelMap row by row so Contains can search every
                        // cell.
                        TypeOfBarrier[] cells = Gameplay.map.levelMap.Cast<TypeOfBarrier>().ToArray();
                        Assert.Contains(TypeOfBarrier.Barrier, cells);
                        Assert.Contains(TypeOfBarrier.Exit, cells);
                        Assert.Contains(InteractiveObject.intObjList, o => o is HomeServer);
                        Assert.Contains(InteractiveObject.intObjList, o => o is EnemyFirewall || o is EnemyEncryption);
                        Assert.NotEmpty(Gameplay.riddleList);
                        Assert.NotEmpty(Enemy.enemyList);
                        Assert.Equal(music[Gameplay.map.difficulty], Gameplay.gameplayMusic.Name);
                    }
        }

        [Fact]
        public void EnemiesMoveAndSpawnPointsSpawn()
        {
            // Set both before and after Start so the flag is false whichever value Start leaves.
            Guide.trialMode = false;
            GameDriver game = GameDriver.Start();
            Guide.trialMode = false;
            game.Hack(0, 4, "sniff", "lens", "macro", "ezpuzz", "onehckr");

            // Snapshot of each starting enemy's cell, so after the wait moved enemies and new ones
            // can be told apart.
            Dictionary<Enemy, Point> before = Enemy.enemyList.ToDictionary(e => e, e => e.Cell);
            List<Point> spawnPoints = InteractiveObject.intObjList.OfType<EnemySpawn>().Select(s => s.Cell).ToList();
            Assert.NotEmpty(spawnPoints);
            game.Wait(10.5);

            // At least one starting enemy must still be alive and on a different cell than before.
            Assert.Contains(before, pair => Enemy.enemyList.Contains(pair.Key) && pair.Key.Cell != pair.Value);
            // At least one enemy must be absent from the snapshot, that is, added during the 10.5
            // seconds.
            Assert.Contains(Enemy.enemyList, e => !before.ContainsKey(e));
        }

        [Fact]
        public void AnsweredRiddleTakesDownItsWholeFirewall()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, "sniff", "ubmb", "xtubmb", "dblammo", "snk");
            // Single also proves this location has exactly one riddle.
            Riddle riddle = Gameplay.riddleList.Single();
            byte number = riddle.firewall.firewallNumber;
            // The riddle's firewall is four blocks sharing one firewallNumber.
            Assert.Equal(4, InteractiveObject.intObjList.OfType<EnemyFirewall>().Count(f => f.firewallNumber == number));

            // Stands the player next to the riddle so A opens its question and Enter answers it.
            GameDriver.Put(new Point(12, 7));
            game.Press(Keys.A);
            Assert.True(Gameplay.RiddleQuestion);
            Assert.Same(riddle, Gameplay.currentRiddle);
            game.Press(Keys.Enter);

            Assert.False(Gameplay.RiddleQuestion);
            Assert.DoesNotContain(riddle, InteractiveObject.intObjList);
            Assert.DoesNotContain(InteractiveObject.intObjList, o => o is EnemyFirewall && ((EnemyFirewall)o).firewallNumber == number);
            // Cell (18, 16) held a firewall block and is checked to be cleared in the map as well
            // as removed from the object list.
            Assert.Equal(TypeOfBarrier.Nothing, Gameplay.map.levelMap[18, 16]);
            // With the group gone, no firewall of any number remains at this location.
            Assert.Empty(InteractiveObject.intObjList.OfType<EnemyFirewall>());
        }

        [Fact]
        public void OfdmAnswersTheEasy80211aRiddle()
        {
            Guide.trialMode = false;
            GameDriver game = GameDriver.Start();
            Guide.trialMode = false;
            game.Hack(1, 10, "ezpuzz", "sniff", "ubmb", "xtubmb", "dblammo");
            GameDriver.RemoveEnemies();
            // Finds the riddle by the text of its question; Single requires exactly one match.
            Riddle riddle = Gameplay.riddleList.Single(r => r.Question.Contains("802.11a"));

            // One cell to the right of the riddle, where A reaches it.
            GameDriver.Put(new Point(riddle.Cell.X + 1, riddle.Cell.Y));
            game.Press(Keys.A, Keys.Enter);
            Assert.DoesNotContain(riddle, InteractiveObject.intObjList);
            // Lives still at 3 shows the A-then-Enter answer did not cost a life.
            Assert.Equal(3, Gameplay.player.Lives);
        }

        [Fact]
        public void WithDdosBulletsWearAFirewallBlockDown()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 1, "ddos", "sniff", "lens", "macro", "ezpuzz");
            // The ddos command is what turns this static flag on.
            Assert.True(EnemyFirewall.bulletsDestroy);
            GameDriver.RemoveEnemies();
            // Picks a block whose left neighbour is open, so the player can stand there and fire
            // right into it.
            EnemyFirewall block = InteractiveObject.intObjList.OfType<EnemyFirewall>().First(f =>
                Gameplay.map.levelMap[f.Cell.X - 1, f.Cell.Y] == TypeOfBarrier.Nothing);

            GameDriver.Put(new Point(block.Cell.X - 1, block.Cell.Y));
            game.Hold(0.3, Keys.Right);
            // A 0.3 second burst lowers health to exactly 19.
            Assert.Equal(19, block.health);
            game.Hold(11, Keys.Right);
            Assert.DoesNotContain(block, InteractiveObject.intObjList);
            // Only the hit block goes; other firewall blocks stay.
            Assert.Contains(InteractiveObject.intObjList, o => o is EnemyFirewall);
        }

        [Fact]
        public void WormBodyKillsThePlayer()
        {
            Guide.trialMode = false;
            GameDriver game = GameDriver.Start();
            Guide.trialMode = false;
            game.Hack(0, 6, "sniff", "lens", "ezpuzz", "onehckr", "macro");
            Worm worm = Enemy.enemyList.OfType<Worm>().First();
            GameDriver.RemoveEnemies(worm);
            game.Wait(3);
            // Steps until the worm has two or more cells, so the last entry in cellList is not its
            // only cell.
            while (worm.cellList.Count < 2)
                game.Step();
            Assert.False(Gameplay.player.dead);

            // Moving the player onto that cell and stepping once is all it takes to kill the
            // player.
            GameDriver.Put(worm.cellList[worm.cellList.Count - 1]);
            game.Step();
            Assert.True(Gameplay.player.dead);
        }

        [Fact]
        public void ForceFieldKillsTheFirstEnemyThatTouchesThePlayerAndGoes()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, "ffld", "sniff", "ubmb", "xtubmb", "dblammo");
            Enemy first = Enemy.enemyList[0];
            GameDriver.RemoveEnemies(first);
            game.Wait(3);
            // Three seconds after Hack, exactly one force field exists.
            Assert.Single(InteractiveObject.intObjList.OfType<ForceField>());

            game.WalkInto(first);
            Assert.DoesNotContain(first, Enemy.enemyList);
            // Contact uses up the field: the enemy dies, the field is removed and the player
            // lives.
            Assert.Empty(InteractiveObject.intObjList.OfType<ForceField>());
            Assert.False(Gameplay.player.dead);
        }

        [Fact]
        public void EnemyReachingTheHomeServerEndsTheGame()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, "sniff", "ubmb", "xtubmb", "dblammo", "snk");
            Enemy enemy = Enemy.enemyList[0];
            // Puts an enemy straight onto the home server's cell; one Step is enough to raise the
            // private game-over flag, read by reflection.
            enemy.Cell = InteractiveObject.intObjList.OfType<HomeServer>().First().Cell;
            game.Step();
            Assert.True((bool)GameDriver.Field(typeof(Gameplay), "ShowGameOverText"));
        }
    }
}
