/*
 * Builds an interactive object by passing its symbol, cell, frame rate and barrier type to the
 * base constructor, then sets it green and names it.
 */
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class HomePort : InteractiveObject
    {
        public HomePort(char[] symbol, Point cell,
            float frameRate, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Green;
            Name = "Home Port";
        }
    }
}
