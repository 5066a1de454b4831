/*
 * Drives whole play-throughs with xUnit. Each test starts a fresh GameDriver, moves through the
 * menus with real key presses, and then checks game state read from statics or, through
 * GameDriver.Field, from private fields. Tests enter a level with Hack(x, y, commands), which
 * unlocks the location and compiles those commands. Many tests then call RemoveEnemies so that
 * only the enemy under test can reach the player. Waits such as 9, 7.1 and 2.1 seconds cover the
 * timed changes between screens.
 */
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Bit_Hacker.Tests
{
    public class HackingTests
    {
        /// <summary>
        /// Five commands, the fewest the command list will compile.
        /// </summary>
        static readonly string[] easyCommands = { "sniff", "ubmb", "xtubmb", "dblammo", "snk" };

        [Fact]
        public void LocationListMovesShowsInformationAndOpensTheCommandList()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            game.ToLocationList();
            LocationList list = Gameplay.locationList;
            string[,] names = (string[,])GameDriver.Field(list, "listString");

            // Up on the top row and Left on the first column leave the cursor where it is, so the
            // two Rights end on column 1. That entry still shows XXXX.XXXX because Start left
            // every location locked.
            game.Press(Keys.Up, Keys.Left, Keys.Right, Keys.Right);
            Assert.Equal(1, list.listChoiceX);
            Assert.Equal(0, list.listChoiceY);
            Assert.Equal("XXXX.XXXX", names[1, 0]);
            game.Press(Keys.Enter, Keys.I);
            Assert.Equal((byte)1, GameDriver.State(list));

            game.Press(Keys.Left);
            // Thirteen Downs from row 0 stop at row 11, the last of twelve rows, so the cursor
            // does not wrap; eleven Ups then bring it back to row 0.
            for (int i = 0; i < 13; i++)
                game.Press(Keys.Down);
            Assert.Equal(11, list.listChoiceY);
            for (int i = 0; i < 11; i++)
                game.Press(Keys.Up);

            game.Press(Keys.I);
            Assert.Equal((byte)3, GameDriver.State(list));
            Assert.StartsWith("yourspace.corn:", GameDriver.Text(list));
            game.Press(Keys.Enter);
            Assert.Equal((byte)1, GameDriver.State(list));

            // Enter on this location starts the hack screen (state 2), whose first line ends in
            // the location's name; nine seconds later the command list is showing.
            game.Press(Keys.Enter);
            Assert.Equal((byte)2, GameDriver.State(list));
            Assert.EndsWith("yourspace.corn", ((string[])GameDriver.Field(list, "hack"))[0]);
            game.Wait(9);
            Assert.Equal(GameplayState.CommandList, Gameplay.gameplayState);
        }

        [Fact]
        public void CommandListHelpsLimitsCompilesAndGoesBack()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            game.ToLocationList();
            game.Press(Keys.Enter);
            game.Wait(9);
            game.Press(Keys.Enter);
            CommandList list = Gameplay.commandList;

            // Asking for help on ipspoof shows its help page (state 2); once that closes,
            // commandList is still empty, so reading help does not choose the command.
            game.Choose("ipspoof");
            game.Choose("*hlp");
            game.Choose("*nxt-cmd");
            Assert.Equal((byte)2, GameDriver.State(list));
            Assert.StartsWith("ipspoof:\n\nEffect:", GameDriver.Text(list));
            game.Press(Keys.Enter);
            Assert.Equal((byte)1, GameDriver.State(list));
            Assert.Empty(CommandList.commandList);

            game.Choose("dblammo");
            game.Choose("snk");
            game.Choose("dblammo");
            game.Press(Keys.Back, Keys.Back);
            Assert.Equal("dblammo ", GameDriver.Field(list, "cmdString"));
            game.Press(Keys.Back);

            // With fewer than five commands, compiling only sets notEnoughChoices and the message.
            game.Choose("*compile");
            Assert.True((bool)GameDriver.Field(list, "notEnoughChoices"));
            Assert.Equal("You need to input at least 5 commands!", GameDriver.Field(list, "needMoreCommands"));

            foreach (string command in "spybud ipspoof macspoof dstry crte trp buzz dstrytrp frzworm frzvirus dblammo snk".Split(' '))
                game.Choose(command);
            game.Choose("*nxt-cmd");
            // Of the twelve choices made above, commandList keeps ten.
            Assert.Equal(10, CommandList.commandList.Count);

            game.Choose("*compile");
            Assert.True((bool)GameDriver.Field(list, "compileTime"));
            // Hack confirms with Right then Enter, so Left then Enter is the refusal: it clears
            // compileTime and stays on the list.
            game.Press(Keys.Left, Keys.Enter);
            Assert.False((bool)GameDriver.Field(list, "compileTime"));

            // Going back to the location list empties commandList, so chosen commands do not carry
            // over into the next hack.
            game.Press(Keys.Escape, Keys.Right, Keys.Enter);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
            Assert.Empty(CommandList.commandList);
        }

        [Fact]
        public void LevelKeysMoveShootLayTrapsSneakTeleportAndShowPanels()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 1, "dynmc", "snk", "ubmb", "xtubmb", "sniff");
            GameDriver.RemoveEnemies();
            Player player = Gameplay.player;

            Keys[] walk = { Keys.W, Keys.A, Keys.S, Keys.D };
            Point[] by = { new Point(0, -1), new Point(-1, 0), new Point(0, 1), new Point(1, 0) };
            for (int i = 0; i < walk.Length; i++)
            {
                Point start = player.Cell;
                // Each walk expects a move of one cell unless that cell is a Barrier; for example,
                // W from (5, 5) expects (5, 4).
                bool wall = Gameplay.map.levelMap[start.X + by[i].X, start.Y + by[i].Y] == TypeOfBarrier.Barrier;
                game.Press(walk[i]);
                Assert.Equal(wall ? start : new Point(start.X + by[i].X, start.Y + by[i].Y), player.Cell);
            }

            ushort bullets = player.Bullets;
            // Arrow keys shoot while WASD walks; a single Right costs a single bullet.
            game.Press(Keys.Right);
            Assert.Equal(bullets - 1, player.Bullets);

            game.Press(Keys.X);
            Assert.Equal(1, player.Traps);
            Assert.Contains(InteractiveObject.intObjList, o => o is HomeTrap && o.Cell == player.Cell);

            game.Wait(3);
            game.Press(Keys.B);
            // B uses up the sneak and leaves invincibleTimer above 2.9 right after.
            Assert.False(player.hasSneak);
            Assert.True(player.invincibleTimer > 2.9f);

            Point before = player.Cell;
            game.Press(Keys.T);
            Assert.False(player.canTeleport);
            Assert.NotEqual(before, player.Cell);

            // H hides the panels and a second H shows them again; L then opens the legend, and
            // Enter closes it.
            game.Press(Keys.H);
            Assert.False(Gameplay.showStuff);
            game.Press(Keys.H, Keys.L);
            Assert.True(Gameplay.showStuff);
            Assert.True((bool)GameDriver.Field(game.Play, "showLegend"));
            game.Press(Keys.Enter);
            Assert.False((bool)GameDriver.Field(game.Play, "showLegend"));
        }

        [Fact]
        public void BulletsWoundEnemiesAndMissilesKillThem()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(1, 0, "spybud", "onehckr", "sniff", "xtubmb", "lens");
            Player player = Gameplay.player;

            Enemy spyware = Enemy.enemyList.OfType<Spyware>().First();
            game.ShootAt(spyware);
            // The extra Step gives the bullet a frame to reach the spyware, which is then gone.
            game.Step();
            Assert.DoesNotContain(spyware, Enemy.enemyList);

            Assert.Equal(1, player.Missiles);
            // Y arms the one missile, so the next shot kills the hacker at once despite its 4
            // health, and uses the missile up.
            game.Press(Keys.Y);
            Assert.True(player.ShootMissile);
            Enemy hacker = Enemy.enemyList.OfType<Hacker>().First();
            Assert.Equal(4, hacker.Health);
            game.ShootAt(hacker);
            game.Step();
            Assert.DoesNotContain(hacker, Enemy.enemyList);
            Assert.Equal(0, player.Missiles);
            Assert.False(player.ShootMissile);
        }

        [Fact]
        public void EnemiesKillThePlayerWhoComesBackUntilTheGameIsOver()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, easyCommands);
            // Only the first enemy is kept, so every death in the loop comes from walking into it.
            GameDriver.RemoveEnemies(Enemy.enemyList[0]);
            Point start = Gameplay.map.startingPosition;

            // Three deaths from three lives: after the first two, the player is back on the
            // starting cell with 2 and then 1 lives; the third brings up the game-over text.
            for (int lives = 2; lives >= 0; lives--)
            {
                game.Wait(3);
                game.WalkInto(Enemy.enemyList[0]);
                game.Step();
                Assert.True(Gameplay.player.dead);
                game.Wait(2.1);
                if (lives > 0)
                {
                    Assert.False(Gameplay.player.dead);
                    Assert.Equal(lives, Gameplay.player.Lives);
                    Assert.Equal(start, Gameplay.player.Cell);
                }
            }

            Assert.True((bool)GameDriver.Field(typeof(Gameplay), "ShowGameOverText"));
            // The first Enter turns the game-over text into the closing message; the second
            // returns to the location list with the level's enemies cleared.
            game.Press(Keys.Enter);
            Assert.StartsWith("So, bit-hacker ran out of lives.", GameDriver.Text(game.Play));
            game.Press(Keys.Enter);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
            Assert.Empty(Enemy.enemyList);
        }

        [Fact]
        public void WrongAnswerTurnsRedAndCostsALifeUnlessIpspoof()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, "ipspoof", "sniff", "ubmb", "xtubmb", "dblammo");
            GameDriver.RemoveEnemies();
            Riddle riddle = Gameplay.riddleList.Single();

            // From (12, 7), A walks into the riddle; Down and Enter then pick choice 1, a wrong
            // answer.
            GameDriver.Put(new Point(12, 7));
            game.Press(Keys.A, Keys.Down, Keys.Enter);
            Assert.Equal(Color.Red, riddle.ChoiceColor[1]);
            Assert.Equal(3, Gameplay.player.Lives);
            // The first wrong answer only turns red: ipspoof is spent in place of a life and taken
            // out of commandList.
            Assert.DoesNotContain("ipspoof", CommandList.commandList);

            // D and then A reopen the riddle, and the same wrong answer now costs a life and sends
            // the player to the starting cell, while the riddle stays in the level.
            game.Press(Keys.D, Keys.A, Keys.Down, Keys.Enter);
            Assert.Equal(2, Gameplay.player.Lives);
            Assert.Equal(Gameplay.map.startingPosition, Gameplay.player.Cell);
            Assert.Contains(riddle, InteractiveObject.intObjList);
        }

        [Fact]
        public void MacspoofSavesThePlayerFromTheFirstVirus()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(1, 1, "macspoof", "sniff", "ubmb", "xtubmb", "dblammo");
            Virus virus = Enemy.enemyList.OfType<Virus>().First();
            GameDriver.RemoveEnemies(virus);

            game.Wait(3);
            game.WalkInto(virus);
            game.Step();
            // macspoof takes the first virus contact: the player lives on with 3 lives, the virus
            // is removed and macspoof is spent.
            Assert.False(Gameplay.player.dead);
            Assert.Equal(3, Gameplay.player.Lives);
            Assert.DoesNotContain(virus, Enemy.enemyList);
            Assert.DoesNotContain("macspoof", CommandList.commandList);
        }

        [Fact]
        public void PauseResumesSetsOptionsAndReturnsToTheList()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, easyCommands);

            game.Press(Keys.Escape);
            Assert.True((bool)GameDriver.Field(game.Play, "gamePaused"));
            game.Press(Keys.Enter);
            Assert.False((bool)GameDriver.Field(game.Play, "gamePaused"));

            game.Press(Keys.Escape, Keys.Down, Keys.Enter);
            Assert.True((bool)GameDriver.Field(game.Play, "options"));
            // Enter on Sound and then Enter on Music turn both off, and the labels follow.
            game.Press(Keys.Enter, Keys.Down, Keys.Enter);
            Assert.False(Game1.soundOn);
            Assert.False(Game1.musicOn);
            Assert.Equal(new[] { "Sound: Off", "Music: Off", "<- Back" }, (string[])GameDriver.Field(game.Play, "optionsString"));
            game.Press(Keys.Down, Keys.Enter);
            Assert.False((bool)GameDriver.Field(game.Play, "options"));

            // Two Downs and Enter on the pause menu leave the level for the location list.
            game.Press(Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
        }

        [Fact]
        public void ExitUnlocksTheNextLocationAndSavesIt()
        {
            GameDriver game = GameDriver.Start();
            game.Hack(0, 0, easyCommands);
            Assert.Equal("music_frolic", Gameplay.gameplayMusic.Name);
            Cue gameplayMenuMusic = MainMenu.menuMusic;

            // From (16, 15) in this level, one step with A finishes it.
            GameDriver.Put(new Point(16, 15));
            game.Press(Keys.A);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
            // Finishing location (0, 0) unlocks column 1, row 0 and writes the save under SaveDir,
            // in the Bit-Hacker container, as savegame.sav.
            Assert.True(LocationList.locationUnlocked[1][0], "unlocked");
            Assert.True(File.Exists(Path.Combine(game.SaveDir, "Bit-Hacker", "savegame.sav")));
            // Leaving the level stops the gameplay music and puts a new menu cue in place of the
            // one held before.
            Assert.True(Gameplay.gameplayMusic.IsStopped, "stopped");
            Assert.Equal("music_nostalgia", MainMenu.menuMusic.Name);
            Assert.NotSame(gameplayMenuMusic, MainMenu.menuMusic);

            // Restarting with the same folder loads that save, so column 1, row 0 now shows
            // hmdb.corn instead of XXXX.XXXX.
            game.Restart(game.SaveDir);
            game.ToMainMenu();
            game.ToLocationList();
            Assert.Equal("hmdb.corn", ((string[,])GameDriver.Field(Gameplay.locationList, "listString"))[1, 0]);
        }
    }
}
