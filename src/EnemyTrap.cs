using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Bit_Hacker
{
    /// <summary>
    /// A trap that stays invisible until exposed is set; only drawing depends on it, and the rest
    /// of its behaviour comes from InteractiveObject.
    /// </summary>
    class EnemyTrap : InteractiveObject
    {
        /// <summary>
        /// The class constructor 
        /// </summary>
        /// <param name="symbol">What the trap will symbolically look like</param>
        /// <param name="cell">The cell that the trap will be placed in</param>
        /// <param name="frameRate">The framerate required to make the trap blink</param>
        /// <param name="exposed">Whether or not the trap will be revealed</param>
        /// <param name="thisTypeOfBarrier">What type of barrier the trap actually is</param>
        public EnemyTrap(char[] symbol, Point cell, float frameRate, bool exposed, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            //set initial color/name/boolean
            color = Color.Red;
            Name = "Enemy Trap";
            this.exposed = exposed;
        }

        /// <summary>
        /// Draws the trap on the level
        /// </summary>
        /// <param name="spriteBatch">The spritebatch we use to draw everything</param>
        /// <param name="font">The font used to draw text on the screen</param>
        public override void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            // An unexposed trap draws nothing, so the player cannot see it until exposed becomes
            // true.
            if (exposed == true)
                base.Draw(spriteBatch, font);
        }
    }
}
