/*
 * Runs the location-select screen: it types out a header, lets the player move a cursor over a
 * two-column grid of twelve rows of locations, shows a help page for the selected one, and plays a
 * timed fake hacking printout before handing control to the command-list stage. Update reads
 * edge-triggered keyboard and gamepad input and advances the inherited menuTextShouldSay value: 0
 * while the header types, 1 while navigating, 2 while the printout runs, 3 while help is shown.
 * Draw renders whatever that value selects. Unlock progress lives in a static jagged array, so it
 * survives when the screen is rebuilt. UpdateList unlocks the next slot, clears per-level game
 * state, saves and swaps in a fresh instance.
 */
using System;
using System.Collections.Generic;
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
    /// Screen object held in Gameplay.locationList; Update is meant to be called once per frame,
    /// before Draw, and its return value tells the caller which gameplay state should run next.
    /// </summary>
    class LocationList : TextScreenStuff
    {
        /// <summary>
        /// Grid size: two columns and twelve rows, used for the name, highlight and unlock arrays
        /// and for the cursor clamps.
        /// </summary>
        const Byte maxChoiceX = 2;
        const Byte maxChoiceY = 12;
        /// <summary>
        /// State reported back from Update; it changes only when DoCommandList finishes the
        /// printout and returns CommandList.
        /// </summary>
        protected GameplayState state;

        /// <summary>
        /// Number of printout lines; Draw loops over exactly this many entries of hack.
        /// </summary>
        private const Byte hackListNumber = 6;
        string[] hack = new string[hackListNumber];
        /// <summary>
        /// Text appended to the response-time and connection lines once their delay runs out.
        /// </summary>
        String hackSuccess;
        /// <summary>
        /// Countdown in seconds for the current printout line; Update runs DoCommandList only while
        /// it is above zero.
        /// </summary>
        float hackTextTimer;
        /// <summary>
        /// Delays picked by DoCommandList for each printout step: 0.5 s for short steps, 2 s and 3
        /// s for the "waiting" steps.
        /// </summary>
        const float hackTextTimerReset0 = 0.5f;
        const float hackTextTimerReset1 = 2.0f;
        const float hackTextTimerReset2 = 3.0f;

        /// <summary>
        /// Cursor position; X is 0 or 1 (column) and Y is 0 to 11 (row). Both are clamped by the
        /// arrow handlers in Update.
        /// </summary>
        public SByte listChoiceX = 0, listChoiceY = 0;
        /// <summary>
        /// Display text for every slot, filled by createList from the unlock flags and trial mode.
        /// </summary>
        string[,] listString = new string[maxChoiceX, maxChoiceY];
        /// <summary>
        /// Highlight flags mirroring the cursor: while navigating, only the cell at the cursor is
        /// true, which Draw uses to add the cursor underscore and white colour.
        /// </summary>
        public Boolean[,] listChoice = new Boolean[maxChoiceX, maxChoiceY];
        /// <summary>
        /// Unlock flags indexed [column][row], static so they are shared by every instance and
        /// persist when a new LocationList replaces the old one.
        /// </summary>
        public static bool[][] locationUnlocked = new bool[2][];
        /// <summary>
        /// Index of the printout line currently being "typed"; lines below it are drawn in full,
        /// lines above it are blank.
        /// </summary>
        SByte hackNumber = 0;

        /// <summary>
        /// Builds a fresh screen with the cursor at the top-left slot, the header ready to type and
        /// the printout lines reset to their base text.
        /// </summary>
        public LocationList()
        {
            // The inner arrays are created only the first time, so later constructions keep the
            // unlock progress already stored.
            if (locationUnlocked[0] == null)
            {
                // Counts down from 1 to 0, giving each column a row array of maxChoiceY flags.
                for (int i = locationUnlocked.GetLength(0) - 1; i >= 0; i--)
                {
                    locationUnlocked[i] = new bool[maxChoiceY];
                }
            }
            // Sets up the header text for the current menuTextShouldSay value; with 0 this starts
            // the typing animation by filling menuString and lettersToType.
            ChangeMenuString();
            state = GameplayState.LocationList;
            listChoice[0, 0] = true;
            // The first location is always unlocked, so there is always something selectable.
            locationUnlocked[0][0] = true;
            
            // Slot names depend on the unlock flags just set, so the list must be built after
            // them.
            createList();

            // The first two lines get the selected location's name appended when the player
            // confirms a choice.
            hack[0] = "Bit-Hack -n \\s \\z -*";
            hack[1] = "Starting Bit-Hack N -*";
            hack[2] = "Testing Response Time... ";
            hack[3] = "Response time successfully matches necessary timing.";
            hack[4] = "Connecting to IP Address... ";
            hack[5] = "Starting Exploitation Command List... ";
            hackSuccess = "Successful";
        }

        /// <summary>
        /// Advances the screen by one frame and returns the gameplay state the caller should switch
        /// to, normally LocationList.
        /// </summary>
        public GameplayState Update(GameTime gameTime)
        {
            // While letters remain, the inherited animation keeps typing the header; once it
            // finishes during state 0, the screen moves to navigation.
            if (lettersToType > 0)
            {
                animate(gameTime);
            }
            else if (menuTextShouldSay == 0)
            {
                menuTextShouldSay = 1;
            }
            // A positive timer means the printout is running; DoCommandList counts it down and
            // eventually returns CommandList, which is passed out through state.
            if (hackTextTimer > 0)
            {
                state = DoCommandList(gameTime);
            }
            // If the trial has ended while a purchase entry is selected, the whole screen is
            // replaced so createList can show the real location names. The new instance starts at
            // slot (0,0), so this does not repeat on the next frame.
            if (listString[listChoiceX, listChoiceY] == "Buy Bit-Hacker" && !Guide.IsTrialMode)
            {
                Gameplay.locationList = new LocationList();
            }

            // Input is split by whether the header is still typing, so a press of A, Start or
            // Enter during typing only finishes the text and cannot also select a location.
            if (lettersToType > 0)
            {
                // Skip the typing animation
                if ((Game1.currentGamePadState.Buttons.A == ButtonState.Pressed &&
                     Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                    (Game1.currentGamePadState.Buttons.Start == ButtonState.Pressed &&
                     Game1.previousGamePadState.Buttons.Start == ButtonState.Released) ||
                    (Game1.currentKeyState.IsKeyDown(Keys.Enter) &&
                     Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                {
                    // Finishing early copies the whole text at once and resets the per-letter
                    // timer, as if typing had completed.
                    lettersToType = 0;
                    currentString = menuString;
                    typeLetter = typeLetterReset;
                }
            }
            else
            {
                // Navigation state: every check compares current and previous input, so holding a
                // key acts only on the frame it goes down.
                if (menuTextShouldSay == 1)
                {
                    // Select required location
                    if (((Game1.currentGamePadState.Buttons.A == ButtonState.Pressed &&
                         Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                        (((Game1.currentKeyState.IsKeyDown(Keys.Enter) &&
                           Game1.previousKeyState.IsKeyUp(Keys.Enter))))) &&
                        locationUnlocked[listChoiceX][listChoiceY])
                    {
                        // In trial mode a purchase entry opens the marketplace when the signed-in
                        // player is allowed to buy, and otherwise asks for a sign-in, instead of
                        // starting a hack.
                        if (listString[listChoiceX, listChoiceY] == "Buy Bit-Hacker" && Guide.IsTrialMode)
                        {
                            if (Game1.player.CanBuyGame())
                            {
                                Guide.ShowMarketplace(Game1.player);
                            }
                            else
                            {
                                Guide.ShowSignIn(1, true);
                            }
                        }
                        else
                        {
                            // Confirming a location turns off the highlight, moves to state 2 and
                            // starts the 0.5 s timer that DoCommandList counts down. The location
                            // name is appended to the first two printout lines; the constructor
                            // rebuilds these strings, so appends never pile up across screens.
                            listChoice[listChoiceX, listChoiceY] = false;
                            menuTextShouldSay += 1;
                            hackTextTimer = hackTextTimerReset0;
                            hack[0] += listString[listChoiceX, listChoiceY];
                            hack[1] += listString[listChoiceX, listChoiceY];
                            SoundHelper.PlaySound("correctAnswer");
                        }
                    }
                    else if ((Game1.currentGamePadState.Buttons.B == ButtonState.Pressed &&
                              Game1.previousGamePadState.Buttons.B == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Escape)) &&
                            Game1.previousKeyState.IsKeyUp(Keys.Escape))
                    {
                        // Back sets a flag that Gameplay reads; this screen does not change its
                        // own state for it.
                        Gameplay.backToMenu = true;
                    }

                    // Move menu down and up
                    else if ((Game1.currentGamePadState.DPad.Down == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Down == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Down) && Game1.previousKeyState.IsKeyUp(Keys.Down)))
                    {
                        // At the bottom row (11) the cursor stays put and no sound plays;
                        // otherwise the highlight moves with it so listChoice keeps matching the
                        // cursor.
                        if (listChoiceY >= maxChoiceY - 1)
                        {
                            listChoiceY = maxChoiceY - 1;
                        }
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceY += 1;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    else if ((Game1.currentGamePadState.DPad.Up == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Up == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Up) && Game1.previousKeyState.IsKeyUp(Keys.Up)))
                    {
                        // At the top row the cursor stays at 0; otherwise the highlight moves up
                        // by one.
                        if (listChoiceY <= 0)
                        {
                            listChoiceY = 0;
                        }
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceY -= 1;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }

                    // Move to left and right columns
                    else if ((Game1.currentGamePadState.DPad.Left == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Left == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Left) && Game1.previousKeyState.IsKeyUp(Keys.Left)))
                    {
                        // Left stops at column 0 and right stops at column 1. Moving keeps the
                        // same row, so (0,5) goes to (1,5).
                        if (listChoiceX <= 0)
                        {
                            listChoiceX = 0;
                        }
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceX -= 1;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    else if ((Game1.currentGamePadState.DPad.Right == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Right == ButtonState.Released) ||
                             (Game1.currentKeyState.IsKeyDown(Keys.Right) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Right)))
                    {
                        // Column 1 is the last one, since maxChoiceX is 2.
                        if (listChoiceX >= 1)
                        {
                            listChoiceX = 1;
                        }
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceX += 1;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }

                    // Get Help
                    if (((Game1.currentGamePadState.Buttons.Y == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.Y == ButtonState.Released) ||
                        (Game1.currentKeyState.IsKeyDown(Keys.I) &&
                        Game1.previousKeyState.IsKeyUp(Keys.I)))
                        && locationUnlocked[listChoiceX][listChoiceY])
                    {
                        // helpInformation replaces currentString with the topic text, and state 3
                        // makes Draw show it with a back prompt.
                        helpInformation(listString[listChoiceX, listChoiceY]);
                        menuTextShouldSay = 3;
                    }
                }

                // When player is done with help choice
                else if (menuTextShouldSay == 3)
                {
                    // Leaving help returns to navigation and restores the header at once (no
                    // typing), because ChangeMenuString's case for 1 sets currentString directly.
                    if ((Game1.currentGamePadState.Buttons.A == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                        Game1.currentKeyState.IsKeyDown(Keys.Enter) &&
                        Game1.previousKeyState.IsKeyUp(Keys.Enter))
                    {
                        SoundHelper.PlaySound("correctAnswer");
                        menuTextShouldSay = 1;
                        ChangeMenuString();
                    }
                }
            }
            // Normally LocationList; it becomes CommandList only on the frame DoCommandList
            // finishes.
            return state;
        }

        /// <summary>
        /// Renders the screen for the current menuTextShouldSay value; all positions are relative
        /// to Game1.safeArea.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, GameTime gameTime, SpriteFont font)
        {
            // While the header types, only the partial text plus a blinking cursor from UnderScore
            // is shown.
            if (menuTextShouldSay == 0)
            {
                spriteBatch.DrawString(font, currentString + UnderScore(gameTime), 
                    new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
            }
            else if (menuTextShouldSay == 1 || menuTextShouldSay == 2)
            {
                spriteBatch.DrawString(font, currentString,
                   new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);

                // Grid layout: columns are 500 px apart and rows 24 px apart, starting two rows
                // (48 px) below the top. For example, slot (1,3) is drawn at left + 500, top +
                // 120. The list stays visible during the printout in state 2 too.
                for (Byte i = 0; i < maxChoiceX; i++)
                {
                    for (Byte j = 0; j < maxChoiceY; j++)
                    {
                        spriteBatch.DrawString(font, listChoice[i, j] ? "-> " + listString[i, j] + UnderScore(gameTime) : "-> " + listString[i, j],
                        new Vector2(Game1.safeArea.Left + (i * 500), Game1.safeArea.Top + (24 * (j + 2))),
                        listChoice[i, j] ? Color.White : textColor);
                    }
                }

                // The help hint is shown only while navigating, not during the printout.
                if (menuTextShouldSay == 1)
                {
                    spriteBatch.DrawString(font, Game1.WordWrap("Press 'Y' for information on the selected server.", 0, Game1.safeArea.Width),
                        new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48),
                        textColor);
                }
            }

            // Printout lines start 192 px above the bottom and are 24 px apart, so the sixth line
            // sits 72 px above the bottom. The current line shows the cursor, earlier lines show
            // in full and later ones are blank. At hackNumber 6 every line is shown in full.
            if (menuTextShouldSay == 2)
            {
                for (int i = 0; i < hackListNumber; i++)
                {
                    spriteBatch.DrawString(font, 
                        (hackNumber == i ? hack[i] + UnderScore(gameTime) : hackNumber > i ? hack[i] : ""),
                       new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 192 + (24 * i)),
                       textColor);
                }
            }
            else if (menuTextShouldSay == 3)
            {
                // Help text replaces the header at the top, and the only option shown is the back
                // prompt, always drawn highlighted.
                spriteBatch.DrawString(font, currentString,
                    new Vector2(Game1.safeArea.Left, Game1.safeArea.Top), textColor);
                    spriteBatch.DrawString(font, "-> Back to Location List" + UnderScore(gameTime),
                            new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48),
                            Color.White);
            }
        }

        /// <summary>
        /// Sets the header text to match menuTextShouldSay: 0 types it letter by letter, 1 shows it
        /// at once. Any other value leaves currentString empty.
        /// </summary>
        void ChangeMenuString()
        {
            currentString = "";
            switch (menuTextShouldSay)
            {
                case 0:
                    menuString = Game1.WordWrap(
                        "Please begin by choosing a location to hack below:",
                        0, Game1.safeArea.Width);
                    // The typing animation runs until this count reaches zero, so it must match
                    // the length of the wrapped text.
                    lettersToType = menuString.Length;
                    break;

                case 1:
                    currentString =Game1.WordWrap(
                        "Please begin by choosing a location to hack below:",
                        0, Game1.safeArea.Width);
                    break;
            }
        }

        /// <summary>
        /// Unlocks the slot after the cursor in reading order, then resets per-level state, saves
        /// and rebuilds the screen. From column 0 it unlocks the same row in column 1; from column
        /// 1 it unlocks column 0 of the next row. For example, (0,4) unlocks (1,4) and (1,4)
        /// unlocks (0,5).
        /// </summary>
        public void UpdateList()
        {
            int newChoiceX = listChoiceX;
            int newChoiceY = listChoiceY;
            if (newChoiceX == 0)
            {
                newChoiceX = 1;
            }
            else
            {
                newChoiceX = 0;
                newChoiceY += 1;
            }
            // From the last slot (1,11) the target is row 12, which is outside the array. The
            // resulting exception is caught and nothing is unlocked, so the rest of the reset
            // still runs.
            try
            {
                locationUnlocked[newChoiceX][newChoiceY] = true;
            }
            catch { }
            // Clears the shared object lists used during a level so the next level starts empty.
            InteractiveObject.intObjList.Clear();
            Gameplay.riddleList.Clear();
            Bullet.bulletList.Clear();
            CommandList.commandList.Clear();
            // Walks backwards so removing an entry does not shift the ones still to be checked;
            // only Player instances are kept.
            for (int i = Character.characterList.Count - 1; i >= 0; i--)
            {
                if (!(Character.characterList[i] is Player))
                    Character.characterList.Remove(Character.characterList[i]);
            }
            for (int i = Enemy.enemyList.Count - 1; i >= 0; i--)
            {
                Enemy.enemyList.Remove(Enemy.enemyList[i]);
            }

            // Resets static modifiers and home-defence health that would otherwise carry over into
            // the next level.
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
            // Saving only happens when a storage device has been chosen; without one, the unlock
            // stays in memory only.
            if (Game1.device != null)
                Game1.DoSaveGame(Game1.device);
            // A new instance rebuilds the names from the updated unlock flags and starts back at
            // the header animation and slot (0,0).
            Gameplay.locationList = new LocationList();
        }

        /// <summary>
        /// Fills listString from the unlock flags. A locked slot shows a placeholder of X
        /// characters instead of its name. In trial mode most unlocked slots, from (0,3) down the
        /// first column and from (1,2) down the second, show the purchase entry instead of a
        /// location.
        /// </summary>
        void createList()
        {
            // Both branches give the same name, and the constructor always unlocks this slot.
            listString[0,0] = locationUnlocked[0][0] ? "yourspace.corn" : "yourspace.corn";
            // This slot shows its name only when both (0,0) and its own flag are unlocked.
            listString[1,0] = locationUnlocked[0][0] ? (locationUnlocked[1][0] ? "hmdb.corn" : "XXXX.XXXX") : "XXXX.XXXX";

            // First List
            listString[0, 1] = locationUnlocked[0][1] ? "question.corn" : "XXXXXXXX.XXXX";
            listString[0, 2] = locationUnlocked[0][2] ? "horizon.met" : "XXXXXXX.XXX";
            listString[0, 3] = locationUnlocked[0][3] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "orange.corn") : "XXXXXX.XXXX";
            listString[0, 4] = locationUnlocked[0][4] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "batnt.corn") : "XXXXX.XXXX";
            listString[0, 5] = locationUnlocked[0][5] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "icewolf.corn") : "XXXXXXX.XXXX";
            listString[0, 6] = locationUnlocked[0][6] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "eport.corn") : "XXXXX.XXXX";
            listString[0, 7] = locationUnlocked[0][7] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "mudhouse.corn") : "XXXXXXXX.XXXX";
            listString[0, 8] = locationUnlocked[0][8] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "wordpush.corn") : "XXXXXXXX.XXXX";
            listString[0, 9] = locationUnlocked[0][9] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "xcube.corn") : "XXXXX.XXXX";
            listString[0, 10] = locationUnlocked[0][10] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "mischeviousart.corn") : "XXXXXXXXXXXXXX.XXXX";
            listString[0, 11] = locationUnlocked[0][11] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "purchasebud.corn") : "XXXXXXXXXXX.XXXX";

            // Second List
            listString[1, 1] = locationUnlocked[1][1] ? "flutter.corn" : "XXXXXXX.XXXX";
            listString[1, 2] = locationUnlocked[1][2] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "bobslist.borg") : "XXXXXXX.XXXX";
            listString[1, 3] = locationUnlocked[1][3] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "nolifebook.corn") : "XXXXXXXXXX.XXXX";
            listString[1, 4] = locationUnlocked[1][4] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "gullipedia.borg") : "XXXXXXXXXX.XXXX";
            listString[1, 5] = locationUnlocked[1][5] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "yeehaw.corn") : "XXXXXX.XXXX";
            listString[1, 6] = locationUnlocked[1][6] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "solimoes.corn") : "XXXXXXXX.XXXX";
            listString[1, 7] = locationUnlocked[1][7] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "mist.corn") : "XXXX.XXXX";
            listString[1, 8] = locationUnlocked[1][8] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "cmm.corn") : "XXX.XXXX";
            listString[1, 9] = locationUnlocked[1][9] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "ding.corn") : "XXXX.XXXX";
            listString[1, 10] = locationUnlocked[1][10] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "tubeofyous.corn") : "XXXXXXXX.XXXX";
            listString[1, 11] = locationUnlocked[1][11] ? (Guide.IsTrialMode ? "Buy Bit-Hacker" : "goggles.corn") : "XXXXXXX.XXXX";
        }

        /// <summary>
        /// Counts down the current printout delay and, when it runs out, moves to the next line and
        /// sets that line's delay. Starting from the 0.5 s set when a location is confirmed, the
        /// steps take 0.5, 0.5, 2, 0.5, 2 and 3 s, about 8.5 s in total.
        /// </summary>
        GameplayState DoCommandList(GameTime gameTime)
        {
            hackTextTimer -= (Single)gameTime.ElapsedGameTime.TotalSeconds;
            // Only one step is taken per frame even if the elapsed time overshoots. The leftover
            // negative time is discarded because the next delay is assigned rather than added.
            if (hackTextTimer <= 0)
            {
                hackNumber += 1;
                switch (hackNumber)
                {
                    case 1:
                        hackTextTimer = hackTextTimerReset0;
                        break;

                    case 2:
                        hackTextTimer = hackTextTimerReset1;
                        break;

                    // When the cursor moves past the response-time line, that line is completed
                    // with the success text.
                    case 3:
                        hack[2] += hackSuccess;
                        hackTextTimer = hackTextTimerReset0;
                        break;

                    case 4:
                        hackTextTimer = hackTextTimerReset1;
                        break;

                    case 5:
                        hack[4] += hackSuccess;
                        hackTextTimer = hackTextTimerReset2;
                        break;

                    // After the last line the command-list stage is created and its state
                    // returned. The timer is left at or below zero, so Update stops calling this
                    // method.
                    case 6:
                        Gameplay.commandList = new CommandList();
                        return GameplayState.CommandList;
                }
            }
            return GameplayState.LocationList;
        }

        /// <summary>
        /// Sets currentString to the wrapped description for an exact topic string. A topic that
        /// matches none of the branches leaves currentString unchanged.
        /// </summary>
        void helpInformation(String topic)
        {
            // The purchase entry gets a sales message instead of a location story.
            if (topic == "Buy Bit-Hacker")
            {
                currentString = Game1.WordWrap("Purchase Bit-Hacker! "+
                    "I promise you won't regret it. There's tons of more tech-related questions and challenges ahead "+
                    "of what you've experienced. Not to mention enemies, such as enemy hackers! Just for 80 ms points, how can you say no??",
                    0, Game1.safeArea.Width);
            }
            else if (topic == "yourspace.corn")
            {
                // Each location branch starts its text with the location name and a blank line,
                // then an indented story, all wrapped to the safe-area width.
                currentString = Game1.WordWrap("yourspace.corn:\n\n" +
                    "   Recently, yourspace has tried to bring its popularity back up to the level " +
                    "of NoLifeBook. Unfortunately, for yourspace, their security system becomes worse with every upgrade! " +
                    "With the risk of viruses eating at members' profiles, it's your job to take yourspace down once and for all.",
                    0, Game1.safeArea.Width);
            }
            else if (topic == "hmdb.corn")
            {
                // The remaining branches follow the same pattern. The key must match the name
                // createList puts in listString exactly, or the help page keeps showing the old
                // text.
                currentString = Game1.WordWrap("hmdb.corn:\n\n" +
                    "   Charlie Sheep has hired you to take down hmdb. The website decided he was being too " +
                    "dangerous and angry to stay on the top \"500\" actors of all time! Your goal is to hack " +
                    "hmdb and bring his ranking to the top 10 to prove hmdb and all those he badmouthed, a lesson.",
                    0, Game1.safeArea.Width);
            }
            else if (topic == "question.corn")
            {
                currentString = Game1.WordWrap("question.corn:\n\n" +
                    "   What's worse than a stupid question? How about a question that makes no sense whatsoever. " +
                    "Time to hack question.corn and delete all the users who ask silly questions, forever!",
                    0, Game1.safeArea.Width);
            }
            else if (topic == "flutter.corn")
            {
                // flutter.corn is one of the second-column slots that shows its real name even in
                // trial mode.
                currentString = Game1.WordWrap("flutter.corn:\n\n" +
                    "   This social networking site has grown popular very fast, with its 180-character limit " +
                    "\"floots\". Unfortunately, some kid, or maybe a group, has noticed your recent hackings. " +
                    "Basically \"they\" are trying to publicize you out and figure out who you are. It would be better " +
                    "if you weren't known... yet.", 0, Game1.safeArea.Width);
            }
            else if (topic == "horizon.met")
            {
                // horizon.met is the only topic with the ".met" suffix; it must match the string
                // in createList.
                currentString = Game1.WordWrap("horizon.met:\n\n" +
                    "   One of the worlds most popular phone and service carriers is fighting hard against " +
                    "hackers, be it \"white hat\" or \"black hat\". Well, you're  both so it might be a good " +
                    "idea to hack their site and let them know that you speak for all hackers when you say, " +
                    "\"bogus!\"", 0, Game1.safeArea.Width);
            }
            else if (topic == "bobslist.borg")
            {
                // Second-column entries such as this use a ".borg" suffix in createList, so the
                // key here uses it too.
                currentString = Game1.WordWrap("bobslist.borg:\n\n" +
                    "   Oh no! You, an intelligent mind-boggling hacker, just got scammed somehow from a " +
                    "guy on bobslist! To make matters worse, bobslist won't bother helping you! Hack " +
                    "bobslist to show your gratitude for their help.", 0, Game1.safeArea.Width);
            }
            else if (topic == "orange.corn")
            {
                currentString = Game1.WordWrap("orange.corn:\n\n" +
                    "   The new piHologram has been announced from Orange. There has been rumor that it's " +
                    "going to be a threat to privacy because apparently the camera on it spies on people " +
                    "in their homes! Hack Orange and find their documents to find out if the rumors are " +
                    "true or not.", 0, Game1.safeArea.Width);
            }
            else if (topic == "nolifebook.corn")
            {
                // Like the other full-version topics, this page can only be reached outside trial
                // mode, because in trial mode its slot shows the purchase entry.
                currentString = Game1.WordWrap("nolifebook.corn:\n\n" +
                    "   You put a hoax video of a previous hacking group online about nolifebook.corn being " +
                    "hacked in November 2011. Well, you forgot to do it. It's about time you catch up on " +
                    "that promise and hack the evil corporation!", 0, Game1.safeArea.Width);
            }
            else if (topic == "batnt.corn")
            {
                currentString = Game1.WordWrap("batnt.corn:\n\n" +
                    "   After showing your stuff to horizon, batnt decided to prove horizon is a joke with " +
                    "security, just to get a larger public eye. Of course, you can't stand when a company " +
                    "fools non-tech savvy people for money. Hack their stuff and show who the real joke " +
                    "is.", 0, Game1.safeArea.Width);
            }
            else if (topic == "gullipedia.borg")
            {
                currentString = Game1.WordWrap("gullipedia.borg:\n\n" +
                    "   Alright! You have your own page on gullipedia! But it looks like there's a fake " +
                    "claim that you hacked some hospital and killed off some innocent patients. " +
                    "Unfortunately, simply editing the page won't work this time. Track down who wrote " +
                    "this claim and hack their gulli-page w/ false claims of your own towards their insolence.", 0, Game1.safeArea.Width);
            }
            else if (topic == "icewolf.corn")
            {
                // The wrap call limits lines to Game1.safeArea.Width, as for every help page.
                currentString = Game1.WordWrap("icewolf.corn:\n\n" +
                    "   Although this company can make a nice browser, they're major memory hogs (no offense). " +
                    "Hack the site and upload your own modified ice wolf for people to download. This " +
                    "will save over 200mb of memory for everyone!", 0, Game1.safeArea.Width);
            }
            else if (topic == "yeehaw.corn")
            {
                currentString = Game1.WordWrap("yeehaw.corn:\n\n" +
                    "   Before using Goggles, yeehaw was the beast of search engines. Now they're just posting " +
                    "horrible news articles and causing the email system to be a true pain in the butt. " +
                    "Let's remove the news.yeehaw.corn site completely and truly upgrade the email system!", 0, Game1.safeArea.Width);
            }
            else if (topic == "eport.corn")
            {
                currentString = Game1.WordWrap("eport.corn:\n\n" +
                    "   You bought a used hackers book that was supposedly \"like new\". When you got " +
                    "it in the mail, it was ripped all over with a note saying, \"Like new if you're on " +
                    "the streets!\" You tried to get a refund but eport denied your request. We all know " +
                    "what this means! Force your refund from eport and while you're at it, hack the " +
                    "users rating to 5% with a friendly email of, \"and your ratings are also good to " +
                    "those on the street!\"", 0, Game1.safeArea.Width);
            }
            else if (topic == "solimoes.corn")
            {
                currentString = Game1.WordWrap("solimoes.corn:\n\n" +
                    "   Since eport ripped you off, you decided solimoes is a better place to purchase goods. " +
                    "Unfortunately, your nickname is taken. Someone else as \"Bit-Hacker\"?? Blasphemy! " +
                    "Delete the impersonator and take your title!", 0, Game1.safeArea.Width);
            }
            else if (topic == "mudhouse.corn")
            {
                currentString = Game1.WordWrap("mudhouse.corn:\n\n" +
                    "   As a side hobby, you love editing and manipulating photography. But the price of " +
                    "mud house's \"PictureShop\" is too the extreme of $1000. Let's hack the site and lower " +
                    "that price to $10. After all, you're no pirate but also no fool!", 0, Game1.safeArea.Width);
            }
            else if (topic == "mist.corn")
            {
                // Long texts like this one may need more lines than others; Draw puts the back
                // prompt 48 px above the bottom regardless.
                currentString = Game1.WordWrap("mist.corn:\n\n" +
                    "   Mist has been going all out on pirates, which isn't what bothers you. What bothers " +
                    "you is their BRM system that even makes normal gamers like you incapable of even " +
                    "playing your purchases! Hack mist with a message of \"Rid of BRM or lose your mist " +
                    "software forever - that includes backup systems\" on every single one of their pages " +
                    "online.", 0, Game1.safeArea.Width);
            }
            else if (topic == "wordpush.corn")
            {
                currentString = Game1.WordWrap("wordpush.corn:\n\n" +
                    "   Let's face it, all blogging sites contain a group somewhere that somehow got " +
                    "popular and really doesn't deserve it. Now there's one out there on wordpush " +
                    "disagreeing with your work in hacking. Let's delete their wordpush, shall we?", 0, Game1.safeArea.Width);
            }
            else if (topic == "cmm.corn")
            {
                currentString = Game1.WordWrap("cmm.corn:\n\n" +
                    "   With all the systems and sites you've hacked, there's no hiding your identity anymore. " +
                    "But it looks like that lie about the hospital has spread and the fact cmm has reported " +
                    "it doesn't help. Hack into cmm and replace the horrible lying article with the truth.", 0, Game1.safeArea.Width);
            }
            else if (topic == "xcube.corn")
            {
                currentString = Game1.WordWrap("xcube.corn:\n\n" +
                    "   Remember when you hacked punstation? You did it because pony was suing " +
                    "another hacker! Well, xcube has done the same and sued a man that modded the " +
                    "xcube to play punstation games! Really?? Take them down!", 0, Game1.safeArea.Width);
            }
            else if (topic == "ding.corn")
            {
                currentString = Game1.WordWrap("ding.corn:\n\n" +
                    "   Turns out some guy using the search engine, ding, got a worm. And no it wasn't " +
                    "from just a website on Ding. Ding literally sent this guy some worm and infected his " +
                    "whole business. Turns out it was a competitor. Let's give ding a hard time!", 0, Game1.safeArea.Width);
            }
            else if (topic == "mischeviousart.corn")
            {
                currentString = Game1.WordWrap("mischeviousart.corn:\n\n" +
                    "   Your skills with hacking is amazing and your pictureshop skills are just as awesome. " +
                    "Unfortunately, 95% of the people on mischeviousart that are getting \"daily mischeviations\" " +
                    "are really bad at their work. Make yourself the \"daily mischeviation\" for the past and " +
                    "following months!", 0, Game1.safeArea.Width);
            }
            else if (topic == "tubeofyous.corn")
            {
                currentString = Game1.WordWrap("tubeofyous.corn:\n\n" +
                    "   While looking for some good songs on tubeofyous.corn, you were having a really hard " +
                    "time finding songs that weren't remixes! Thinking of what another hacking group did " +
                    "in the past, hack the site and make every video on the site show an overlapping text " +
                    "saying, \"Stop the remixes! We want *music*!!\"", 0, Game1.safeArea.Width);
            }
            else if (topic == "purchasebud.corn")
            {
                currentString = Game1.WordWrap("purchasebud.corn:\n\n" +
                    "   The fees on purchasebud have got ridiculous. Fee's of over 20% per transaction!? " +
                    "You're not making money! Let's secretly remove those fee's from purchasebud. In " +
                    "other words, people will keep their money while purchasebud will still get their " +
                    "fee's! Let's make sure no one reports it...", 0, Game1.safeArea.Width);
            }
            else if (topic == "goggles.corn")
            {
                // goggles.corn is slot (1,11), the last one in reading order, so UpdateList cannot
                // unlock anything after it.
                currentString = Game1.WordWrap("goggles.corn:\n\n" +
                    "   The king of the web has put millions of dollars in just to find out who you are. " +
                    "Likely it's a hunch over the fact they still haven't repaired the damage on tubeofyou's. " +
                    "Let's DDOS all the goggles servers we can and leave a message to them that the ddos " +
                    "will stop when they finish their search for you. It's about time you retire after this...", 0, Game1.safeArea.Width);
            }
        }
    }
}
