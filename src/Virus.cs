/*
 * Defines a dark red "Virus" enemy whose reset value depends on a command list entry and a shared
 * speed flag.
 */
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    internal class Virus : Enemy
    {
        public static bool doubleSpeed = false;
        public Virus(Point cell, char[] texture, float frameRate)
            : base(cell, texture, frameRate, 2)
        {
            charColor = Color.DarkRed;
            name = "Virus";
            // The "frzvirus" check takes precedence, giving 50000; otherwise doubleSpeed halves
            // 0.2 to 0.1.
            moveBlockReset = CommandList.commandList.Contains("frzvirus") ? 50000 : doubleSpeed ? 0.1f : .2f;
        }
    }
}
