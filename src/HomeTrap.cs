/*
 * A green map object named "Home Trap" that adds only its colour and name to the base class.
 */
using Bit_Hacker;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class HomeTrap : InteractiveObject
    {
        public HomeTrap(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Green;
            Name = "Home Trap";
        }
    }
}
