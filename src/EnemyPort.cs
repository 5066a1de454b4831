/*
 * An interactive object drawn in red and named "Enemy Port", which only renders when exposed is
 * true, so an unexposed port stays invisible.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    class EnemyPort : InteractiveObject
    {
        public EnemyPort(char[] symbol, Point cell, float frameRate, bool exposed,TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate,thisTypeOfBarrier)
        {
            color = Color.Red;
            Name = "Enemy Port";
            this.exposed = exposed;
        }

        public override void Draw(
            SpriteBatch spriteBatch, SpriteFont font)
        {
            if (exposed) base.Draw(spriteBatch, font);
        }
    }
}
