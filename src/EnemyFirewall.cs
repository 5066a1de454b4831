using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class EnemyFirewall : InteractiveObject
    {
        //set by "ddos": the player's bullets wear the firewall down
        public static bool bulletsDestroy = false;

        //the cells of one firewall share this number
        public byte firewallNumber;

        //bullets it takes to destroy this block when bulletsDestroy is set
        public sbyte health = 20;

        public EnemyFirewall(char[] symbol, Point cell, float frameRate, byte firewallNumber, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Orange;
            Name = "Enemy Server Firewall";
            this.firewallNumber = firewallNumber;
        }

        public override void Update(GameTime gameTime)
        {
            if (Destroy)
            {
                //the riddle was answered: destroy every block of this firewall (this includes ourselves)
                for (int i = intObjList.Count - 1; i >= 0; i--)
                {
                    // Objects that are not firewalls come back null here and are skipped.
                    EnemyFirewall tempFire = intObjList[i] as EnemyFirewall;
                    if (tempFire != null && tempFire.firewallNumber == firewallNumber)
                    {
                        // The sound plays once for every matching block, so a larger firewall
                        // plays it several times in one frame.
                        SoundHelper.PlaySound("playerDeath");
                        tempFire.DestroyMe();
                    }
                }
                // A destroyed firewall skips base.Update on this frame.
                return;
            }
            base.Update(gameTime);
        }
    }
}
