/*
 * Runs the in-game screen as a per-frame state machine keyed on the static gameplayState, handing
 * control to the location list, the command list, or the play field. In play, Update checks the
 * pause menu, riddle question, legend, game-over text and normal play in that order, and only the
 * first active one reads input. Draw picks a view in a similar order (legend, riddle, game-over
 * text, play field) and then lays the pause box on top when paused. Shared state is kept in public
 * statics such as player, map, the current riddle and the music cue, so code outside this class
 * can read or set it. LoadContent must run before Update or Draw, because it creates the player,
 * the icon font and the location list. GameOver arms the typed game-over text, and
 * GameOverReturnList clears the shared lists and flags and returns to the location list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Bit_Hacker
{
    /// <summary>
    /// The text-typing members used here are not declared in this class and come from
    /// TextScreenStuff: menuString, lettersToType, animate, currentString, typeLetter,
    /// typeLetterReset, UnderScore and textColor.
    /// </summary>
    class Gameplay : TextScreenStuff
    {
        /// <summary>
        /// Index of the highlighted pause or options row, kept in the range 0 to 2. Each move
        /// clears the old flag in listChoice and sets the new one, so listChoice holds a single
        /// true entry at this index.
        /// </summary>
        sbyte listChoiceY = 0;
        bool[] listChoice = new bool[3];
        /// <summary>
        /// Labels for the three rows of the main pause menu. The options flag decides whether these
        /// or optionsString are drawn.
        /// </summary>
        string[] listString = new string[3];
        /// <summary>
        /// Labels for the three rows of the options view. They are rebuilt whenever sound or music
        /// is toggled, so they show the current Game1 flags.
        /// </summary>
        string[] optionsString = new string[3];
        /// <summary>
        /// Countdown until the next legend animation frame. Draw lowers it only while the legend is
        /// shown, and animateLegend resets it once it reaches zero.
        /// </summary>
        float frameRateTime = frameRate;
        /// <summary>
        /// Frame index shared by every animated legend symbol, so all symbols flip at the same
        /// moment.
        /// </summary>
        byte currentFrame = 0;
        /// <summary>
        /// The black box behind the pause menu. Rows are drawn at its Y plus i times 50, giving
        /// 295, 345 and 395, which all fall inside the 130-pixel height.
        /// </summary>
        Rectangle pauseScreen = new Rectangle(440, 295, 400, 130);

        /// <summary>
        /// When false, Draw leaves out the HUD: inventory, health, ammo, lives, help hint and the
        /// sniff text.
        /// </summary>
        public static bool showStuff = true;
        const sbyte maxChoiceY = 3;
        /// <summary>
        /// Seconds per legend frame. At one third of a second, a two-character symbol flips about
        /// three times a second.
        /// </summary>
        const float frameRate = 1f / 3f;

        public static Player player;
        public static Map map;

        private SpriteFont iconFont;

        public static GameplayState gameplayState;

        public static LocationList locationList;
        public static CommandList commandList;

        /// <summary>
        /// Cleared by GameOverReturnList along with the other shared lists.
        /// </summary>
        public static List<Riddle> riddleList = new List<Riddle>();

        bool showLegend;
        /// <summary>
        /// While true, Update sends A or Enter to answering currentRiddle and Up/Down to choosing
        /// an answer, and Draw shows the question instead of the map.
        /// </summary>
        public static bool RiddleQuestion = false;
        /// <summary>
        /// Set by GameOver. While true, Update types out gameOverText and waits for confirmation
        /// before resetting.
        /// </summary>
        static bool ShowGameOverText = false;

        /// <summary>
        /// Highlighted riddle answer, 0 to 3, matching the four choices Draw shows. It is reset to
        /// 0 after each answer.
        /// </summary>
        sbyte Selection = 0;

        /// <summary>
        /// Game-over message already word-wrapped to the safe area width by GameOver.
        /// </summary>
        static string gameOverText;
        /// <summary>
        /// Letters of the game-over text not yet typed. A value equal to the text length means
        /// typing has not started yet; 0 means the full text is shown.
        /// </summary>
        static int lettersLeft;

        public static Riddle currentRiddle;

        public static Cue gameplayMusic;

        /// <summary>
        /// Shown at the bottom-right corner of the HUD whenever it is non-empty.
        /// </summary>
        public static string sniffString = "";

        /// <summary>
        /// options switches the pause box from the main list to the options list. gamePaused makes
        /// Update handle only menu input, so the world stops updating.
        /// </summary>
        bool options, gamePaused;

        /// <summary>
        /// Creates the starting player, loads the icon font used for map glyphs, fills both menu
        /// label sets, highlights the first pause row and starts in the location list. The camera
        /// is placed on the player's start point before anything is drawn.
        /// </summary>
        public void LoadContent(ContentManager Content)
        {
            player = new Player(new Point(2, 2), new char[] { '1', '0' }, 3, 100);

            iconFont = Content.Load<SpriteFont>(Path.Combine("Fonts", "gameplayFont"));

            listString[0] = "Resume Game";
            listString[1] = "Options";
            listString[2] = "Return to Menu";

            // Built from the current Game1 flags so the options view is correct from the first
            // pause.
            optionsString[0] = "Sound: " + (Game1.soundOn ? "On" : "Off");
            optionsString[1] = "Music: " + (Game1.musicOn ? "On" : "Off");
            optionsString[2] = "<- Back";

            listChoice[0] = true;

            Camera.SetPosition(player.Position);
            gameplayState = GameplayState.LocationList;

            locationList = new LocationList();
        }

        public static bool backToMenu = false;

        /// <summary>
        /// Every button test below is edge-triggered: pressed this frame and released the last, so
        /// holding a key fires once. Because &amp;&amp; binds tighter than ||, each test reads as a
        /// gamepad edge or a keyboard edge.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (gameplayState == GameplayState.Gameplay)
            {
                // Turning music off in the options pauses the running cue instead of stopping it,
                // so it can resume later.
                if (!Game1.musicOn && gameplayMusic != null && gameplayMusic.IsPlaying)
                {
                    gameplayMusic.Pause();
                }
                // Entering play stops the menu music at once so the two tracks never overlap.
                if (MainMenu.menuMusic.IsPlaying)
                    MainMenu.menuMusic.Stop(AudioStopOptions.Immediate);

                // Starts or resumes the gameplay cue when music is on. If Play throws, for example
                // on a cue that was already started and is now paused, Resume is used instead.
                if ((!gameplayMusic.IsPlaying || gameplayMusic.IsPaused) && Game1.musicOn)
                {
                    try
                    {
                        gameplayMusic.Play();
                    }
                    catch
                    {
                        gameplayMusic.Resume();
                    }
                }

                // The pause menu takes priority over riddles, the legend, game-over text and
                // normal play. None of those run while paused.
                if (gamePaused)
                {
                    if (Game1.currentGamePadState.DPad.Down == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.DPad.Down == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Down) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Down))
                    {
                        // Stays clamped on the last row, 2; moving past the end plays no sound.
                        if (listChoiceY >= 2)
                            listChoiceY = 2;
                        else
                        {
                            listChoice[listChoiceY] = false;
                            listChoiceY++;
                            listChoice[listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    else
                        if (Game1.currentGamePadState.DPad.Up == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.DPad.Up == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Up) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Up))
                    {
                        // Stays clamped on the first row.
                        if (listChoiceY <= 0)
                            listChoiceY = 0;
                        else
                        {
                            listChoice[listChoiceY] = false;
                            listChoiceY--;
                            listChoice[listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    else if (Game1.currentGamePadState.Buttons.Start == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.Start == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Escape) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Escape))
                    {
                        // Start or Escape closes the pause box and moves the highlight back to row
                        // 0. The options flag is reset when the menu is next opened from play.
                        gamePaused = !gamePaused;
                        listChoice[listChoiceY] = false;
                        listChoiceY = 0;
                        listChoice[listChoiceY] = true;
                        SoundHelper.PlaySound("correctAnswer");
                    }

                    // This is a separate if, not an else-if, so a confirm press is still seen in a
                    // frame that also had a navigation press.
                    if (Game1.currentGamePadState.Buttons.A == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.A == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Enter) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Enter))
                    {
                        if (!options)
                        {
                            // Main list: 0 resumes, 1 opens the options, and 2 resets everything
                            // through GameOverReturnList and drops the pause so the location list
                            // is not covered.
                            switch (listChoiceY)
                            {
                                case 0:
                                    gamePaused = false;
                                    break;
                                case 1:
                                    options = true;
                                    break;
                                case 2:
                                    GameOverReturnList();
                                    gamePaused = false;
                                    break;
                            }
                            // The cursor goes back to the top after any main-list choice, so the
                            // options list opens on row 0.
                            listChoice[listChoiceY] = false;
                            listChoiceY = 0;
                        }
                        else
                        {
                            // Options list: rows 0 and 1 flip the sound and music flags and
                            // rewrite their labels, and row 2 returns to the main list at row 0.
                            switch (listChoiceY)
                            {
                                case 0:
                                    Game1.soundOn = !Game1.soundOn;
                                    if (Game1.soundOn)
                                        optionsString[0] = "Sound: On";
                                    else
                                        optionsString[0] = "Sound: Off";
                                    break;
                                case 1:
                                    Game1.musicOn = !Game1.musicOn;
                                    if (Game1.musicOn)
                                        optionsString[1] = "Music: On";
                                    else
                                        optionsString[1] = "Music: Off";
                                    break;
                                case 2:
                                    options = false;
                                    listChoice[listChoiceY] = false;
                                    listChoiceY = 0;
                                    break;
                            }

                        }
                        // Sets the highlight again at whatever row the branch above left, which
                        // keeps listChoice in step with listChoiceY.
                        listChoice[listChoiceY] = true;
                        SoundHelper.PlaySound("correctAnswer");
                    }
                }
                else if (RiddleQuestion)
                {
                    // Confirming submits Selection to the riddle. Any answer clears
                    // RiddleQuestion, so the question closes whether it was right or wrong.
                    if (Game1.currentGamePadState.Buttons.A == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.A == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Enter) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Enter))
                    {
                        if (currentRiddle.CorretOrIncorrect(Selection))
                        {
                            RiddleQuestion = false;

                        }
                        else
                        {
                            // A wrong answer uses up the held ipspoof command instead of a life.
                            // Only with no ipspoof does the player lose a life.
                            RiddleQuestion = false;
                            if (CommandList.commandList.Contains("ipspoof"))
                            {
                                CommandList.commandList.Remove("ipspoof");
                            }
                            else
                                player.LoseALife();

                            // A pending firewall penalty costs one more life on top of the case
                            // above. Example: with ipspoof held and the flag set, ipspoof is used
                            // and one life is lost. With no ipspoof and the flag set, two lives
                            // are lost.
                            if (player.loseExtraLifeFromFirewall)
                            {
                                player.loseExtraLifeFromFirewall = false;
                                player.LoseALife();
                                CommandList.commandList.Remove("ipspoof");
                            }

                        }
                        Selection = 0;
                    }
                    else if (Game1.currentGamePadState.DPad.Down == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.DPad.Down == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Down) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Down))
                    {
                        // Bounded to 3 because Draw shows exactly four choices.
                        if (Selection < 3)
                            Selection += 1;
                    }
                    else if (Game1.currentGamePadState.DPad.Up == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.DPad.Up == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Up) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Up))
                    {
                        if (Selection > 0)
                            Selection -= 1;
                    }
                }
                else if (showLegend)//goes to legend
                {
                    // The legend closes on A, Start or Enter and reopens only from normal play.
                    if (Game1.currentGamePadState.Buttons.A == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.A == ButtonState.Released || 
                        Game1.currentGamePadState.Buttons.Start == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.Start == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Enter) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Enter))
                        showLegend = false;
                }
                else if (ShowGameOverText)
                {
                    // Typing phase. On the first frame the full text is handed to the inherited
                    // animate through menuString and lettersToType. After that, lettersLeft copies
                    // whatever lettersToType animate leaves.
                    if (lettersLeft > 0)//animates gets all letters
                    {
                        if (lettersLeft == gameOverText.Length)//first show
                        {
                            menuString = gameOverText;
                            lettersToType = lettersLeft;
                        }

                        animate(gameTime);

                        lettersLeft = lettersToType;

                        if (Game1.currentGamePadState.Buttons.A == 
                            Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                            && Game1.previousGamePadState.Buttons.A == ButtonState.Released || 
                            Game1.currentGamePadState.Buttons.Start == 
                            Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                            && Game1.previousGamePadState.Buttons.Start == ButtonState.Released
                             || Game1.currentKeyState.IsKeyDown(Keys.Enter) 
                            && Game1.previousKeyState.IsKeyUp(Keys.Enter))//instead of waiting show all text
                        {
                            // Skips the typing: both counters are zeroed, the whole text is shown,
                            // and the per-letter timer is reset so the next typed text starts
                            // cleanly.
                            lettersLeft = lettersToType = 0;
                            currentString = menuString;
                            typeLetter = typeLetterReset;
                        }
                    }
                    else
                    {
                        if (Game1.currentGamePadState.Buttons.A == 
                            Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                            && Game1.previousGamePadState.Buttons.A == ButtonState.Released 
                            || Game1.currentGamePadState.Buttons.Start == 
                            Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                            && Game1.previousGamePadState.Buttons.Start == ButtonState.Released 
                            || Game1.currentKeyState.IsKeyDown(Keys.Enter) 
                            && Game1.previousKeyState.IsKeyUp(Keys.Enter))//before looking back to Main menu
                        {
                            // The typed string is cleared first so later typed text does not start
                            // with the old message. The reset then sends play back to the location
                            // list.
                            currentString = "";
                            GameOverReturnList();
                        }
                    }
                }
                else//other option
                {
                    // Normal play. Start or Escape opens the pause box, always on the main list at
                    // row 0.
                    if (Game1.currentGamePadState.Buttons.Start == Microsoft.Xna.Framework.Input.ButtonState.Pressed 
                        && Game1.previousGamePadState.Buttons.Start == ButtonState.Released 
                        || Game1.currentKeyState.IsKeyDown(Keys.Escape) 
                        && Game1.previousKeyState.IsKeyUp(Keys.Escape))
                    {
                        gamePaused = !gamePaused;
                        options = false;
                        listChoice[listChoiceY] = false;
                        listChoiceY = 0;
                        listChoice[listChoiceY] = true;
                        SoundHelper.PlaySound("correctAnswer");
                    }
                    else
                    {
                        // The right trigger only has to be held in this frame and the one before,
                        // so it is not edge-triggered like the L key. Holding it keeps setting the
                        // flag.
                        if (Game1.currentGamePadState.Triggers.Right > 0 
                            && Game1.previousGamePadState.Triggers.Right > 0 
                            || Game1.currentKeyState.IsKeyDown(Keys.L) 
                            && Game1.previousKeyState.IsKeyUp(Keys.L))
                        {
                            showLegend = true;
                        }

                        // Walking the list backwards lets an entry remove itself during its Update
                        // without the loop skipping another entry. An exception from one entry is
                        // swallowed, and the rest still update.
                        for (int i = Character.characterList.Count - 1; i >= 0; i--)//update character list
                        {
                            try
                            {
                                Character.characterList[i].Update(gameTime);
                            }
                            catch { }
                        }

                        // The order each frame is characters, then the player, then interactive
                        // objects, then bullets.
                        player.UpdatePlayer(Game1.player, gameTime);

                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)//update Interactive Objects
                        {
                            try 
                            {
                                InteractiveObject.intObjList[i].Update(gameTime);
                            }
                            catch{}
                        }

                        for (int i = Bullet.bulletList.Count - 1; i >= 0; i--)//Update Bullets
                        {
                            try
                            {
                                Bullet.bulletList[i].Update(gameTime);
                            }
                            catch { }
                        }
                    }

                }
            }
            else if (gameplayState == GameplayState.LocationList)
            {
                // The location list returns the next state each frame. When it moves to the
                // command list, that list gets a fresh all-false grid sized by the location list's
                // listChoiceX by listChoiceY.
                gameplayState = locationList.Update(gameTime);
                if (gameplayState == GameplayState.CommandList)
                {
                    commandList.SetLocation(new bool[locationList.listChoiceX, locationList.listChoiceY]);
                }
            }
            else if (gameplayState == GameplayState.CommandList)
            {
                // The command list decides when to leave its own state by returning a different
                // value.
                gameplayState = commandList.Update(gameTime);
            }
            
        }
        /// <summary>
        /// Returns the character for the shared currentFrame and advances the frame only when the
        /// timer has run out. In one Draw, the first call that sees the timer at zero resets it to
        /// one third of a second and steps the frame, for example from 0 to 1. Later calls in the
        /// same Draw see a positive timer and use index 1 too. Each symbol array here has two
        /// entries, so the index wraps between 0 and 1.
        /// </summary>
        private string animateLegend(GameTime gameTime, char[] symbol)
        {
            string str = "" + symbol[currentFrame];
            if (frameRateTime <= 0)
            {
                frameRateTime = frameRate;
                currentFrame++;
                if (currentFrame >= symbol.Length)
                    currentFrame = 0;
                str = "" + symbol[currentFrame];
            }

            return str;
        }

        /// <summary>
        /// Draws the view that matches gameplayState. In play, the legend comes before the riddle
        /// and the riddle before the map. The pause box is drawn last, over whatever view was
        /// chosen.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, GameTime gameTime, SpriteFont textFont)
        {
            if (gameplayState == GameplayState.Gameplay)
            {
                if (showLegend)
                {
                    // Wrap width for the legend text, so the paragraph stays inside the safe area.
                    int maxWidth = Game1.safeArea.Width;

                    spriteBatch.DrawString(textFont, Game1.WordWrap(
                        "In Game, If an item is green, then it's yours. " +
                        "The letters in the \"inventory\" in the upper right corner " +
                        "are for your items and how to use them. " +
                        "Push Back to hide the legend and inventory."
                        , 0, maxWidth), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), Color.Green);
                    // Legend rows sit 24 pixels apart starting 130 pixels below the safe area top.
                    // Symbols start at the left edge, and each label is 192 pixels to the right.
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { 'S', 'Z' }), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130), Color.Yellow);
                    spriteBatch.DrawString(textFont, "-> Spyware", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130), Color.Green);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { 'X', '+' }), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 24), Color.Red);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '@', 'O' }), new Vector2(Game1.safeArea.Left + 24, Game1.safeArea.Top + 130 + 24), Color.Red);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '#', '&' }), new Vector2(Game1.safeArea.Left + 48, Game1.safeArea.Top + 130 + 24), Color.Red);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '=', '-' }), new Vector2(Game1.safeArea.Left + 72, Game1.safeArea.Top + 130 + 24), Color.Red);
                    spriteBatch.DrawString(textFont, "-> Virus", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 24), Color.Green);
                    spriteBatch.DrawString(textFont, "X", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 48), Color.Red);
                    spriteBatch.DrawString(textFont, "XXXXX", new Vector2(Game1.safeArea.Left + 24, Game1.safeArea.Top + 130 + 48), Color.DarkRed);
                    spriteBatch.DrawString(textFont, "-> Worm", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 48), Color.Green);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '0', '1' }), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 72), Color.Red);
                    spriteBatch.DrawString(textFont, "-> Player / Hacker", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 72), Color.Green);
                    spriteBatch.DrawString(textFont, "•", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 120), Color.Blue);
                    spriteBatch.DrawString(textFont, "-> Bullet", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 120), Color.Green);
                    spriteBatch.DrawString(textFont, "X", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 144), Color.DimGray);
                    spriteBatch.DrawString(textFont, "-> Wall", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 144), Color.Green);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '$', '*' }), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 168), Color.Orange);
                    spriteBatch.DrawString(textFont, "-> Firewall", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 168), Color.Green);
                    spriteBatch.DrawString(textFont, animateLegend(gameTime, new char[] { '#', '*' }), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 192), Color.Bisque);
                    spriteBatch.DrawString(textFont, "-> Encryption", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 192), Color.Green);
                    spriteBatch.DrawString(textFont, "T", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 216), Color.Red);
                    spriteBatch.DrawString(textFont, "-> Trap", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 216), Color.Green);
                    spriteBatch.DrawString(textFont, "B", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 240), Color.Red);
                    spriteBatch.DrawString(textFont, "-> Port", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 240), Color.Green);
                    spriteBatch.DrawString(textFont, "H", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 264), Color.Green);
                    spriteBatch.DrawString(textFont, "-> Home Server", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 264), Color.Green);
                    spriteBatch.DrawString(textFont, "E", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 288), Color.White);
                    spriteBatch.DrawString(textFont, "-> Exit Server", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 288), Color.Green);
                    spriteBatch.DrawString(textFont, "<^>V", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 312), Color.LightGoldenrodYellow);
                    spriteBatch.DrawString(textFont, "-> Arrows", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 312), Color.Green);
                    spriteBatch.DrawString(textFont, "?", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 336), Color.Coral);
                    spriteBatch.DrawString(textFont, "-> Firewall Question", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 336), Color.Green);
                    spriteBatch.DrawString(textFont, "?", new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 130 + 360), Color.Khaki);
                    spriteBatch.DrawString(textFont, "-> Encryption Question", new Vector2(Game1.safeArea.Left + 192, Game1.safeArea.Top + 130 + 360), Color.Green);
                    
                    // The legend timer is lowered only after all symbols are drawn and only while
                    // the legend is open, so the animation stops while it is hidden.
                    if (frameRateTime > 0)
                        frameRateTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;

                    spriteBatch.DrawString(textFont, "-> Back to Game" + UnderScore(gameTime), new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48), Color.White);
                }
                else if (RiddleQuestion)
                {
                    // Text is centred horizontally on x = 640 by subtracting half its measured
                    // width.
                    spriteBatch.DrawString(textFont, currentRiddle.Question, new Vector2(640 - textFont.MeasureString(currentRiddle.Question).X / 2, Game1.safeArea.Top + 120), textColor);

                    // The four choices sit on rows 9 to 12 at 24 pixels each, that is 216, 240,
                    // 264 and 288 pixels below the safe area top. Width is measured without the
                    // underscore cursor, so the selected line does not shift. The selected choice
                    // turns white, or dark orange if its own colour is red.
                    for (int i = 0; i < 4; i++)
                    {
                        spriteBatch.DrawString(textFont,
                            Selection == i ?
                            currentRiddle.Choices[i] + UnderScore(gameTime) : currentRiddle.Choices[i],
                            new Vector2(640 - textFont.MeasureString(currentRiddle.Choices[i]).X / 2,
                                Game1.safeArea.Top + (24 * (i + 9))),
                            Selection == i ?
                            currentRiddle.ChoiceColor[i] == Color.Red ?
                            Color.DarkOrange
                            : Color.White : currentRiddle.ChoiceColor[i]);
                    }
                }
                else
                {
                    if (ShowGameOverText)
                    {
                        // A typing cursor follows the text until every letter is typed. After
                        // that, a Continue prompt appears six rows down.
                        spriteBatch.DrawString(textFont, lettersLeft > 0 ? currentString + UnderScore(gameTime) : currentString, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
                        if (lettersLeft <= 0)
                            spriteBatch.DrawString(textFont, "-> Continue" + UnderScore(gameTime), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + (24 * 6)), Color.White);

                    }
                    else
                    {
                        // The map is drawn first, then characters, interactive objects and bullets
                        // in that order, each with the icon font.
                        map.Draw(spriteBatch, iconFont);

                        //Draw Character list
                        for (int i = Character.characterList.Count - 1; i >= 0; i--)
                        {
                            Character.characterList[i].Draw(spriteBatch, iconFont);
                        }
                        //draw interactive objects
                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                        {
                            InteractiveObject.intObjList[i].Draw(spriteBatch, iconFont);
                        }

                        //draw bullets
                        for (int i = Bullet.bulletList.Count - 1; i >= 0; i--)
                        {
                            Bullet.bulletList[i].Draw(spriteBatch, iconFont);
                        }

                        if (showStuff)
                        {

                            if (player.ShootMissile)
                                spriteBatch.DrawString(textFont, "!!Missile Activated!!", new Vector2(Game1.safeArea.Left + 24, Game1.safeArea.Top + 24), Color.White);

                            // A 260 by 100 panel of black at 75 percent opacity sits behind the
                            // inventory in the top-right corner.
                            spriteBatch.Draw(Game1.fillTexture, new Rectangle(Game1.safeArea.Right - 260, Game1.safeArea.Top, 260, 100), new Color(0, 0, 0) * 0.75f);
                            spriteBatch.DrawString(textFont, "Inventory:", new Vector2(Game1.safeArea.Right - 260, Game1.safeArea.Top), Color.White);
                            // Inventory icons line up leftwards from the right edge, each offset
                            // by a multiple of its own glyph width. For example, if "X" measures
                            // 20 pixels, the trap icon starts 40 pixels left of the edge.
                            if (player.Missiles > 0)
                                spriteBatch.DrawString(iconFont, "Y", new Vector2(Game1.safeArea.Right - iconFont.MeasureString("Y").X, Game1.safeArea.Top + 10), Color.Yellow);
                            if (player.Traps > 0)
                                spriteBatch.DrawString(iconFont, "X", new Vector2(Game1.safeArea.Right - iconFont.MeasureString("X").X * 2, Game1.safeArea.Top + 10), Color.Blue);
                            if (player.hasSneak)
                                spriteBatch.DrawString(iconFont, "B", new Vector2(Game1.safeArea.Right - iconFont.MeasureString("B").X * 3, Game1.safeArea.Top + 10), Color.Red);
                            if (player.canTeleport)
                                spriteBatch.DrawString(iconFont, "A", new Vector2(Game1.safeArea.Right - iconFont.MeasureString("A").X * 4, Game1.safeArea.Top + 10), Color.Green);

                            // Encryption health appears only while at least one of its two values
                            // is positive. Firewall health is always shown, even at zero.
                            if (HomeEncryption.health > 0 || HomeEncryption.healthTwo > 0)
                                spriteBatch.DrawString(textFont, "Encryption(s) Health: " + (HomeEncryption.health + HomeEncryption.healthTwo), new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - (24 * 5)), textColor);
                            spriteBatch.DrawString(textFont, "Firewall(s) Health: " + (HomeFirewall.health + HomeFirewall.healthTwo), new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - (24 * 4)), textColor);
                            spriteBatch.DrawString(textFont, "Ammo: " + player.Bullets + ", Traps: " + player.Traps, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - (24 * 3)), textColor);
                            // Displays one less than the player's Lives value.
                            spriteBatch.DrawString(textFont, "Lives Left: " + (player.Lives - 1), new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - (24 * 2)), textColor);
                            spriteBatch.DrawString(textFont, "Press RT -> Help", new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - (24 * 1)), textColor);

                            // Right- and bottom-aligned by subtracting the measured size of the
                            // text.
                            if (sniffString.Length > 0)
                                spriteBatch.DrawString(textFont, sniffString, new Vector2(Game1.safeArea.Right - textFont.MeasureString(sniffString).X, Game1.safeArea.Bottom - textFont.MeasureString(sniffString).Y), Color.White);
                        }
                    }
                }
                
                // Checked after the views above, so the pause box and its rows cover the scene.
                if (gamePaused)
                {
                    spriteBatch.Draw(Game1.fillTexture, pauseScreen, Color.Black);

                    for (int i = 0; i < 3; i++)
                    {

                        // The highlighted row gets an underscore cursor and white text, and the
                        // others use textColor. Centring uses the label without the cursor.
                        spriteBatch.DrawString(textFont, 
                            listChoice[i] ? 
                            (options ? optionsString[i] : listString[i]) + UnderScore(gameTime) 
                            : (options ? optionsString[i] : listString[i]), 
                            new Vector2(
                                640 - textFont.MeasureString(options ? optionsString[i] : listString[i]).X / 2, 
                                pauseScreen.Y + (i * 50)), 
                            listChoice[i] ? 
                            Color.White : textColor);
                    }
                }

            }
            else if (gameplayState == GameplayState.LocationList)
            {
                locationList.Draw(spriteBatch, gameTime, textFont);
            }
            else if (gameplayState == GameplayState.CommandList)
            {
                commandList.Draw(spriteBatch, gameTime, textFont);
            }
        }

        /// <summary>
        /// Static, so any code can end the run. The parameter hides the field, so the field is
        /// reached through the class name. The wrapped text's length seeds lettersLeft, which makes
        /// Update start typing on its next frame. An empty message gives 0 and goes straight to the
        /// Continue prompt.
        /// </summary>
        public static void GameOver(string gameOverText)
        {
            Gameplay.gameOverText = Game1.WordWrap(gameOverText, 0, Game1.safeArea.Width);
            ShowGameOverText = true;
            lettersLeft = Gameplay.gameOverText.Length;
        }

        /// <summary>
        /// Puts shared game state back to a fresh run: every shared list is cleared, a new player
        /// is created, the home defence values and speed or ammo modifiers are zeroed, and the
        /// state returns to the location list. The gameplay cue is stopped, and a new menu music
        /// cue is fetched from the sound bank and started. The next switch to play stops that cue
        /// again.
        /// </summary>
        private void GameOverReturnList()
        {
            InteractiveObject.intObjList.Clear();
            Character.characterList.Clear();
            Enemy.enemyList.Clear();
            Bullet.bulletList.Clear();
            riddleList.Clear();
            CommandList.commandList.Clear();

            player = new Player(Point.Zero, new char[] { '1', '0' }, 3, 100);
            gameplayMusic.Stop(AudioStopOptions.Immediate);
            ShowGameOverText = false;

            // The location list takes over on the next Update, and a new LocationList is built so
            // its choices start over.
            gameplayState = GameplayState.LocationList;

            locationList = new LocationList();

            Enemy.canBypassPlayerFirewall = false;
            Enemy.canBypassPlayerEncryption = false;

            HomeFirewall.health = 0;
            HomeFirewall.healthTwo = 0;
            HomeEncryption.health = 0;
            HomeEncryption.healthTwo = 0;
            EnemyFirewall.bulletsDestroy = false;

            Virus.doubleSpeed = false;
            Worm.doubleSpeed = false;

            Player.halfAmmo = false;
            Player.doubleAmmo = false;

            gameplayMusic.Stop(AudioStopOptions.Immediate);
            MainMenu.menuMusic = null;
            MainMenu.menuMusic = SoundHelper.soundBank.GetCue("music_nostalgia");
            MainMenu.menuMusic.Play();
        }
    }
}
