/*
 * Checks trial-mode purchase prompts and logging out by driving menus through GameDriver. Printed
 * captures console output while keys are pressed, so the tests can check the messages the purchase
 * path writes. The last test turns trial mode off after Start and checks that locations show their
 * names and Log Out exits at once.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Bit_Hacker.Tests
{
    public class TrialTests
    {
        /// <summary>
        /// Redirects Console.Out into a StringWriter for the action and returns what was written;
        /// the finally block puts the old writer back even if the action throws.
        /// </summary>
        static string Printed(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString();
        }

        [Fact]
        public void LogOutInTheTrialOpensThePurchaseScreen()
        {
            GameDriver game = GameDriver.Start();
            game.ToMainMenu();
            MainMenu menu = game.Menu;

            // Down×4 from option 0 selects Log Out, which in the trial opens purchase state 5
            // instead of exiting.
            game.Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal((byte)5, GameDriver.State(menu));
            Assert.StartsWith("Would you consider a purchase to our hacking system?", GameDriver.Text(menu));
            Assert.Equal("-> Purchase for only 80ms Points", GameDriver.Field(menu, "purchaseGame"));
            Assert.NotNull(Game1.trialOne);
            Assert.NotNull(Game1.trialTwo);

            // Choosing purchase prints a sign-in message, returns to the main menu and does not
            // exit the game.
            string printed = Printed(() => game.Press(Keys.Enter));
            Assert.Contains("sign-in is not available here", printed);
            Assert.DoesNotContain("marketplace", printed);
            Assert.Equal((byte)2, GameDriver.State(menu));
            Assert.False(game.ExitRequested);

            // Back to the purchase screen; its second option exits the game.
            game.Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Enter, Keys.Down, Keys.Enter);
            Assert.True(menu.exitGame);
            Assert.True(game.ExitRequested);
        }

        [Fact]
        public void LocationsPastTheTrialOfferThePurchase()
        {
            GameDriver game = GameDriver.Start();
            GameDriver.Unlock(0, 3);
            game.ToMainMenu();
            game.ToLocationList();
            LocationList list = Gameplay.locationList;
            // With trial mode on, the unlocked location at [0, 3] shows the purchase entry instead
            // of its name.
            Assert.Equal("Buy Bit-Hacker", ((string[,])GameDriver.Field(list, "listString"))[0, 3]);

            game.Press(Keys.Down, Keys.Down, Keys.Down, Keys.I);
            Assert.StartsWith("Purchase Bit-Hacker!", GameDriver.Text(list));
            game.Press(Keys.Enter);

            string printed = Printed(() => game.Press(Keys.Enter));
            Assert.Contains("sign-in is not available here", printed);
            Assert.Equal((byte)1, GameDriver.State(list));
            // After the failed sign-in the list sits in state 1 and returns to normal within nine
            // seconds.
            game.Wait(9);
            Assert.Equal(GameplayState.LocationList, Gameplay.gameplayState);
        }

        [Fact]
        public void BoughtGameNamesEveryLocationAndLogsOutAtOnce()
        {
            GameDriver game = GameDriver.Start();
            Guide.trialMode = false;
            GameDriver.Unlock(0, 3);
            GameDriver.Unlock(1, 11);
            game.ToMainMenu();
            game.ToLocationList();
            string[,] names = (string[,])GameDriver.Field(Gameplay.locationList, "listString");
            Assert.Equal("orange.corn", names[0, 3]);
            Assert.Equal("goggles.corn", names[1, 11]);

            // Two Escapes leave the list and Begin Hacking; Down×4 then Enter picks Log Out, which
            // now exits straight from state 2.
            game.Press(Keys.Escape, Keys.Escape, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal((byte)2, GameDriver.State(game.Menu));
            Assert.True(game.ExitRequested);
        }
    }
}
