/*
 * Declares the green "Home Server" block; apart from its color and name, it acts as its
 * InteractiveObject base does.
 */
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class HomeServer : InteractiveObject
    {
        public HomeServer(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Green;
            Name = "Home Server";
        }
    }
}
