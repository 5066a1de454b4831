using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Bit_Hacker
{
    /// <summary>
    /// Pieces that share an encryptionNumber form one group that takes hits and is destroyed
    /// together.
    /// </summary>
    class EnemyEncryption : InteractiveObject
    {
        public byte encryptionNumber;
        public sbyte encryptLife = 2;

        public EnemyEncryption(char[] symbol, Point cell, float frameRate, byte encryptionNumber, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            //set initial color/name/boolean
            color = Color.Bisque;
            Name = "Enemy Server Encryption";
            this.encryptionNumber = encryptionNumber;
        }

        public override void Update(GameTime gameTime)
        {
            if (Destroy)
            {
                // A hit on any piece costs every piece in the group one life, so their lives stay
                // in step. With the default of 2, the first hit leaves 1 and the second leaves 0.
                foreach (InteractiveObject Enc in intObjList)
                {
                    if (Enc is EnemyEncryption)
                    {
                        if (((Enc as EnemyEncryption).encryptionNumber == encryptionNumber))
                        {
                            (Enc as EnemyEncryption).encryptLife--;
                        }
                    }
                }

                // Surviving a hit clears Destroy and returns early, so base.Update is skipped for
                // this frame.
                if (encryptLife > 0)
                {
                    Destroy = false;
                    return;
                }

                //look through the entire list to find every EnemyEncryption with the same encryption number
                for (int i = intObjList.Count - 1; i >= 0; i--)
                {
                    // The list is walked backwards so indexes stay valid if DestroyMe removes
                    // entries.
                    if (intObjList[i] is EnemyEncryption)
                    {
                        //set up a temporary variable to save us from having to call intObjList[i] as an EnemyEncryption every time
                        EnemyEncryption tempEncrypt = intObjList[i] as EnemyEncryption;

                        //if it shares our encryption number, we destroy that object (this includes ourselves)
                        if (tempEncrypt.encryptionNumber == encryptionNumber)
                        {
                            // The sound plays once for every destroyed piece.
                            SoundHelper.PlaySound("playerDeath");
                            tempEncrypt.DestroyMe();
                        }
                    }
                }

            }
            base.Update(gameTime);
        }
    }
}
