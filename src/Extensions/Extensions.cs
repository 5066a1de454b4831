using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace Bit_Hacker.Extensions
{
    static class PlayerIndexExtensions
    {
        /// <summary>
        /// Whether the gamer signed in on this controller can buy the game.
        /// </summary>
        public static bool CanBuyGame(this PlayerIndex player)
        {
            // True whenever any gamer is signed in on that controller. No other condition is
            // checked.
            return Gamer.SignedInGamers[player] != null;
        }
    }
}
