/*
 * Defines a yellow enemy with one health that steps every 0.4 seconds and otherwise keeps the
 * shared enemy wandering, collision and death behaviour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Bit_Hacker.Extensions;

namespace Bit_Hacker
{
    class Spyware : Enemy
    {
        public Spyware(Point cell, char[] texture, float frameRate) : base(cell, texture, frameRate, 1) 
        {
            this.charColor = Color.Yellow;
            name = "Spyware";
            //decrease for staying power
            this.moveBlockReset = 0.4f;
        }
    }
}
