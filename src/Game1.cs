/*
 * Runs the game loop. Each frame, Update first moves the keyboard and pad states into their
 * previous slots, then hands control to exactly one of three screens: the title until Start or
 * Enter, the gameplay while one exists, and otherwise the main menu. Draw picks the same screen
 * with the same tests. Input states, the chosen player, the sound flags, the safe area and the
 * textures are static, so the rest of the game reads them directly. LoadContent must run before
 * WordWrap, because it loads the font WordWrap measures. DoSaveGame and DoLoadGame move only the
 * unlocked-location table through an XML file.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Bit_Hacker
{
    /// <summary>
    /// The game: reads the input each frame and runs the title, the main menu and the gameplay.
    /// </summary>
    public class Game1 : Game
    {
        /// <summary>
        /// DoSaveGame and DoLoadGame share these names, so changing either means earlier saves are
        /// no longer found.
        /// </summary>
        private const string saveContainer = "Bit-Hacker";
        private const string saveFile = "savegame.sav";

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        static SpriteFont textFont;

        MainMenu mainMenu;
        Gameplay gameplay;

        public static Rectangle safeArea;

        /// <summary>
        /// Keeping both the current and the previous state lets code tell a fresh press (down now,
        /// up last frame) from a held key, as the title's Enter test does.
        /// </summary>
        public static KeyboardState currentKeyState, previousKeyState;
        public static GamePadState currentGamePadState, previousGamePadState;

        public static bool soundOn = true;
        public static bool musicOn = true;

        /// <summary>
        /// The controller that pressed Start on the title; from then on Update reads only this pad.
        /// </summary>
        public static PlayerIndex player = PlayerIndex.One;
        public static bool pressStart = true;

        public static Texture2D trialOne, trialTwo, fillTexture;

        public static StorageDevice device;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // A fixed 1280x720 back buffer; Draw centres its text on x = 640, which is half this
            // width.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            Content.RootDirectory = "Content";
            Window.Title = "Bit-Hacker";
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            safeArea = GraphicsDevice.Viewport.TitleSafeArea;

            textFont = Content.Load<SpriteFont>(Path.Combine("Fonts", "textFont"));
            trialOne = Content.Load<Texture2D>(Path.Combine("Textures", "trialOne"));
            trialTwo = Content.Load<Texture2D>(Path.Combine("Textures", "trialTwo"));
            fillTexture = new Texture2D(GraphicsDevice, 1, 1);
            fillTexture.SetData(new[] { Color.White });

            SoundHelper.Initialize();
            MainMenu.menuMusic = SoundHelper.soundBank.GetCue("music_nostalgia");
            MainMenu.menuMusic.Play();

            // Asks for a storage device and waits for the answer; the save is loaded only when a
            // device comes back.
            device = StorageDevice.EndShowSelector(StorageDevice.BeginShowSelector(null, null));
            if (device != null)
                DoLoadGame(device);
        }

        protected override void Update(GameTime gameTime)
        {
            // Copying current into previous before reading the new state is what makes one frame's
            // press distinct from the next frame's hold.
            previousKeyState = currentKeyState;
            currentKeyState = Keyboard.GetState();
            previousGamePadState = currentGamePadState;
            currentGamePadState = GamePad.GetState(player);

            SoundHelper.Update();

            if (pressStart)
            {
                // the title waits for Start on any pad, or Enter, and keeps who pressed it
                for (PlayerIndex i = PlayerIndex.One; i <= PlayerIndex.Four; i++)
                    if (GamePad.GetState(i).Buttons.Start == ButtonState.Pressed
                        || i == PlayerIndex.One && currentKeyState.IsKeyDown(Keys.Enter) && previousKeyState.IsKeyUp(Keys.Enter))
                    {
                        // Enter counts only for PlayerIndex.One, so keyboard play uses the first
                        // pad's index; Start on pad three sets player to Three, and later frames
                        // read that pad.
                        player = i;
                        // Re-reading the chosen pad now means next frame's previous state belongs
                        // to this pad rather than the pad read at the top of Update.
                        currentGamePadState = GamePad.GetState(player);
                        pressStart = false;
                        // An existing menu is reused rather than rebuilt.
                        if (mainMenu == null)
                            mainMenu = new MainMenu(player);
                        break;
                    }
            }
            else if (gameplay != null)
            {
                gameplay.Update(gameTime);
                if (Gameplay.backToMenu)
                {
                    // The flag is cleared, the player is taken out of the shared character list
                    // and the gameplay is dropped, so the next frame runs the main menu.
                    Gameplay.backToMenu = false;
                    Character.characterList.Remove(Gameplay.player);
                    gameplay = null;
                }
            }
            else
            {
                // Exit is tested before startGamePlay, so if both are set in the same frame the
                // game exits.
                mainMenu.Update(gameTime);
                if (mainMenu.exitGame)
                    Exit();
                else if (mainMenu.startGamePlay)
                {
                    // Clearing the flag stops the next menu frame from starting a second gameplay;
                    // the new one loads its content before its first Update on the next frame.
                    mainMenu.startGamePlay = false;
                    gameplay = new Gameplay();
                    gameplay.LoadContent(Content);
                }
            }

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin();

            if (pressStart)
            {
                string title = "Bit-Hacker";
                string start = "Press Start";
                // Centred by subtracting half the measured width from 640; a 200-pixel-wide title
                // starts at x = 540.
                spriteBatch.DrawString(textFont, title, new Vector2(640 - textFont.MeasureString(title).X / 2, safeArea.Top + 240), new Color(0, 255, 0));
                spriteBatch.DrawString(textFont, start, new Vector2(640 - textFont.MeasureString(start).X / 2, safeArea.Top + 360), Color.White);
            }
            else if (gameplay != null)
                gameplay.Draw(spriteBatch, gameTime, textFont);
            else
                mainMenu.Draw(spriteBatch, gameTime, textFont);

            spriteBatch.End();
            base.Draw(gameTime);
        }

        /// <summary>
        /// Breaks the text at spaces so that no line, started at offset, is wider than width in the text font.
        /// The text's own line breaks stay.
        /// </summary>
        public static string WordWrap(string text, int offset, int width)
        {
            StringBuilder wrapped = new StringBuilder();
            float spaceWidth = textFont.MeasureString(" ").X;
            // Splitting on '\n' first keeps the text's own breaks; each piece is wrapped on its
            // own, with lineWidth starting again at zero.
            string[] lines = text.Split('\n');

            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                    wrapped.Append('\n');

                float lineWidth = 0;
                string[] words = lines[i].Split(' ');
                for (int j = 0; j < words.Length; j++)
                {
                    float wordWidth = textFont.MeasureString(words[j]).X;
                    // The first word of each line is always appended, even when it is wider than
                    // width, so no line comes out empty.
                    if (j > 0)
                    {
                        if (offset + lineWidth + spaceWidth + wordWidth > width)
                        {
                            // The break takes the place of the space, so wrapped lines carry no
                            // trailing space.
                            wrapped.Append('\n');
                            lineWidth = 0;
                        }
                        else
                        {
                            wrapped.Append(' ');
                            lineWidth += spaceWidth;
                        }
                    }
                    wrapped.Append(words[j]);
                    lineWidth += wordWidth;
                }
            }
            return wrapped.ToString();
        }

        /// <summary>
        /// Saves which locations are unlocked.
        /// </summary>
        public static void DoSaveGame(StorageDevice device)
        {
            SaveGameObject data = new SaveGameObject();
            // Only locationUnlocked is written, so nothing else about a run outlives it.
            data.locationUnlocked = LocationList.locationUnlocked;

            // Both using blocks dispose the container and the stream when serialization ends,
            // which closes the file.
            using (StorageContainer container = device.EndOpenContainer(device.BeginOpenContainer(saveContainer, null, null)))
            using (Stream stream = container.CreateFile(saveFile))
                new XmlSerializer(typeof(SaveGameObject)).Serialize(stream, data);
        }

        /// <summary>
        /// Loads the unlocked locations, if a game was saved.
        /// </summary>
        public static void DoLoadGame(StorageDevice device)
        {
            using (StorageContainer container = device.EndOpenContainer(device.BeginOpenContainer(saveContainer, null, null)))
            {
                // With no save file, the unlocked table is left as it was.
                if (!container.FileExists(saveFile))
                    return;

                // The loaded table replaces the current one as a whole.
                using (Stream stream = container.OpenFile(saveFile, FileMode.Open))
                    LocationList.locationUnlocked = ((SaveGameObject)new XmlSerializer(typeof(SaveGameObject)).Deserialize(stream)).locationUnlocked;
            }
        }
    }
}
