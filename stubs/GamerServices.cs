// Stand-in for XNA 4.0's Microsoft.Xna.Framework.GamerServices, which MonoGame does not have.
// Xbox LIVE sign-in and the marketplace are not rebuilt: nobody is ever signed in, the guide's
// screens only print that the service is not available here, and the game is always a trial
// (unpaid); only a test's own call may set trialMode.
using System;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        internal static bool trialMode = true;

        public static bool IsTrialMode
        {
            get { return trialMode; }
        }

        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
            Console.WriteLine("Guide.ShowSignIn: Xbox LIVE sign-in is not available here.");
        }

        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Guide.ShowMarketplace: the marketplace is not available here.");
        }
    }

    public class Gamer
    {
        public string Gamertag;

        public static SignedInGamerCollection SignedInGamers = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
    }

    public class SignedInGamerCollection
    {
        private readonly Dictionary<PlayerIndex, SignedInGamer> gamers = new Dictionary<PlayerIndex, SignedInGamer>();

        /// <summary>
        /// The gamer signed in on that controller, or null when nobody is.
        /// </summary>
        public SignedInGamer this[PlayerIndex index]
        {
            get
            {
                SignedInGamer gamer;
                gamers.TryGetValue(index, out gamer);
                return gamer;
            }
        }
    }
}
