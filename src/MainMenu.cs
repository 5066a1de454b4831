/*
 * Runs a terminal-style main menu whose screens are picked by the inherited number
 * menuTextShouldSay: 0 types the boot and login text, 1 types a welcome, 2 is the main menu, and
 * 3, 4, 5, 6 and 8 are the start, tutorial, purchase, controls and credits screens. Each frame,
 * Update advances the typing animation, runs a two-second pause after the boot text, reads
 * edge-triggered pad and keyboard input and changes the screen number. Every change of screen
 * number is followed by ChangeMenuString, which loads that screen's text either for typing or for
 * instant display. Draw renders the text plus that screen's option rows. Other code sees the
 * results through the public startGamePlay and exitGame flags.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Bit_Hacker.Extensions;

namespace Bit_Hacker
{
    /// <summary>
    /// The typing state used here but not declared here (menuString, currentString, lettersToType,
    /// typeLetter, menuTextShouldSay) comes from the base class TextScreenStuff.
    /// </summary>
    class MainMenu : TextScreenStuff
    {
        /// <summary>
        /// Static, so a gamertag read by one instance stays for later ones; it remains "User" if no
        /// lookup ever succeeds.
        /// </summary>
        public static string gamerTag = "User";

        /// <summary>
        /// Set only when "Begin Hacking" is confirmed on screen 3; nothing in this class clears it.
        /// </summary>
        public bool startGamePlay = false;

        /// <summary>
        /// Set by the log-out row outside trial mode, or by the log-out row on the purchase screen;
        /// nothing in this class clears it.
        /// </summary>
        public bool exitGame = false;

        /// <summary>
        /// Seconds the fully typed boot text stays on screen before the welcome text starts typing.
        /// </summary>
        private const float initTimerReset = 2.0f;

        /// <summary>
        /// True while the boot text sits fully typed, which lets Update run the countdown.
        /// </summary>
        public bool initializeComplete;

        /// <summary>
        /// Main menu labels are indexed by their draw order in Draw, not by field order: 0 start, 1
        /// tutorial, 2 credits, 3 controls, 4 log out.
        /// </summary>
        private string newGame = "-> Start Hacking";

        private string tutorial = "-> Learn to Hack";

        private string credits = "-> Bit-Hacker Systems Info.";

        private string quit = "-> Log Out of Bit-Hacker Systems";

        private string controls = "-> Controls for Bit-Hacker Systems";

        /// <summary>
        /// Row 0 on screen 3. goBack is row 1 there and the only row on screens 4, 6 and 8.
        /// </summary>
        private string playGo = "-> Begin Hacking";

        /// <summary>
        /// Drawn unchanged on screen 8 in the place of currentString, which ChangeMenuString leaves
        /// empty for that screen.
        /// </summary>
        private string creditsText = "A Sample Studio Game\n\nGame Designer and Programmer: Alex Doe\nCover Art: Jamie Roe\nSound Effects: Alex Doe\n\nMusic:\nMenus -> Nostalgia! by Composer One\nEasy -> 8-bit Frolic by Composer Two\nEasy-Medium -> 8-bit Tomb Hacker by Composer Three\nMedium -> Bit-revenge by Composer Four\nMedium-Hard -> Lost Snes Game by Composer Five\nHard -> 12121 by Composer Six";

        private string goBack = "-> Previous Menu";

        /// <summary>
        /// Row 0 of the purchase screen (5), where quit is row 1.
        /// </summary>
        private string purchaseGame = "-> Purchase for only 80ms Points";

        /// <summary>
        /// Highlighted row. changeMenuSelected clamps it to at most 0–4, and SelectMenuOption sets
        /// it back to 0 on every selection.
        /// </summary>
        private sbyte currentMenuOption = 0;

        /// <summary>
        /// Tutorial page on screen 4. Page 0 is the text from ChangeMenuString; pages 1 and 2 come
        /// from nextTutorialChapter.
        /// </summary>
        private sbyte tutChapter = 0;

        /// <summary>
        /// Counts down from initTimerReset. It is reset only in the constructor and when back is
        /// pressed on the main menu.
        /// </summary>
        private float initTimer;

        public static Cue menuMusic;

        /// <summary>
        /// Arms the pause timer, tries the gamertag lookup and builds the current screen's text.
        /// getGamerTag already rebuilds the text on success; the second call covers a failed
        /// lookup. lettersToType is taken from the full menuString length so the whole text gets
        /// typed.
        /// </summary>
        public MainMenu(PlayerIndex player)
        {
            initTimer = initTimerReset;
            getGamerTag(player);
            ChangeMenuString();
            lettersToType = menuString.Length;
        }

        /// <summary>
        /// Called once per frame. The order matters: typing advances first, then the boot pause,
        /// then the automatic move from welcome to menu, then input. A change made by animate is
        /// therefore seen by the checks below in the same frame.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (lettersToType > 0)
            {
                animate(gameTime);
            }
            else
            {
                // Set on every frame while screen 0 is fully typed. It stops firing once the
                // countdown below moves off screen 0.
                if (menuTextShouldSay == 0)
                {
                    initializeComplete = true;
                }
            }

            if (initializeComplete)
            {
                // At 60 frames per second each frame subtracts about 0.0167, so the 2.0 seconds
                // run out after about 120 frames.
                initTimer -= (float)(gameTime.ElapsedGameTime.TotalSeconds);

                if (initTimer <= 0)
                {
                    // Leaves the boot screen. The welcome text then starts typing from an empty
                    // currentString.
                    initializeComplete = false;
                    menuTextShouldSay = 1;
                    ChangeMenuString();
                }
            }

            // Once the welcome text is fully typed, the screen switches to the menu. Screen 2 puts
            // the same welcome text straight into currentString, so nothing retypes visibly and
            // only the option rows appear.
            if (menuTextShouldSay == 1 && lettersToType == 0)
            {
                menuTextShouldSay = 2;
                ChangeMenuString();
            }

            // While letters remain, menu input is ignored and A, Start or Enter completes the text
            // at once. Only a later press, after typing has ended, selects a row.
            if (lettersToType > 0)
            {
                //instant reveal of text
                if ((Game1.currentGamePadState.Buttons.A == ButtonState.Pressed && Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                    (Game1.currentGamePadState.Buttons.Start == ButtonState.Pressed && Game1.previousGamePadState.Buttons.Start == ButtonState.Released) ||
                    Game1.currentKeyState.IsKeyDown(Keys.Enter) && Game1.previousKeyState.IsKeyUp(Keys.Enter))
                {
                    // Ends the typing animation: no letters are left, the whole target string is
                    // shown and typeLetter goes back to typeLetterReset.
                    lettersToType = 0;
                    currentString = menuString;
                    typeLetter = typeLetterReset;
                }
            }
            else
            {
                // Screens 0 and 1 take no menu input; they advance only through typing and the
                // timer.
                if (menuTextShouldSay > 1)
                {
                    // Every check is edge-triggered (pressed now, released on the previous frame),
                    // so holding a button acts only once.
                    if ((Game1.currentGamePadState.Buttons.A == ButtonState.Pressed && Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                        (Game1.currentKeyState.IsKeyDown(Keys.Enter) && Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                    {
                        SoundHelper.PlaySound("correctAnswer");

                        // forward=true means confirm; the B/Escape path passes false.
                        SelectMenuOption(true);
                    }
                    else if ((Game1.currentGamePadState.Buttons.B == ButtonState.Pressed && Game1.previousGamePadState.Buttons.B == ButtonState.Released) ||
                        (Game1.currentKeyState.IsKeyDown(Keys.Escape) && Game1.previousKeyState.IsKeyUp(Keys.Escape)))
                    {
                        // On the main menu, back sets Game1.pressStart, re-arms the two-second
                        // timer and reloads the screen 0 text so the boot sequence types again.
                        if (menuTextShouldSay == 2)
                        {
                            Game1.pressStart = true;
                            initTimer = initTimerReset;
                            menuTextShouldSay = 0;
                            ChangeMenuString();
                        }
                        else
                        {
                            // On every sub-screen, SelectMenuOption with forward=false returns to
                            // the main menu without starting play, exiting or opening the
                            // marketplace.
                            SelectMenuOption(false);
                        }
                    }
                    else if ((Game1.currentGamePadState.DPad.Down == ButtonState.Pressed && Game1.previousGamePadState.DPad.Down == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Down) && Game1.previousKeyState.IsKeyUp(Keys.Down)))
                    {
                        
                        // The row may step past the last one; changeMenuSelected clamps it back
                        // and then plays no sound.
                        currentMenuOption++;

                        changeMenuSelected();
                    }
                    else if ((Game1.currentGamePadState.DPad.Up == ButtonState.Pressed && Game1.previousGamePadState.DPad.Up == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Up) && Game1.previousKeyState.IsKeyUp(Keys.Up)))
                    {
                        
                        currentMenuOption--;

                        changeMenuSelected();
                    }
                }
            }

            // Kept apart from the block above so that X works on the tutorial even while its text
            // is still typing.
            if (menuTextShouldSay == 4)
            {
                if (((Game1.currentGamePadState.Buttons.X == ButtonState.Pressed && Game1.previousGamePadState.Buttons.X == ButtonState.Released) ||
                    (Game1.currentKeyState.IsKeyDown(Keys.X) && Game1.previousKeyState.IsKeyUp(Keys.X))))
                {
                    // The first X during typing only completes the page, using tutTypeLetterReset
                    // rather than typeLetterReset. The next X turns the page.
                    if (lettersToType > 0)
                    {
                        lettersToType = 0;
                        currentString = menuString;
                        typeLetter = tutTypeLetterReset;
                    }
                    else
                    {
                        nextTutorialChapter();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the static gamerTag with the tag of the gamer signed in on the given
        /// controller, then rebuilds the text so the boot line shows it. Any exception from the
        /// lookup is swallowed and the previous tag is kept.
        /// </summary>
        public void getGamerTag(PlayerIndex player)
        {
            try
            {
                gamerTag = Gamer.SignedInGamers[player].Gamertag;
                ChangeMenuString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Screens 0 and 1 draw the typed text followed by UnderScore(gameTime); all other screens
        /// draw currentString plain. A per-screen block then adds the option rows. The selected row
        /// is drawn white with the UnderScore suffix, and the others in textColor. Main-menu rows
        /// start 96 pixels below the safe-area top and are 24 pixels apart. Single-row screens
        /// place Go Back 48 pixels above the safe-area bottom.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, GameTime gameTime, SpriteFont font)
        {
            if (menuTextShouldSay == 0 || menuTextShouldSay == 1)
            {
                spriteBatch.DrawString(font, currentString + UnderScore(gameTime), new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
            }
            else
            {
                spriteBatch.DrawString(font, currentString, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
            }

            // Screens 0, 1 and any unlisted value draw no option rows.
            switch (menuTextShouldSay)
            {
                case 2:
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? newGame + UnderScore(gameTime) : newGame, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 96), currentMenuOption == 0 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 1 ? tutorial + UnderScore(gameTime) : tutorial, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 120), currentMenuOption == 1 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 2 ? credits + UnderScore(gameTime) : credits, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 144), currentMenuOption == 2 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 3 ? controls + UnderScore(gameTime) : controls, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 168), currentMenuOption == 3 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 4 ? quit + UnderScore(gameTime) : quit, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 192), currentMenuOption == 4 ? Color.White : textColor);
                    break;

                case 3:
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? playGo + UnderScore(gameTime) : playGo, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 96), currentMenuOption == 0 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 1 ? goBack + UnderScore(gameTime) : goBack, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top + 120), currentMenuOption == 1 ? Color.White : textColor);
                    break;

                case 4:
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? goBack + UnderScore(gameTime) : goBack, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48), currentMenuOption == 0 ? Color.White : textColor);
                    break;

                case 6:
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? goBack + UnderScore(gameTime) : goBack, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48), currentMenuOption == 0 ? Color.White : textColor);
                    break;

                case 8:
                    // currentString is empty on this screen, so the credits drawn at the top do
                    // not overlap other text.
                    spriteBatch.DrawString(font, creditsText, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? goBack + UnderScore(gameTime) : goBack, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48), currentMenuOption == 0 ? Color.White : textColor);
                    break;

                // The purchase rows sit 72 and 48 pixels above the safe-area bottom, 24 apart like
                // the main menu.
                case 5:
                    spriteBatch.DrawString(font, currentString, new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 0 ? purchaseGame + UnderScore(gameTime) : purchaseGame, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 72), currentMenuOption == 0 ? Color.White : textColor);
                    spriteBatch.DrawString(font, currentMenuOption == 1 ? quit + UnderScore(gameTime) : quit, new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48), currentMenuOption == 1 ? Color.White : textColor);
                    
                    // The two screenshots are drawn at y=300 in screen coordinates. The second is
                    // right-aligned by subtracting its width from the safe-area right edge.
                    spriteBatch.Draw(Game1.trialOne, new Vector2(Game1.safeArea.Left, 300), Color.White);
                    spriteBatch.Draw(Game1.trialTwo, new Vector2(Game1.safeArea.Right - Game1.trialTwo.Width, 300), Color.White);
                    break;
            }
        }

        /// <summary>
        /// Must run after every change of menuTextShouldSay, and it empties currentString first.
        /// Screens 0, 1 and 4 load menuString and set lettersToType to its length, so animate types
        /// them out. Screens 2, 3, 5 and 6 write currentString directly for instant display; within
        /// Update they are entered only when lettersToType is already 0. Screen 8 and unlisted
        /// values leave currentString empty.
        /// </summary>
        public void ChangeMenuString()
        {
            currentString = "";
            switch (menuTextShouldSay)
            {
                case (0):
                    // gamerTag is built into this text, which is why getGamerTag rebuilds the text
                    // after reading a tag.
                    menuString = Game1.WordWrap("Initializing...\n...\n...\nInitialization Complete. Logging into " + gamerTag + ".......\nLogin Success!", 0, Game1.safeArea.Width);
                    lettersToType = menuString.Length;
                    break;
                case (1):
                    menuString = Game1.WordWrap("Welcome to Bit-Hacker Systems. To begin exploiting other networks, choose an option below:\n", 0, Game1.safeArea.Width);
                    lettersToType = menuString.Length;
                    break;
                case (2):
                    // This is the screen 1 text, set directly so the menu appears without
                    // retyping.
                    currentString = Game1.WordWrap("Welcome to Bit-Hacker Systems. To begin exploiting other networks, choose an option below:\n", 0, Game1.safeArea.Width);
                    break;
                case (3):
                    currentString = Game1.WordWrap("Excellent Choice. Select \"Begin Hacking\" to begin.", 0, Game1.safeArea.Width);
                    lettersToType = 0;
                    break;
                case (4):
                    menuString = Game1.WordWrap("So, you want to know how to hack? With our systems, hacking is made simple. When you have selected to begin your hacking journey from our menu's, you will find yourself presented with a menu of locations. As you begin hacking systems, more locations will become unlocked. Likely at this moment, you only have the first location planned for attack. Select an option from those menu's to begin. Once you begin, you'll be presented with many commands to hack that system. Press X to continue the tutorial or press \"Go Back\" to return to the menu's.", 0, Game1.safeArea.Width);
                    lettersToType = menuString.Length;
                    break;
                case (5):
                    currentString = Game1.WordWrap("Would you consider a purchase to our hacking system? With 24 different corporations to hack, our systems should be your top priority compared to other hacking systems. With only the cost of 80 Microsoft Points, how can you deny such a thing? Please reconsider after seeing the screenshots below!", 0, Game1.safeArea.Width);
                    break;
                case (6):
                    currentString = Game1.WordWrap("Controls to rule the world (these controls are for in-game). Remember, special weapon commands will only work if you have that weapon:\n\nD-pad / Left Analog -> Move bit-hacker\nRight Analog -> Shoot Bit-Bullets\nA -> Select option / Teleport\nY -> Special Missle\nX -> Lay a mine\nB -> Sneak\nBack -> Hide UI\nRight-Trigger -> Help (in-game)", 0, Game1.safeArea.Width);
                    break;
            }
        }

        /// <summary>
        /// Acts on the highlighted row for the current screen, then resets the row to 0 and reloads
        /// the text even when the screen number is unchanged. For example, confirming Begin Hacking
        /// keeps screen 3 and only sets startGamePlay.
        /// </summary>
        private void SelectMenuOption(bool forward)
        {
            switch (menuTextShouldSay)
            {
                // forward is always true here, because Update handles back on the main menu
                // itself. For example, row 2 leads to screen 8 (credits).
                case (2):
                    switch (currentMenuOption)
                    {
                        case (0):
                            menuTextShouldSay = 3;
                            break;
                        case (1):
                            menuTextShouldSay = 4;
                            break;
                        case (2):
                            menuTextShouldSay = 8;
                            break;
                        case (3):
                            menuTextShouldSay = 6;
                            break;
                        case (4):
                            // Outside trial mode, log-out ends the game; in trial mode it shows
                            // the purchase screen instead.
                            if (!Guide.IsTrialMode)
                            {
                                exitGame = true;
                            }
                            else
                            {
                                menuTextShouldSay = 5;
                            }
                            break;
                    }
                    break;
                case (3):
                    switch (currentMenuOption)
                    {
                        case (0):
                            if (forward)
                            {
                                startGamePlay = true;
                            }
                            else
                            {
                                menuTextShouldSay = 2;
                            }
                            break;
                        case (1):
                            menuTextShouldSay = 2;
                            break;
                    }
                    break;
                case (4):
                    switch (currentMenuOption)
                    {
                        case (0):
                            tutChapter = 0;
                            menuTextShouldSay = 2;
                            break;
                    }

                    break;
                case (6):
                    switch (currentMenuOption)
                    {
                        case (0):
                            menuTextShouldSay = 2;
                            break;
                    }
                    break;
                case (8):
                    switch (currentMenuOption)
                    {
                        case (0):
                            menuTextShouldSay = 2;
                            break;
                    }
                    break;
                case (5):
                    switch (currentMenuOption)
                    {
                        case (0):
                            if (forward)
                            {
                                // If CanBuyGame passes, the marketplace opens for Game1.player.
                                // Otherwise the sign-in guide opens with one pane and online
                                // accounts only.
                                if (Game1.player.CanBuyGame())
                                    Guide.ShowMarketplace(Game1.player);
                                else
                                    Guide.ShowSignIn(1, true);
                            }
                            // Returns to the main menu whether the row was confirmed or backed out
                            // of.
                            menuTextShouldSay = 2;
                            break;
                        case (1):
                            if (forward)
                            {
                                exitGame = true;
                            }
                            else
                            {
                                menuTextShouldSay = 2;
                            }
                            break;
                    }
                    break;
            }

            // Every selection leaves the first row highlighted.
            currentMenuOption = 0;

            ChangeMenuString();
        }

        /// <summary>
        /// Clamps the row after Update has moved it by one, and plays the sound only when the move
        /// lands inside the range. For example, Down on main-menu row 4 gives 5, which is clamped
        /// back to 4 with no sound; Up from 4 gives 3 and plays the sound.
        /// </summary>
        private void changeMenuSelected()
        {
            switch (menuTextShouldSay)
            {
                case (2):
                    if (currentMenuOption < 0)
                        currentMenuOption = 0;
                    else if (currentMenuOption > 4)
                        currentMenuOption = 4;
                    else
                        SoundHelper.PlaySound("menuSelection");

                    break;

                case (3):
                    if (currentMenuOption < 0)
                        currentMenuOption = 0;
                    else if (currentMenuOption > 1)
                        currentMenuOption = 1;
                    else
                        SoundHelper.PlaySound("menuSelection");

                    break;

                // Single-row screens: any move snaps the row back to 0 silently.
                case(4):
                case (6):
                case (8):
                    currentMenuOption = 0;
                    break;

                case(5):
                    if (currentMenuOption < 0)
                        currentMenuOption = 0;
                    else if (currentMenuOption > 1)
                        currentMenuOption = 1;
                    else
                        SoundHelper.PlaySound("menuSelection");

                    break;
            }
        }


        /// <summary>
        /// Turns the tutorial page. Pages 1 and 2 clear currentString and load new text to type.
        /// Past page 2 no case matches, so X only increments tutChapter and the last page stays
        /// until Go Back resets it to 0.
        /// </summary>
        private void nextTutorialChapter()
        {
            tutChapter++;

            switch (tutChapter)
            {
                case (1):
                    currentString = "";
                    menuString = Game1.WordWrap("There are many system commands, and to learn more about them, simply select the command you want to know more about and then \"*hlp\". Note that \"*hlp\" will only work for the first command you select! Learn about each command and how they work. Each command, excluding anything with a star (*), can have a negative effect. If the system you are hacking has the command listed in their defense scripts, you will take the negative effect. The \"*hlp\" command will give you information on what the negative effect would be. Press X to continue the tutorial or press \"Go Back\" to return to the menu's.", 0, Game1.safeArea.Width);
                    lettersToType = menuString.Length;
                    break;

                case (2):
                    currentString = "";
                    menuString = Game1.WordWrap("Also note that you can have no more than 10 commands. Once you've selected your commands, select \"*compile\" to begin gameplay. Make sure you use *compile by itself, or else any commands you haven't used \"*nxt-cmd\" with will be erased! You will now be able to move a bit-hacker character through the network stream. Avoid viruses, spyware, worms, and enemy hackers to survive. Make your way to the other side of the network stream to find the enemy security. There is a \"Riddle\" to step on for your bit-hacker character to bypass the security. Do so and triump in your success! Oh, and one more thing - be careful when shooting at enemies. Sometimes bullets don't affect them! This is because of their high resistance! Press \"Go Back\" to return to the menu's.", 0, Game1.safeArea.Width);
                    lettersToType = menuString.Length;
                    break;
            }
        }
    }
}
