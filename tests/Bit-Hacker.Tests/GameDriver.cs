using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bit_Hacker.Tests
{
    /// <summary>
    /// Runs the game frame by frame (1/60 s each) with keys held as a player holds them.
    /// Each driver starts a new game on the title screen, with a new save folder and the trial in force.
    /// </summary>
    sealed class GameDriver : Game1
    {
        /// <summary>
        /// Every frame has the same GameTime: zero total time and 1/60 s elapsed. Wait turns
        /// seconds into frames at 60 per second.
        /// </summary>
        static readonly GameTime frame = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1.0 / 60));
        readonly List<Keys> keys;

        static GameDriver game;

        public string SaveDir;

        GameDriver()
        {
            // The keyboard state is this private static list inside Keyboard. A key in the list
            // counts as held. The field name must match the library's.
            keys = (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Set before the first frame, so even the construction run saves into a folder of its
            // own.
            Environment.SetEnvironmentVariable("BIT_HACKER_SAVE_DIR", NewSaveDir());
            // One frame runs here so the game is set up before Restart reloads content.
            RunOneFrame();
        }

        /// <summary>
        /// The one game of the tests (audio can't be opened twice in a process), started anew:
        /// the title screen, an empty save folder, the trial in force.
        /// </summary>
        public static GameDriver Start()
        {
            if (game == null)
                game = new GameDriver();
            game.Restart(NewSaveDir());
            return game;
        }

        static string NewSaveDir()
        {
            // A new GUID folder per run, so no save from an earlier test or run is found.
            return Path.Combine(Path.GetTempPath(), "bit-hacker-tests", Guid.NewGuid().ToString());
        }

        /// <summary>Starts the game again as a new run does, with its save in saveDir.</summary>
        public void Restart(string saveDir)
        {
            // The one game object is shared by all tests. Every static a test can change must be
            // reset here, or it carries into the next test.
            SaveDir = saveDir;
            Environment.SetEnvironmentVariable("BIT_HACKER_SAVE_DIR", saveDir);
            Guide.trialMode = true;
            // Two null rows. Unlock fills them with 12 entries each on first use.
            LocationList.locationUnlocked = new bool[2][];
            Game1.pressStart = true;
            Gameplay.backToMenu = false;
            Gameplay.RiddleQuestion = false;
            // A private static, so it can only be set by reflection.
            typeof(Gameplay).GetField("ShowGameOverText", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            Player.changeMap = false;
            Player.halfAmmo = Player.doubleAmmo = false;
            EnemyFirewall.bulletsDestroy = Virus.doubleSpeed = Worm.doubleSpeed = false;
            Enemy.canBypassPlayerFirewall = Enemy.canBypassPlayerEncryption = false;
            Game1.soundOn = true;
            Game1.musicOn = true;
            InteractiveObject.intObjList.Clear();
            Character.characterList.Clear();
            Enemy.enemyList.Clear();
            Bullet.bulletList.Clear();
            Gameplay.riddleList.Clear();
            CommandList.commandList.Clear();
            // Both screens are dropped so nothing of the last test's menu or level is kept.
            typeof(Game1).GetField("mainMenu", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, null);
            typeof(Game1).GetField("gameplay", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, null);
            // No key held at the end of a failed test stays down.
            keys.Clear();
            // Base Game flags. A test that ended the game or skipped a draw must not stop the next
            // one.
            typeof(Game).GetField("_shouldExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, false);
            typeof(Game).GetField("_suppressDraw", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, false);
            // Stopped at once, so the last run's music does not play over the new one.
            foreach (Cue music in new[] { MainMenu.menuMusic, Gameplay.gameplayMusic })
                if (music != null)
                    music.Stop(AudioStopOptions.Immediate);
            LoadContent();
            Step();
        }

        public void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                Update(frame);
                Draw(frame);
            }
        }

        public void Wait(double seconds)
        {
            // A part frame counts as a whole one: 10.5 s gives 630 frames, and 0.01 s gives 1.
            Step((int)Math.Ceiling(seconds * 60));
        }

        /// <summary>Presses and lets go of each key in turn, a frame down and a frame up.</summary>
        public void Press(params Keys[] presses)
        {
            // Each key takes two frames, so Press(a, b) runs four.
            foreach (Keys key in presses)
            {
                keys.Add(key);
                Step();
                keys.Remove(key);
                Step();
            }
        }

        /// <summary>Holds the keys down together for the given time.</summary>
        public void Hold(double seconds, params Keys[] held)
        {
            keys.AddRange(held);
            Wait(seconds);
            // Removes one copy per key. The Step after lets the game see the release.
            foreach (Keys key in held)
                keys.Remove(key);
            Step();
        }

        /// <summary>From the title, through the login, to the main menu's options.</summary>
        public void ToMainMenu()
        {
            Press(Keys.Enter);
            Press(Keys.Enter);
            Wait(2.1);
            Press(Keys.Enter);
            // 2 is the menuTextShouldSay of the main menu's options.
            Assert.Equal((byte)2, State(Menu));
        }

        /// <summary>From the main menu to the location list, its typing skipped.</summary>
        public void ToLocationList()
        {
            Press(Keys.Enter, Keys.Enter, Keys.Enter);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
        }

        /// <summary>Unlocks a location of the list, as winning the one before it does.</summary>
        public static void Unlock(int x, int y)
        {
            // Restart leaves both rows null. Two rows of 12 match x in 0..1 and y in 0..11.
            if (LocationList.locationUnlocked[0] == null)
                LocationList.locationUnlocked = new bool[][] { new bool[12], new bool[12] };
            LocationList.locationUnlocked[x][y] = true;
        }

        /// <summary>
        /// From the title, through the menus, the location list and the command list, into the level of
        /// location (x, y) with these commands.
        /// </summary>
        public void Hack(int x, int y, params string[] commands)
        {
            Unlock(x, y);
            ToMainMenu();
            ToLocationList();
            // The cursor starts on the top-left entry, so x Rights and y Downs reach (x, y).
            for (int i = 0; i < x; i++)
                Press(Keys.Right);
            for (int i = 0; i < y; i++)
                Press(Keys.Down);
            Press(Keys.Enter);
            Wait(9);
            Assert.Equal(GameplayState.CommandList, Gameplay.gameplayState);

            // Enter opens the command list. Right then Enter answers the compile prompt; Left then
            // Enter backs out of it.
            Press(Keys.Enter);
            foreach (string command in commands)
                Choose(command);
            Choose("*nxt-cmd");
            Choose("*compile");
            Press(Keys.Right, Keys.Enter);
            Wait(7.1);
            Assert.Equal(GameplayState.Gameplay, Gameplay.gameplayState);
        }

        /// <summary>Moves the command list's cursor to the command and selects it.</summary>
        public void Choose(string command)
        {
            CommandList list = Gameplay.commandList;
            string[,] grid = (string[,])Field(list, "listString");
            // Scans x then y, so the first match wins. An unknown name throws with the name as
            // message.
            for (int x = 0; x < grid.GetLength(0); x++)
                for (int y = 0; y < grid.GetLength(1); y++)
                    if (grid[x, y] == command)
                    {
                        while (list.listChoiceX < x) Press(Keys.Right);
                        while (list.listChoiceX > x) Press(Keys.Left);
                        while (list.listChoiceY < y) Press(Keys.Down);
                        while (list.listChoiceY > y) Press(Keys.Up);
                        Press(Keys.Enter);
                        return;
                    }
            throw new ArgumentException(command);
        }

        /// <summary>Puts the player on a cell (a test's shortcut for walking there).</summary>
        public static void Put(Point cell)
        {
            Gameplay.player.Cell = cell;
            Gameplay.player.setNewPosition();
        }

        /// <summary>Takes the enemies (but those kept) out of the level, so that no other one meets the player.</summary>
        public static void RemoveEnemies(params Enemy[] kept)
        {
            // An enemy sits in both lists, so both are trimmed alike.
            Character.characterList.RemoveAll(c => c is Enemy && !kept.Contains(c));
            Enemy.enemyList.RemoveAll(e => !kept.Contains(e));
        }

        /// <summary>Runs frames until the enemy has just stepped, so it stays put for a while.</summary>
        public void WaitForStep(Enemy enemy)
        {
            Point start = enemy.Cell;
            // Capped at 600 frames (10 s), so an enemy that never moves cannot hang the test; it
            // then returns with the enemy unmoved.
            for (int i = 0; i < 600 && enemy.Cell == start; i++)
                Step();
        }

        /// <summary>Puts the player beside the enemy, just after it stepped, and walks him into it.</summary>
        public void WalkInto(Enemy enemy)
        {
            Face(enemy, new[] { Keys.A, Keys.D, Keys.W, Keys.S });
        }

        /// <summary>Puts the player beside the enemy, just after it stepped, and shoots at it.</summary>
        public void ShootAt(Enemy enemy)
        {
            Face(enemy, new[] { Keys.Left, Keys.Right, Keys.Up, Keys.Down });
        }

        void Face(Enemy enemy, Keys[] towards)
        {
            WaitForStep(enemy);
            // from[i] and towards[i] pair up. A player at +1 on X (right of the enemy) presses the
            // leftward key. The order of towards must stay A/Left, D/Right, W/Up, S/Down.
            Point[] from = { new Point(1, 0), new Point(-1, 0), new Point(0, 1), new Point(0, -1) };
            for (int i = 0; i < towards.Length; i++)
            {
                Point cell = new Point(enemy.Cell.X + from[i].X, enemy.Cell.Y + from[i].Y);
                TypeOfBarrier barrier = Gameplay.map.levelMap[cell.X, cell.Y];
                // OutOfLevel cells count as room to stand.
                if (barrier == TypeOfBarrier.Nothing || barrier == TypeOfBarrier.OutOfLevel)
                {
                    Put(cell);
                    Press(towards[i]);
                    return;
                }
            }
            throw new InvalidOperationException("no room beside the enemy");
        }

        /// <summary>Whether the game was told to end.</summary>
        public bool ExitRequested
        {
            get { return (bool)Field(this, "_shouldExit"); }
        }

        public MainMenu Menu
        {
            get { return (MainMenu)Field(this, "mainMenu"); }
        }

        public Gameplay Play
        {
            get { return (Gameplay)Field(this, "gameplay"); }
        }

        /// <summary>The menuTextShouldSay of a text screen: which of its screens shows.</summary>
        public static byte State(object screen)
        {
            return (byte)Field(screen, "menuTextShouldSay");
        }

        public static string Text(object screen)
        {
            return (string)Field(screen, "currentString");
        }

        public static object Field(object owner, string name)
        {
            // owner may be a Type, for a static field, read with a null target. DeclaredOnly finds
            // only each type's own fields, so the loop climbs base types to reach the private
            // fields of Game1 and Game.
            for (Type type = owner as Type ?? owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(owner is Type ? null : owner);
            }
            throw new MissingFieldException(name);
        }
    }
}
