/*
 * Runs the command-building screen. The player moves a cursor over a 4 by 9 grid of command words
 * and builds a pending line in cmdString and chosenCommands. Choosing "*nxt-cmd" commits that line
 * into the static commandList, unless the line contains "*trash", which removes words, or "*hlp",
 * which opens a help page instead. Update runs a small state machine on the inherited
 * menuTextShouldSay (0 typing the instructions, 1 the grid, 2 a help page, 3 the load sequence)
 * plus the compileTime and goBack yes/no prompts, and Draw renders whichever is active from the
 * same fields. Compiling needs at least five committed commands; after the timed sequence in
 * DoCommandList, Update builds the Map from locationChosen and returns GameplayState.Gameplay,
 * while a confirmed go-back returns GameplayState.LocationList.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bit_Hacker
{
    /// <summary>
    /// Several members used here, such as menuTextShouldSay, menuString, currentString,
    /// lettersToType, typeLetter, typeLetterReset, animate, UnderScore and textColor, are not
    /// declared in this class and are reached through LocationList.
    /// </summary>
    class CommandList : LocationList
    {
        // Constants
        const sbyte
            maxChoiceX = 4,
            maxChoiceY = 9,
            maxCmds = 10,
            hackListNumber = 6;
        /// <summary>
        /// Delays in seconds between lines of the load sequence in DoCommandList; reset0 and reset1
        /// alternate, and reset2 is only set on the final step, which also ends the sequence.
        /// </summary>
        const float
            hackTextTimerReset0 = 1f,
            hackTextTimerReset1 = 2f,
            hackTextTimerReset2 = 3f;

        // Abstract
        protected GameplayState gameplayState;

        // Strings
        private string prompt;                     // The "->" word that has options
        /// <summary>
        /// Holds each selected word followed by one space, e.g. "lens macro ". It starts null and
        /// the first += turns it into text. The Back handler and the Split calls both rely on that
        /// trailing space.
        /// </summary>
        private string cmdString;                  // What the user inputs
        /// <summary>
        /// Space-separated copy of commandList for the "Current:" line. It is rebuilt from scratch
        /// after *trash but only appended to when commands are added, so any change to commandList
        /// must update it as well.
        /// </summary>
        private string commandListString = " ";    // Simple string to state every command in the command list
        /// <summary>
        /// These three prompts are wrapped once, at construction, to the safe-area width; Draw
        /// centres them on x = 640 using their measured width.
        /// </summary>
        private string backToLocationList = Game1.WordWrap("Go back to select a location to hack?", 0, Game1.safeArea.Width); // Back to location list string
        private string compileString = Game1.WordWrap("Are you satisfied with the current commands below?", 0, Game1.safeArea.Width); // Compile string
        private string needMoreCommands = Game1.WordWrap("You need to input at least 5 commands!", 0, Game1.safeArea.Width);        // Needs more commands string;
        /// <summary>
        /// Appended to each load line as it completes, so hack[0] becomes "Beginning Exploitation
        /// Process... Successful".
        /// </summary>
        private string hackSuccess;                // String based on what part of the loadup of the network
        // This is where the user chooses their commands
        public sbyte listChoiceX = 0;
        /// <summary>
        /// Cursor column (0 to maxChoiceX - 1) and row (0 to maxChoiceY - 1) into listString.
        /// listChoice must be true at exactly this cell; the arrow handlers keep that true by
        /// clearing the old cell before moving.
        /// </summary>
        public sbyte listChoiceY = 0;

        // Bools
        private bool helpEnabled;                  // Opens a small menu for help
        /// <summary>
        /// While this flag or goBack is set, Update sends input to the yes/no prompt instead of the
        /// grid, and Draw stops highlighting the grid cursor.
        /// </summary>
        private bool compileTime;                  // Compile menu for choice answering using "listChoiceX" & "listChoiceY"
        private bool goBack;                       // Go back to LocationList menu for choice answer also using "listChoiceX" & "listChoiceY"
        /// <summary>
        /// Passed unchanged to the Map constructor when the load sequence ends, so SetLocation has
        /// to be called before compiling finishes.
        /// </summary>
        public bool[,] locationChosen;             // Determines the location the player has chosen
        /// <summary>
        /// false means "No" is highlighted, true means "Yes". It is not reset when a prompt closes,
        /// so the next prompt opens on the last answer given.
        /// </summary>
        private bool choiceToContinue = false;     // Used for menuTextShouldSay booleans
        /// <summary>
        /// Set when *compile is confirmed with fewer than five committed commands. Draw shows the
        /// warning while timerNEC counts down from 2 seconds, then clears it.
        /// </summary>
        private bool notEnoughChoices;             // Bool to detect if user tried to compile without the minimum 5 choices
        
        // Timers
        private float timerNEC;
        /// <summary>
        /// Seconds left before the current load line completes; it starts at one second for the
        /// first line.
        /// </summary>
        private float hackTextTimer = hackTextTimerReset0;

        /// <summary>
        /// Index of the load line that shows the cursor. Lines with a lower index are drawn
        /// complete and lines with a higher index are drawn blank.
        /// </summary>
        private sbyte hackNumber = 0;               // Based on what part the hacking sequence is at

        // List
        public static List<string> commandList = new List<string>();

        // List<string> for chosen commands
        private List<string> chosenCommands = new List<string>();

        // Two dimensional array for command list input
        private string[,] listString = new string[maxChoiceX, maxChoiceY];

        // Two dimensional bool array for showing the user where they are in the list
        private bool[,] listChoice = new bool[maxChoiceX, maxChoiceY];

        // After compiling, this is the loadup message (string)
        private string[] hack = new string[hackListNumber];

        public CommandList()
        {
            // Builds the opening instructions from whatever value menuTextShouldSay holds at this
            // point: 0 starts the typewriter effect and 1 shows the text at once.
            ChangeMenuString();
            gameplayState = GameplayState.CommandList;
            createList();
            // The cursor starts on the top-left cell, which createList fills with *compile,
            // matching listChoiceX and listChoiceY of 0.
            listChoice[0, 0] = true;
            // The gamer tag is read once here, so a later change to MainMenu.gamerTag does not
            // reach this prompt.
            prompt = "~" + MainMenu.gamerTag + ":>";
            // These five lines are revealed one per step by DoCommandList and drawn by the
            // menuTextShouldSay == 3 branch of Draw.
            hack[0] = "Beginning Exploitation Process...";
            hack[1] = "Scanning for available network routes...";
            hack[2] = "Determining best route to begin...";
            hack[3] = "Route Determined. Creating defenses...";
            hack[4] = "Hacking Beginning. This may take a moment...";
            hackSuccess = " Successful";
            // timerNEC is also put back to 2 whenever a prompt opens and when the warning expires.
            timerNEC = 2f;
        }

        // Makes an array true where the players chosen location is
        public void SetLocation(bool[,] location)
        {
            // Stores the caller's array reference, so later changes the caller makes to that array
            // are seen when the Map is built.
            locationChosen = location;
        }

        // Update
        public GameplayState Update(GameTime gameTime)
        {
            // While letters remain, animate advances the typed text. Once typing has finished in
            // state 0, the screen moves to the grid state 1. This runs before the input checks, so
            // the new state is handled in the same frame.
            if (lettersToType > 0)
                animate(gameTime);
            else
                if (menuTextShouldSay == 0)
                    menuTextShouldSay = 1;

            // 1. If the text animation is going on
            if (lettersToType > 0)
            {
                // A, Start or Enter skips the typing. Each input check here and below compares
                // against Game1's previous state, so it fires only on the frame the button goes
                // down, not while it is held.
                if ((GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed &&
                     Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                    (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed &&
                     Game1.previousGamePadState.Buttons.Start == ButtonState.Released) ||
                    (Keyboard.GetState().IsKeyDown(Keys.Enter) &&
                     Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                {
                    // Jumps straight to the finished text and resets the per-letter timer, so a
                    // later animation starts from a clean count.
                    lettersToType = 0;
                    currentString = menuString;
                    typeLetter = typeLetterReset;
                }
            }
            else // 2. First choice: Read the instructional text or main command list
                if (menuTextShouldSay == 1 && !compileTime && !goBack)
                {
                    // Confirm acts on the word under the cursor: *compile tries to finish,
                    // *nxt-cmd commits the pending line, and any other word is appended to it.
                    if ((GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed &&
                         Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                        (Keyboard.GetState().IsKeyDown(Keys.Enter) &&
                         Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                    {
                        // Compile
                        if (listString[listChoiceX, listChoiceY] == "*compile")
                        {
                            // If the user has 5 or more commands chosen they can click on "*compile" to finish their command list
                            // Otherwise, it will let the user know they do not have enough commands
                            if (commandList.Count >= 5)
                            {
                                // Five committed commands are the minimum. Any pending warning is
                                // cleared here so it does not reappear after the compile prompt
                                // closes.
                                notEnoughChoices = false;
                                timerNEC = 2f;
                                compileTime = true;
                            }
                            else
                                notEnoughChoices = true;
                        }
                        // Not Compiling
                        else
                            // Go to next line in command list
                            if (listString[listChoiceX, listChoiceY] == "*nxt-cmd")
                            {
                                // opt records that the line was handled as a *hlp or *trash
                                // action, which skips the normal commit below. Special words only
                                // count when the line holds at least two words. A lone "*hlp" or
                                // "*trash" therefore falls through to the commit path, which
                                // ignores special words and just clears the line.
                                bool opt = false;
                                for (int i = chosenCommands.Count - 1; i >= 0; i--)
                                {
                                    if (chosenCommands.Count >= 2)
                                    {
                                        // A *hlp anywhere in the line opens help for the first
                                        // word, so "lens *hlp" shows the lens page and "*hlp lens"
                                        // shows the *hlp page. The pending line stays in place
                                        // until the help page is dismissed in state 2.
                                        if (chosenCommands[i] == "*hlp")
                                        {
                                            opt = true;
                                            helpEnabled = true;
                                            helpInformation(chosenCommands[0]);
                                            menuTextShouldSay = 2;
                                        }
                                        else if (chosenCommands[i] == "*trash")
                                        {
                                            opt = true;
                                            // Each word except the last, empty piece left by the
                                            // trailing space is removed from commandList if
                                            // present, and special words are skipped. Example:
                                            // with commandList [macro], the line "macro lens
                                            // *trash " removes macro and ignores lens, because
                                            // lens was never committed.
                                            string[] split = cmdString.Split(' ');
                                            for (int j = 0; j < split.Length - 1; j++)
                                            {
                                                if (commandList.Count != 0)
                                                {
                                                    bool commandFound = false;
                                                    foreach (string chosenCmd in commandList)
                                                    {
                                                        if (chosenCmd == split[j] && split[j] != "*nxt-cmd" && split[j] != "*hlp" && split[j] != "*trash")
                                                        {
                                                            commandFound = true;
                                                            break;
                                                        }
                                                    }
                                                    if (commandFound && split[j] != "*nxt-cmd" && split[j] != "*hlp" && split[j] != "*trash")
                                                    {
                                                        // List.Remove drops only the first matching entry;
                                                        // the commit path below skips words that are already
                                                        // present.
                                                        commandList.Remove(split[j].ToString());
                                                        // The display string is rebuilt from the remaining
                                                        // entries, which also drops the single leading space
                                                        // it started with.
                                                        commandListString = "";
                                                        foreach (string chosenCmd in commandList)
                                                        {
                                                            commandListString += chosenCmd + " ";
                                                        }
                                                    }
                                                }
                                            }
                                            // After this Clear, chosenCommands.Count is 0, so the
                                            // outer loop's Count >= 2 check stops any further
                                            // indexing for the rest of its iterations.
                                            cmdString = "";
                                            chosenCommands.Clear();
                                        }
                                    }
                                }
                                // Normal commit, also taken by a one-word line. cmdString is null
                                // only if nothing has ever been picked, and in that case nothing
                                // happens.
                                if (!opt && cmdString != null)
                                {
                                    string[] split = cmdString.Split(' ');
                                    // When commandList is empty, the first word is added before
                                    // the loop; the loop then finds it present and skips it, so it
                                    // is not added twice.
                                    if (commandList.Count == 0 && chosenCommands.Count > 0 && chosenCommands[0] != "*nxt-cmd" && chosenCommands[0] != "*hlp" && chosenCommands[0] != "*trash")
                                    {
                                        commandList.Add(chosenCommands[0]);
                                        commandListString += split[0] + " ";
                                    }
                                    // split.Length - 1 skips the empty last element produced by
                                    // the trailing space. Example: with an empty commandList,
                                    // "lens macro lens " splits into [lens, macro, lens, ""]; lens
                                    // is added above, then the loop skips lens, adds macro and
                                    // skips the second lens, leaving [lens, macro].
                                    for (int i = 0; i < split.Length - 1; i++)
                                    {
                                        // Stops once commandList holds maxCmds (10) entries; the
                                        // remaining words of the line are lost when the line is
                                        // cleared below.
                                        if (commandList.Count >= maxCmds)
                                            break;
                                        // commandFound is true when the word is not yet in
                                        // commandList; the loop turns it to false on a match.
                                        bool commandFound = true;
                                        foreach (string chosenCmd in commandList)
                                        {
                                            if (chosenCmd == split[i] && split[i] != "*nxt-cmd" && split[i] != "*hlp" && split[i] != "*trash")
                                            {
                                                commandFound = false;
                                                break;
                                            }
                                        }
                                        if (commandFound && split[i] != "*nxt-cmd" && split[i] != "*hlp" && split[i] != "*trash")
                                        {
                                            commandList.Add(split[i].ToString());
                                            commandListString += split[i] + " ";
                                        }
                                    }
                                    // Whatever was committed, the pending line is emptied so the
                                    // next line starts fresh.
                                    cmdString = "";
                                    chosenCommands.Clear();
                                }
                            }
                            else if (chosenCommands.Count < maxCmds)
                            {
                                // The word is kept both as a list entry, used by the special-word
                                // checks, and in cmdString, used for display and splitting. The
                                // Back handler depends on the two staying in step.
                                chosenCommands.Add(listString[listChoiceX, listChoiceY]);
                                cmdString += listString[listChoiceX, listChoiceY] + " ";
                                SoundHelper.PlaySound("correctAnswer");
                            }
                    }
                    // 2.2 Go back a choice
                    else if ((GamePad.GetState(PlayerIndex.One).Buttons.B == ButtonState.Pressed &&
                              Game1.previousGamePadState.Buttons.B == ButtonState.Released) ||
                             (Keyboard.GetState().IsKeyDown(Keys.Back) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Back)))
                    {
                        // Check if the chosenCommands count is greater than zero and cmdString has a value
                        // Remove the command from cmdString which is the part that will be in the "Current" string
                        // Next remove the command from the chosenCommands list
                        if (chosenCommands.Count > 0 && cmdString.Length > 0)
                        {
                            // Cuts the last word and its trailing space from the end of cmdString.
                            // Example: "lens macro " (length 11) with last word macro (length 5)
                            // calls Remove(5, 6), leaving "lens ".
                            cmdString = cmdString.Remove(cmdString.Length - chosenCommands[chosenCommands.Count - 1].Length - 1, chosenCommands[chosenCommands.Count - 1].Length + 1);
                            chosenCommands.RemoveAt(chosenCommands.Count - 1);
                            SoundHelper.PlaySound("wrongAnswer");
                        }
                        // Otherwise, if the count is zero, give the user the option to go back, the location list
                        else if (chosenCommands.Count == 0)
                        {
                            // Back on an empty line opens the go-back prompt instead of removing
                            // anything.
                            notEnoughChoices = false;
                            timerNEC = 2f;
                            goBack = true;
                        }
                    }
                    // 2.3 Go back to the location list
                    else if (Keyboard.GetState().IsKeyDown(Keys.Escape) &&
                            Game1.previousKeyState.IsKeyUp(Keys.Escape))
                    {
                        // Escape opens the go-back prompt even when a line is pending; if the
                        // player answers No, the pending line is kept.
                        notEnoughChoices = false;
                        timerNEC = 2f;
                        goBack = true;
                    }
                    // 2.4
                    else if ((GamePad.GetState(PlayerIndex.One).DPad.Down == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Down == ButtonState.Released) ||
                             (Keyboard.GetState().IsKeyDown(Keys.Down) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Down)))
                    {
                        // At the bottom edge the index is reassigned its own value and no sound
                        // plays. Otherwise the old highlight is cleared, the row moves by one, and
                        // the new cell is marked, keeping a single true cell in listChoice.
                        if (listChoiceY >= maxChoiceY - 1)
                            listChoiceY = maxChoiceY - 1;
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceY++;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    // 2.5
                    else if ((GamePad.GetState(PlayerIndex.One).DPad.Up == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Up == ButtonState.Released) ||
                             (Keyboard.GetState().IsKeyDown(Keys.Up) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Up)))
                    {
                        // Same clamp-and-move pattern as Down, bounded at row 0.
                        if (listChoiceY <= 0)
                            listChoiceY = 0;
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceY--;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    // 2.6
                    else if ((GamePad.GetState(PlayerIndex.One).DPad.Left == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Left == ButtonState.Released) ||
                             (Keyboard.GetState().IsKeyDown(Keys.Left) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Left)))
                    {
                        // Same pattern for columns, bounded at column 0.
                        if (listChoiceX <= 0)
                            listChoiceX = 0;
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceX--;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                    // 2.7
                    else if ((GamePad.GetState(PlayerIndex.One).DPad.Right == ButtonState.Pressed &&
                              Game1.previousGamePadState.DPad.Right == ButtonState.Released) ||
                             (Keyboard.GetState().IsKeyDown(Keys.Right) &&
                              Game1.previousKeyState.IsKeyUp(Keys.Right)))
                    {
                        // Same pattern, bounded at the last column, maxChoiceX - 1.
                        if (listChoiceX >= maxChoiceX - 1)
                            listChoiceX = maxChoiceX - 1;
                        else
                        {
                            listChoice[listChoiceX, listChoiceY] = false;
                            listChoiceX++;
                            listChoice[listChoiceX, listChoiceY] = true;
                            SoundHelper.PlaySound("menuSelection");
                        }
                    }
                }
                // 3. Second choice: Read the instructional text after choosing "help" from command list
                else if (menuTextShouldSay == 2 && !compileTime && !goBack)
                {
                    // Confirm on a help page returns to the grid and throws away the pending line
                    // that asked for help. ChangeMenuString with state 1 restores the instructions
                    // into currentString without retyping them.
                    if ((GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                        (Keyboard.GetState().IsKeyDown(Keys.Enter) &&
                        Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                    {
                        menuTextShouldSay = 1;
                        helpEnabled = false;
                        cmdString = "";
                        chosenCommands.Clear();
                        ChangeMenuString();
                    }
                }
                // 4. Third choice: Use the list that has been compiled by user to activate the selected location
                else if (menuTextShouldSay == 3)
                {
                    // DoCommandList returns true only when the fifth line completes. The new Map
                    // receives the chosen location and setLevel runs on it before Gameplay is
                    // returned; commandList is not cleared on this path.
                    if (DoCommandList(gameTime))
                    {
                        Gameplay.map = new Map(locationChosen);
                        chosenCommands.Clear();
                        Gameplay.map.setLevel();
                        return GameplayState.Gameplay;
                    }
                }
                else
                {
                    // Is the compile flag set?
                    if (compileTime || goBack)
                    {
                        // This test checks if the user selected "No" via controller DPad-Left choice
                        if ((GamePad.GetState(PlayerIndex.One).DPad.Left == ButtonState.Pressed &&
                             Game1.previousGamePadState.DPad.Left == ButtonState.Released) ||
                            (Keyboard.GetState().IsKeyDown(Keys.Left) &&
                             Game1.previousKeyState.IsKeyUp(Keys.Left)))
                        {
                            // Left and Right only move the highlight. The answer takes effect in
                            // the confirm check below, which can also run in the same frame.
                            choiceToContinue = false;
                        }
                        // This test checks if the user selected "Yes" via controller DPad-Right choice
                        else
                            if ((GamePad.GetState(PlayerIndex.One).DPad.Right == ButtonState.Pressed &&
                                 Game1.previousGamePadState.DPad.Right == ButtonState.Released) ||
                                (Keyboard.GetState().IsKeyDown(Keys.Right) &&
                                 Game1.previousKeyState.IsKeyUp(Keys.Right)))
                            {
                                choiceToContinue = true;
                            }
                        // This test sees if the player confirmed the choice
                        if ((GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed &&
                             Game1.previousGamePadState.Buttons.A == ButtonState.Released) ||
                            (Keyboard.GetState().IsKeyDown(Keys.Enter) &&
                             Game1.previousKeyState.IsKeyUp(Keys.Enter)))
                        {
                            // Game is compiling
                            if (choiceToContinue)
                            {
                                // On Yes to the compile prompt, state 3 starts the load sequence;
                                // state 3 is tested before this branch, so the prompt is not
                                // handled again.
                                SoundHelper.PlaySound("correctAnswer");
                                if (compileTime)
                                    menuTextShouldSay = 3;
                                else
                                {
                                    // On Yes to the go-back prompt, the returned state switches
                                    // screens, a fresh LocationList replaces
                                    // Gameplay.locationList, and both lists are emptied.
                                    // commandList is static and shared, so clearing it here stops
                                    // earlier commands from carrying over.
                                    gameplayState = GameplayState.LocationList;
                                    Gameplay.locationList = new LocationList();
                                    commandList.Clear();
                                    chosenCommands.Clear();
                                }
                            }
                            // Do not go back, try again
                            else
                            {
                                // No closes whichever prompt was open and returns input to the
                                // grid, leaving the pending line as it was.
                                compileTime = false;
                                goBack = false;
                                SoundHelper.PlaySound("wrongAnswer");
                            }
                        }
                    }
                }

            // Stays CommandList until a go-back is confirmed; the Gameplay result returns early
            // above.
            return gameplayState;
        }

        // Draw
        public void Draw(SpriteBatch spriteBatch, GameTime gameTime, SpriteFont font)
        {
            // 1. When helpEnabled has been chosen
            if (helpEnabled)
            {
                // The help page shows the text helpInformation put in currentString, plus a fixed
                // hint placed 48 pixels above the bottom of the safe area.
                spriteBatch.DrawString(
                   font,
                   currentString,
                   new Vector2(Game1.safeArea.Left, Game1.safeArea.Top),
                   textColor);
                spriteBatch.DrawString(
                    font,
                    "-> " + "Back to Command List" + UnderScore(gameTime),
                    new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 48),
                    Color.White);
            }
            else
                // 2. When menuTextShouldSay == 0
                if (menuTextShouldSay == 0)
                    spriteBatch.DrawString(
                        font,
                        currentString + UnderScore(gameTime),
                        new Vector2(Game1.safeArea.Left, Game1.safeArea.Top),
                        textColor);
                // 3. When menuTextShouldSay == 3
                else
                    if (menuTextShouldSay == 3)
                    {
                        // Each load line sits 48 pixels below the previous one (24 * i * 2). Lines
                        // before hackNumber are complete, the current one carries the blinking
                        // cursor, and later ones are drawn as empty strings.
                        for (int i = 0; i < hackListNumber; i++)
                        {
                            spriteBatch.DrawString(
                            font,
                            hackNumber == i ? Game1.WordWrap(hack[i], 0, Game1.safeArea.Width) + UnderScore(gameTime)
                                            : hackNumber > i ? Game1.WordWrap(hack[i], 0, Game1.safeArea.Width)
                                                             : "",
                            new Vector2(
                                Game1.safeArea.Left,
                                Game1.safeArea.Top + 24 * (i * 2)),
                            textColor);
                        }
                    }
                // 4. When menuTextShouldSay == 1
                    else
                    {
                        // The grid view is also drawn while a yes/no prompt is open, with the
                        // instructions at the top.
                        spriteBatch.DrawString(
                            font,
                            currentString,
                            new Vector2(Game1.safeArea.Left, Game1.safeArea.Top),
                            textColor);
                        // Columns are 250 pixels apart, and rows are 24 pixels apart starting four
                        // rows below the top to leave room for the instructions. The cursor cell
                        // is white with the underscore unless a prompt is open.
                        for (int i = 0; i < maxChoiceX; i++)
                        {
                            for (int j = 0; j < maxChoiceY; j++)
                            {
                                spriteBatch.DrawString(
                                    font,
                                    (listChoice[i, j] && !compileTime && !goBack) ? "-> " + listString[i, j] + UnderScore(gameTime)
                                                                                  : "-> " + listString[i, j],
                                    new Vector2(Game1.safeArea.Left + (i * 250), Game1.safeArea.Top + 24 * (j + 4)),
                                    (listChoice[i, j] && !compileTime && !goBack) ? Color.White : textColor);
                            }
                        }
                        // The pending line is drawn after the gamer-tag prompt, 72 pixels above
                        // the bottom.
                        spriteBatch.DrawString(
                               font,
                               Game1.WordWrap(prompt + cmdString, 0, Game1.safeArea.Width),
                               new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 72),
                               textColor);
                        // The committed list is drawn 144 pixels above the bottom, so a wrapped
                        // entry has room before it reaches the pending line.
                        spriteBatch.DrawString(
                               font,
                               Game1.WordWrap("Current: " + commandListString, 0, Game1.safeArea.Width),
                               new Vector2(Game1.safeArea.Left, Game1.safeArea.Bottom - 144),
                               textColor);

                        // 3.1 Write "compile" string
                        if (compileTime)
                        {
                            // The prompt is centred on x = 640 by subtracting half its measured
                            // width. No sits at x 540 and Yes at 640, and the highlighted one is
                            // white with the cursor.
                            spriteBatch.DrawString(
                                font,
                                compileString,
                                new Vector2(640 - font.MeasureString(compileString).X / 2, Game1.safeArea.Top + 360),
                                textColor);

                            spriteBatch.DrawString(
                                font,
                                choiceToContinue ? "No" : "No" + UnderScore(gameTime),
                                new Vector2(540, Game1.safeArea.Top + 384),
                                choiceToContinue ? textColor : Color.White);

                            spriteBatch.DrawString(
                                font,
                                choiceToContinue ? "Yes" + UnderScore(gameTime) : "Yes",
                                new Vector2(640, Game1.safeArea.Top + 384),
                                choiceToContinue ? Color.White : textColor);
                        }
                        // 3.2 Write "go back" string
                        else
                            if (goBack)
                            {
                                // Same layout as the compile prompt; compile is checked first, so
                                // only one prompt is ever drawn.
                                spriteBatch.DrawString(
                                    font,
                                    backToLocationList,
                                    new Vector2(640 - font.MeasureString(backToLocationList).X / 2, Game1.safeArea.Top + 360),
                                    textColor);

                                spriteBatch.DrawString(
                                    font,
                                    choiceToContinue ? "No" : "No" + UnderScore(gameTime),
                                    new Vector2(540, Game1.safeArea.Top + 384),
                                    choiceToContinue ? textColor : Color.White);

                                spriteBatch.DrawString(
                                    font,
                                    choiceToContinue ? "Yes" + UnderScore(gameTime) : "Yes",
                                    new Vector2(640, Game1.safeArea.Top + 384),
                                    choiceToContinue ? Color.White : textColor);
                            }
                        // 3.3 Write "not enough commands" string
                            else if (notEnoughChoices)
                                {
                                    // The warning timer is counted down here in Draw from
                                    // ElapsedGameTime, so it depends on Draw being called each
                                    // frame. It lasts about two seconds and clears on the first
                                    // draw after reaching zero.
                                    if (timerNEC <= 0)
                                    {
                                        timerNEC = 2f;
                                        notEnoughChoices = false;
                                    }
                                    else
                                    {
                                        timerNEC -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                                        spriteBatch.DrawString(
                                                    font,
                                                    needMoreCommands,
                                                    new Vector2(640 - font.MeasureString(needMoreCommands).X / 2, Game1.safeArea.Top + 360),
                                                    textColor);
                                    }
                                }
                    }
        }

        // Change the instructional text after choosing "help" repeatedly
        private void ChangeMenuString()
        {
            // currentString is emptied first so state 0 starts typing from nothing; a state other
            // than 0 or 1 leaves it empty.
            currentString = "";
            switch (menuTextShouldSay)
            {
                // State 0 hands the text to the typewriter by setting lettersToType to its full
                // length; state 1 shows the same text at once with nothing left to type.
                case 0: menuString = Game1.WordWrap("Choose 10 commands below. They do not have to be all together. Select \"next-cmd\" to start a new line.", 0, Game1.safeArea.Width); lettersToType = menuString.Length; break;
                case 1: currentString = Game1.WordWrap("Choose 10 commands below. They do not have to be all together. Select \"next-cmd\" to start a new line.", 0, Game1.safeArea.Width); lettersToType = 0; break;
            }
        }

        /// <summary>
        /// Fills the grid one column at a time. Row 0 of each column holds a special word that
        /// Update matches by exact string, so renaming one means changing those comparisons too.
        /// </summary>
        private void createList()
        {
            listString[0, 0] = "*compile";   // Two-dimensional array input
            listString[0, 1] = "spybud";
            listString[0, 2] = "ipspoof";
            listString[0, 3] = "macspoof";
            listString[0, 4] = "dstry";
            listString[0, 5] = "crte";
            listString[0, 6] = "trp";
            listString[0, 7] = "buzz";
            listString[0, 8] = "dstrytrp";

            listString[1, 0] = "*hlp";   // Two-dimensional array input
            listString[1, 1] = "frzworm";
            listString[1, 2] = "frzvirus";
            listString[1, 3] = "dblammo";
            listString[1, 4] = "snk";
            listString[1, 5] = "ffld";
            listString[1, 6] = "phish";
            listString[1, 7] = "brute";
            listString[1, 8] = "encrypt";

            listString[2, 0] = "*trash"; // Two-dimensional array input
            listString[2, 1] = "expose";
            listString[2, 2] = "fixprt";
            listString[2, 3] = "lens";
            listString[2, 4] = "shwprt";
            listString[2, 5] = "mkprt";
            listString[2, 6] = "onehckr";
            listString[2, 7] = "ezpuzz";
            listString[2, 8] = "laser+";

            listString[3, 0] = "*nxt-cmd";   // Two-dimensional array input
            listString[3, 1] = "macro";
            listString[3, 2] = "ubmb";
            listString[3, 3] = "xtubmb";
            listString[3, 4] = "dynmc";
            listString[3, 5] = "decoy";
            listString[3, 6] = "ddos";
            listString[3, 7] = "sprs";
            listString[3, 8] = "sniff";
        }

        // Displaying information to the command list if the programmer wishes to
        private void helpInformation(string topic)
        {
                // Picks the help text by exact match on the topic, and every word that can be
                // picked from the grid has a page. A topic with no match leaves currentString as
                // it was.
                if (topic == "lens")
                    currentString = Game1.WordWrap("lens:\n\nEffect: This attempts to shrink the effects of an enemy firewall. In other words, the riddle to bypass the firewall is easier.\n\nSide Effect: If in the enemies command list, Lens will instead make your own firewall's health decrease.", 0, Game1.safeArea.Width);
                else
                    if (topic == "*hlp")
                        currentString = Game1.WordWrap("*hlp:\n\nEffect: Simply provides you with more information for commands in the command list. It will only provide you with information regarding the first word in your line of commands.", 0, Game1.safeArea.Width);
                else
                    if (topic == "macro")
                        currentString = Game1.WordWrap("macro:\n\nEffect: This attempts to increase your own firewalls amount of health. This means your firewall can fight off more viruses, worms, etc.\n\nSide Effect: If in the enemies command list, This will increase the difficulty in the enemies firewall riddle.", 0, Game1.safeArea.Width);
                else
                    if (topic == "*trash")
                        currentString = Game1.WordWrap("*trash:\n\nEffect: Any commands you include with this will be removed from your already planned command list, assuming they're in there. So if you had only macro and then put the command \"macro lens *trash\" then you would remove macro from the list. Nothing happens with lens.", 0, Game1.safeArea.Width);
                else
                    if (topic == "buzz")
                        currentString = Game1.WordWrap("buzz:\n\nEffect: This will create a laser protection system at your network location.\n\nSide Effect: If in the enemies command list, the enemy will instead receive a laser protection system which can kill the player.", 0, Game1.safeArea.Width);
                else
                    if (topic == "ipspoof")
                        currentString = Game1.WordWrap("ipspoof:\n\nEffect: If bit-hacker gets the riddle incorrect at the enemy firewall, he will have a second chance to get the right answer before losing a life.\n\nSide Effect: If bit-hacker gets the riddle incorrect, bit-hacker will lose two lives instead of one.", 0, Game1.safeArea.Width);
                else
                    if (topic == "macspoof")
                        currentString = Game1.WordWrap("macspoof:\n\nEffect: If bit-hacker collides with a virus, and only a virus, he will not die the first time. However, the second time he collides with a virus, he will lose a life. So this means he has two chances.\n\nSide Effect: Collision with viruses will cause bit-hacker to lose two lives instead of one.", 0, Game1.safeArea.Width);
                else
                    if (topic == "dstry")
                        currentString = Game1.WordWrap("dstry:\n\nEffect: This will remove the enemy firewall from the server.\n\nSide Effect: Assuming you have a firewall on your server, you will instead have yours removed.", 0, Game1.safeArea.Width);
                else
                    if (topic == "crte")
                        currentString = Game1.WordWrap("crte:\n\nEffect: This will give you an extra firewall. If you have none, you will now receive one.\n\nSide Effect: The enemy will now have an extra firewall. This means an additional riddle before a bypass.", 0, Game1.safeArea.Width);
                else
                    if (topic == "trp")
                        currentString = Game1.WordWrap("trp:\n\nEffect: This will place five traps randomly around your network location These traps will destroy any enemies that collide with them.\n\nSide Effect: Five traps will randomly be placed at the enemies network location, in which you will not be able to see due to them being \"invisible\". Stepping on one will remove one life from bit-hacker.", 0, Game1.safeArea.Width);
                else
                    if (topic == "dstrytrp")
                        currentString = Game1.WordWrap("dstrytrp:\n\nEffect: If the enemy has any traps placed, or trp makes the negative effect come into play, this will destroy those enemy traps.\n\nSide Effect: Instead of destroying the enemy traps, it will give the enemy five additional traps.", 0, Game1.safeArea.Width);
                else
                    if (topic == "spybud")
                        currentString = Game1.WordWrap("spybud:\n\nEffect: Bit-Hacker will obtain a special bullet, called a port. This port can be fired at a firewall and blow a hole in it to let bit-hacker pass through.\n\nSide Effect: Your own systems firewall will have a few holes in which increase the chances that an enemy may get through.", 0, Game1.safeArea.Width);
                else
                    if (topic == "frzworm")
                        currentString = Game1.WordWrap("frzworm:\n\nEffect: All worms on the network stream will freeze in place. This gives bit-hacker a chance to destroy them or simply pass by.\n\nSide Effect: Worms will double in speed.", 0, Game1.safeArea.Width);
                else
                    if (topic == "frzvirus")
                        currentString = Game1.WordWrap("frzvirus:\n\nEffect: All viruses on the network stream will freeze in place. This gives bit-hacker a chance to destroy them or simply pass by.\n\nSide Effect: Viruses will double in speed.", 0, Game1.safeArea.Width);
                else
                    if (topic == "dblammo")
                        currentString = Game1.WordWrap("dblammo:\n\nEffect: This will give bit-hacker twice as much ammo to begin with.\n\nSide Effect: Bit-hacker loses half of the ammo he started with.", 0, Game1.safeArea.Width);
                else
                    if (topic == "snk")
                        currentString = Game1.WordWrap("snk:\n\nEffect: Bit-hacker obtains a special item that can be activated with 'B'. For a set amount of time, bit-hacker becomes invulnerable to all enemies.\n\nSide Effect: Viruses and worms will now double in speed, making them a much more dangerous opponent.", 0, Game1.safeArea.Width);
                else
                    if (topic == "phish")
                        currentString = Game1.WordWrap("phish:\n\nEffect: Enemy firewalls will no longer harm bit-hacker nor anything else. Instead, everything can simply walk right through them. Of course, the riddle route is still available.\n\nSide Effect: Your firewall is deemed useless against any enemy on the network stream.", 0, Game1.safeArea.Width);
                else
                    if (topic == "brute")
                        currentString = Game1.WordWrap("brute:\n\nEffect: If the enemy network has encryption, bit-hacker can simply pass through them instead of having to answer the three riddles.\n\nSide Effect: If your own network location has encryption, it will be deemed useless against all enemies on the network stream.", 0, Game1.safeArea.Width);
                else
                    if (topic == "encrypt")
                        currentString = Game1.WordWrap("encrypt:\n\nEffect: Your own network location will now have encryption. Note that encryption only fights against hackers.\n\nSide Effect: The enemy system will now be encrypted, which means bit-hacker now has to answer three additional riddles.", 0, Game1.safeArea.Width);
                else
                    if (topic == "ffld")
                        currentString = Game1.WordWrap("ffld:\n\nEffect: Bit-hacker will be protected with a force field. This means that any enemy that collides with the force field will die. However, the force field is only good for one enemy.\n\nSide Effect: Bit-hacker will start the exploit with one less life.", 0, Game1.safeArea.Width);
                else
                    if (topic == "expose")
                        currentString = Game1.WordWrap("expose:\n\nEffect: If the enemy network has any traps/ports placed, they will become visible for bit-hacker.\n\nSide Effect: The enemy network will obtain five additional traps without anything being exposed for bit-hacker.", 0, Game1.safeArea.Width);
                else
                    if (topic == "fixprt")
                        currentString = Game1.WordWrap("fixprt:\n\nEffect: Destroys the enemy servers port system. This means no more losing a life when stepping on those invisible ports.\n\nSide Effect: The enemy will receive one additional port.", 0, Game1.safeArea.Width);
                else
                    if (topic == "shwprt")
                        currentString = Game1.WordWrap("shwprt:\n\nEffect: If there are any ports to the enemy server, they will all be exposed.\n\nSide Effect: The enemy will now receive one additional port.", 0, Game1.safeArea.Width);
                else
                    if (topic == "mkprt")
                        currentString = Game1.WordWrap("mkprt:\n\nEffect: Creates a broken port for your defenses. A port is like a trap, except it is permanent and cannot be destroyed when an enemy collides with it.\n\nSide Effect: The enemy will now receive one additional port.", 0, Game1.safeArea.Width);
                else
                    if (topic == "onehckr")
                        currentString = Game1.WordWrap("onehckr:\n\nEffect: Any enemy hackers on the network stream will be destroyed, meaning only bit-hacker is left on the stream.\n\nSide Effect: An extra hacker will be on the prowl in the network stream.", 0, Game1.safeArea.Width);
                else
                    if (topic == "ezpuzz")
                        currentString = Game1.WordWrap("ezpuzz:\n\nEffect: All riddles for enemy firewalls and encryptions will be \"easier\".\n\nSide Effect: There is a slight chance that the puzzles will be increased in difficulty. This means there is also a chance no difficulty will be changed.", 0, Game1.safeArea.Width);
                else
                    if (topic == "laser+")
                        currentString = Game1.WordWrap("laser:\n\nEffect: If you use this with buzz, and it works, then the laser will receive ten additional bullets.\n\nSide Effect: If buzz is used with this, the laser will only have one bullet left to defend the base with.", 0, Game1.safeArea.Width);
                else
                    if (topic == "sniff")
                        currentString = Game1.WordWrap("sniff:\n\nEffect: Attempts to grab a hint of the enemies command list. This means you will know a command not to use!\n\nSide Effect: Just wont do anything. The only command without a side effect!", 0, Game1.safeArea.Width);
                else
                    if (topic == "ubmb")
                        currentString = Game1.WordWrap("ubmb:\n\nEffect: Allows for bit-hacker to plant a trap anywhere on the map. The mine will destroy anything that collides with it.\n\nSide Effect: The enemy will now have an extra trap laid around somewhere on the map.", 0, Game1.safeArea.Width);
                else
                    if (topic == "xtubmb")
                        currentString = Game1.WordWrap("xtubmb:\n\nEffect: If you used the command, ubmb, you will now receive an extra trap. If not using ubmb, you'll just receive one trap.\n\nSide Effect: The enemy will now have an extra trap laid around somewhere on the map.", 0, Game1.safeArea.Width);
                else
                    if (topic == "dynmc")
                        currentString = Game1.WordWrap("dynmc:\n\nEffect: With the push of the B button, bit-hacker will teleport in any random block on the map.\n\nSide Effect: Bit-hacker will start in a random location on the map instead of at the home network. This could be good or really bad.", 0, Game1.safeArea.Width);
                else
                    if (topic == "decoy")
                        currentString = Game1.WordWrap("decoy:\n\nEffect: Bit-hacker obtains an extra life at the beginning of the level.\n\nSide Effect: There will be a double amount of hackers, viruses, worms, and spyware.", 0, Game1.safeArea.Width);
                else
                    if (topic == "ddos")
                        currentString = Game1.WordWrap("ddos:\n\nEffect: If bit-hacker shoots 20 bullets at the enemy firewall, it will destroy that block of the firewall. Do not go thinking this means the enemy firewall can normally be destroyed with bullets, because it cannot.\n\nSide Effect: Bit-hacker loses half of his ammo before entering the network stream.", 0, Game1.safeArea.Width);
                else
                    if (topic == "sprs")
                        currentString = Game1.WordWrap("sprs:\n\nEffect: More for fun, sprs will activate a random command from the command list.\n\nSide Effect: If the enemy network has the random command that has been chosen in their anti-command list, the side effect for that command will be used.", 0, Game1.safeArea.Width);
        }

        // DoCommandList will display the ordered text based on the first through fifth text display
        private bool DoCommandList(GameTime gameTime)
        {
            // Counts down using frame time. When the timer runs out, the next line is marked
            // successful and the delay before the following one is set. Traced from the start,
            // lines complete at about 1, 2, 4, 5 and 7 seconds (delays 1, 1, 2, 1, 2).
            hackTextTimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (hackTextTimer <= 0)
            {
                hackNumber++;
                switch (hackNumber)
                {
                    case 1: hack[0] += hackSuccess; hackTextTimer = hackTextTimerReset0; break;
                    case 2: hack[1] += hackSuccess; hackTextTimer = hackTextTimerReset1; break;
                    case 3: hack[2] += hackSuccess; hackTextTimer = hackTextTimerReset0; break;
                    case 4: hack[3] += hackSuccess; hackTextTimer = hackTextTimerReset1; break;
                    // Returning true here makes Update build the Map and leave this screen in the
                    // same frame the fifth line completes.
                    case 5: hack[4] += hackSuccess; hackTextTimer = hackTextTimerReset2; return true;
                }
            }
            return false;
        }
    }
}
