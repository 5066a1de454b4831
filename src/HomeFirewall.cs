using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Bit_Hacker
{
    class HomeFirewall : InteractiveObject
    {
        /// <summary>
        /// firewallOne picks one of two groups: group one counts down health, the other counts down
        /// healthTwo.
        /// </summary>
        public bool firewallOne = false;

        //counter to keep track of when the firewall is supposed to be destroyed
        public static sbyte health = 0;
        /// <summary>
        /// Both counters are static, so all pieces in a group share one value and damage to any
        /// piece counts for the whole group.
        /// </summary>
        public static sbyte healthTwo = 0;


        public HomeFirewall(char[] symbol, Point cell, float frameRate, bool firewallOne, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            thisBarrierType = thisTypeOfBarrier;
            color = Color.Green;
            Name = "Home Server Firewall";
            this.firewallOne = firewallOne;

            //set health depending on if it is firewall one or not
            if (firewallOne)
            {
                // Each new piece resets its group's shared counter to 5, wiping out any damage
                // already taken.
                health = 5;
            }
            else
            {
                healthTwo = 5;
            }
        }

        public override void Update(GameTime gameTime)
        {
            //check to see if the firewall needs to be destroyed
            if ((firewallOne == true && health <= 0) || (firewallOne == false && healthTwo <= 0) || Destroy)
            {
                //look through the entire list to find every HomeFirewall belonging to the same firewall as this one
                for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                {
                    // A group falls when its counter is zero or below, or when this piece is
                    // flagged Destroy. The backwards walk keeps indexes valid if DestroyMe removes
                    // entries.
                    if (InteractiveObject.intObjList[i] is HomeFirewall)
                    {
                        //set up a temporary variable to save us from having to call intObjList[i] as a HomeFirewall every time
                        HomeFirewall tempFire = InteractiveObject.intObjList[i] as HomeFirewall;

                        //if it belongs to the same firewall, we destroy that object (this includes ourselves)
                        if ((tempFire.firewallOne == true && firewallOne == true) || (tempFire.firewallOne == false && firewallOne == false))
                        {
                            SoundHelper.PlaySound("playerDeath");
                            tempFire.DestroyMe();
                        }
                    }
                }

            }
            base.Update(gameTime);
        }
  
    }
}
