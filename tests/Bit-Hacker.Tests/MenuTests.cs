/*
 * Walks the title screen and main menu with simulated key presses and checks each screen's private
 * state byte and displayed text through GameDriver. The states asserted are 0 and 1 while logging
 * in, 2 for the main menu, 3 for Begin Hacking, 4 for Learn to Hack, 6 for Controls and 8 for the
 * Info screen. The key counts show the cursor is back on option 0 each time the main menu returns.
 * Option 1 is reached with Up×3 from 4, option 2 with Down×2 and option 3 with Down×3.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Bit_Hacker.Tests
{
    public class MenuTests
    {
        [Fact]
        public void EnterOnTheTitleLogsInAndOpensTheMainMenu()
        {
            GameDriver game = GameDriver.Start();
            game.Wait(1);
            Assert.True(Game1.pressStart);
            // On the title no menu exists yet; Enter clears pressStart and creates it.
            Assert.Null(game.Menu);

            game.Press(Keys.Enter);
            Assert.False(Game1.pressStart);
            game.Wait(1);
            // The text is typed out over time, so after one second only the start is checked.
            Assert.StartsWith("Initi", GameDriver.Text(game.Menu));

            game.Press(Keys.Enter);
            Assert.Contains("Logging into User.......\nLogin Success!", GameDriver.Text(game.Menu));
            Assert.Equal((byte)0, GameDriver.State(game.Menu));

            game.Wait(2.1);
            // The menu moves from state 0 to 1 by itself after about two seconds, and Enter then
            // opens the main menu.
            Assert.Equal((byte)1, GameDriver.State(game.Menu));
            game.Press(Keys.Enter);
            Assert.Equal((byte)2, GameDriver.State(game.Menu));
            Assert.StartsWith("Welcome to Bit-Hacker Systems.", GameDriver.Text(game.Menu));
        }

        [Fact]
        public void MainMenuCursorIsClampedAndEachScreenReturns()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            MainMenu menu = game.Menu;

            // Up on option 0 stays at 0, and six Downs stop at 4, so the cursor is clamped to
            // 0..4.
            game.Press(Keys.Up);
            Assert.Equal((sbyte)0, GameDriver.Field(menu, "currentMenuOption"));
            game.Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Down);
            Assert.Equal((sbyte)4, GameDriver.Field(menu, "currentMenuOption"));

            // Learn to Hack: X shows the whole chapter, then the next one
            game.Press(Keys.Up, Keys.Up, Keys.Up, Keys.Enter);
            Assert.Equal((byte)4, GameDriver.State(menu));
            game.Press(Keys.X);
            Assert.StartsWith("So, you want to know how to hack?", GameDriver.Text(menu));
            // Each chapter takes two X presses: one shows the whole chapter, the next moves on.
            game.Press(Keys.X, Keys.X);
            Assert.StartsWith("There are many system commands", GameDriver.Text(menu));
            game.Press(Keys.X, Keys.X);
            Assert.StartsWith("Also note that you can have no more than 10 commands.", GameDriver.Text(menu));
            game.Press(Keys.Enter);
            Assert.Equal((byte)2, GameDriver.State(menu));

            // Bit-Hacker Systems Info., left with Escape
            game.Press(Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal((byte)8, GameDriver.State(menu));
            game.Press(Keys.Escape);
            Assert.Equal((byte)2, GameDriver.State(menu));

            // Controls, left with Enter on Previous Menu
            game.Press(Keys.Down, Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal((byte)6, GameDriver.State(menu));
            Assert.Contains("Y -> Special Missle", GameDriver.Text(menu));
            game.Press(Keys.Enter);
            Assert.Equal((byte)2, GameDriver.State(menu));

            // Escape on the main menu goes back to the title
            game.Press(Keys.Escape);
            // Escape from the main menu goes back to the title screen, with pressStart set again.
            Assert.True(Game1.pressStart);
        }

        [Fact]
        public void BeginHackingOpensTheLocationListAndEscapeReturns()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            game.Press(Keys.Enter);
            // Option 0 opens state 3, and Enter there creates the gameplay screen in its location
            // list state.
            Assert.Equal((byte)3, GameDriver.State(game.Menu));
            game.Press(Keys.Enter);
            Assert.NotNull(game.Play);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);

            game.Press(Keys.Enter);
            Assert.Equal("Please begin by choosing a location to hack below:", GameDriver.Text(Gameplay.locationList));
            // Row 0, column 0 of the private name table is the first location.
            Assert.Equal("yourspace.corn", ((string[,])GameDriver.Field(Gameplay.locationList, "listString"))[0, 0]);

            game.Press(Keys.Escape);
            // Escape from the location list drops the gameplay screen and lands back in state 3,
            // not the main menu.
            Assert.Null(game.Play);
            Assert.Equal((byte)3, GameDriver.State(game.Menu));
        }
    }
}
