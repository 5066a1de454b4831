/*
 * Defines a red enemy with four health that steps every 0.1 seconds and rerolls its direction
 * every 0.25 seconds. Its Update runs before the shared enemy logic. On a home encryption cell it
 * lowers the first or second encryption's health, chosen by the first HomeEncryption found on that
 * cell, ignoring canBypassPlayerEncryption. It then destroys itself, even if no such object is
 * found, and skips Enemy.Update for that frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Bit_Hacker.Extensions;

namespace Bit_Hacker
{
    class Hacker : Enemy
    {
        public Hacker(Point cell, char[] texture, float frameRate) : base(cell, texture, frameRate, 4) 
        {
            this.charColor = Color.Red;
            name = "Hacker";
            //decrease for staying power
            this.moveBlockReset = 0.1f;
            this.changeDirReset = 0.25f;
        }

        public override void Update(GameTime gameTime)
        {
            if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.HomeEncrypt)
            {
                for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    if (InteractiveObject.intObjList[i].Cell == Cell)
                    {
                        if (InteractiveObject.intObjList[i] is HomeEncryption)
                        {
                            if ((InteractiveObject.intObjList[i] as HomeEncryption).encryptOne)
                                HomeEncryption.health--;
                            else
                                HomeEncryption.healthTwo--;

                            break;
                        }
                    }

                DestroyMe();
            }
            else
                base.Update(gameTime);
        }
    }
}
