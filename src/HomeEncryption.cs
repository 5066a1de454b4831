/*
 * Green home encryption blocks whose life is kept in two static counters shared by all instances
 * rather than per object; each block checks its group's counter on every update and removes itself
 * once it reaches zero.
 */
using Bit_Hacker;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class HomeEncryption : InteractiveObject
    {
        /// <summary>
        /// Static, so constructing any encryptOne instance resets this to 5 for the whole group,
        /// and any decrease is seen by every block in that group.
        /// </summary>
        public static sbyte health = 0;
        public static sbyte healthTwo = 0;
        public bool encryptOne;

        public HomeEncryption(char[] symbol, Point cell, float frameRate, bool encryptOne, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            thisBarrierType = thisTypeOfBarrier;
            color = Color.Green;
            Name = "Home Server Encryption";
            this.encryptOne = encryptOne;
            if (encryptOne)
                health = 5;
            else
                healthTwo = 5;
        }

        public override void Update(GameTime gameTime)
        {
            if (encryptOne && health <= 0)
            {
                SoundHelper.PlaySound("playerDeath");
                DestroyMe();
            }
            else if (!encryptOne && healthTwo <= 0)
            {
                SoundHelper.PlaySound("playerDeath");
                DestroyMe();
            }
            base.Update(gameTime);
        }
    }
}
