/* This is the bullet class. It is used by any and all ranged enemies that want to fire bullets
 * to the player's position and shoot missiles! :)
 */ 
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    /// <summary>
    /// Grid-stepping projectile. It joins bulletList only when its start cell passes the checks in
    /// the constructor. While it sits on a cell it writes its own mark into levelMap, and it puts
    /// back the old value when it moves on.
    /// </summary>
    class Bullet
    {
        //array of possible icons for our bullet, can support n slides.
        private char[] symbol;
        private string currentTextureIcon;
        //bullets are cool. 
        protected Color color;
        //why random number? /shrug
        private const float velocity = .05f;
        //grid based movement, positional is for texture drawing
        private Point cell;
        private Vector2 position;
        //not the best way to name things, but works
        public String Name = "Bullet";
        //bullets can get destroyed too :(
        public Boolean Destroy = false;
        private float frameRate;
        private float frameRateTime;
        /// <summary>
        /// The levelMap value this bullet covered. It is written back when the bullet leaves the
        /// cell, so the grid doesn't keep a trail of bullet marks.
        /// </summary>
        private TypeOfBarrier previousLocation; //what was here before we were here

        private Point direction;

        private byte currentFrame = 0;
        /// <summary>
        /// Seconds left before the next one-cell step. It is refilled from velocity (0.05 s), so a
        /// bullet covers about 20 cells per second.
        /// </summary>
        private float velLeft;

        private Boolean PlayerBullet;

        /// <summary>
        /// Shared by every bullet. Enemy.Update looks bullets up here by cell to mark them for
        /// removal.
        /// </summary>
        public static List<Bullet> bulletList = new List<Bullet>();

        //getters/setters for grid based movement
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public Point Cell
        {
            get { return cell; }
            set
            {
                cell = value;
            }
        }

        /// <summary>
        /// The type check works inside the base constructor because a Missile is already a Missile
        /// here. The sound plays before the start cell is checked, so a shot that is rejected at
        /// once still makes a sound.
        /// </summary>
        public Bullet(char[] symbol, Point cell, float frameRate, Direction direction, Boolean PlayerBullet)
        {
            if (this is Missile)
                SoundHelper.PlaySound("missile");
            else
                SoundHelper.PlaySound("bullet");
            this.symbol = symbol;
            //set the cell, calculate the correct position based on the cell size
            this.cell = cell;
            // The start cell indexes levelMap directly, so it has to lie inside the map.
            previousLocation = Gameplay.map.levelMap[this.cell.X, this.cell.Y];
            if (previousLocation == TypeOfBarrier.Barrier || previousLocation == TypeOfBarrier.Bullet || previousLocation == TypeOfBarrier.EnemyFirewall || previousLocation == TypeOfBarrier.EnemyEncryption || previousLocation == TypeOfBarrier.SpawnPoint)
            {
                if (this is Missile && previousLocation == TypeOfBarrier.EnemyFirewall) //hold reference to firewalls being hit by missiles
                {
               
                    // A missile that starts inside a firewall removes the first non-encryption
                    // object on that cell and never becomes a live bullet.
                    for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    {
                        if (InteractiveObject.intObjList[i].Cell == Cell && !(InteractiveObject.intObjList[i] is EnemyEncryption)) //delete it only if its a firewall
                        {
                            // A riddle pointing at the doomed firewall is moved to another
                            // EnemyFirewall still in the list, the last one found scanning from
                            // the end. If there is none, the riddle keeps its old reference.
                            foreach (Riddle r in Gameplay.riddleList)
                                if (r.firewall != null && r.firewall == (EnemyFirewall)InteractiveObject.intObjList[i]) //hold reference incase missle fires it
                                    for (int j = InteractiveObject.intObjList.Count - 1; j >= 0; j--)
                                        if (InteractiveObject.intObjList[j] is EnemyFirewall && InteractiveObject.intObjList[j] != r.firewall)
                                        {
                                            r.firewall = (EnemyFirewall)InteractiveObject.intObjList[j];
                                            break;
                                        }
                            InteractiveObject.intObjList[i].DestroyMe();
                            bulletList.Remove(this);
                            return;
                        }
                    }
                }
                else if (EnemyFirewall.bulletsDestroy && previousLocation == TypeOfBarrier.EnemyFirewall)
                {
                 
                    // With bulletsDestroy set, each bullet takes one point of health off a
                    // firewall and removes it at 1 or below. Only the first firewall on the cell
                    // is hit.
                    for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    {
                        if (InteractiveObject.intObjList[i].Cell == Cell && !(InteractiveObject.intObjList[i] is EnemyEncryption) && InteractiveObject.intObjList[i] is EnemyFirewall) //delete it only if its a firewall
                        {
                            if (((EnemyFirewall)InteractiveObject.intObjList[i]).health > 1)
                                ((EnemyFirewall)InteractiveObject.intObjList[i]).health--;
                            else if (((EnemyFirewall)InteractiveObject.intObjList[i]).health <= 1)
                            {
                                foreach (Riddle r in Gameplay.riddleList)
                                    if (r.firewall != null && r.firewall == (EnemyFirewall)InteractiveObject.intObjList[i]) //hold reference incase missle fires it
                                        for (int j = InteractiveObject.intObjList.Count - 1; j >= 0; j--)
                                            if (InteractiveObject.intObjList[j] is EnemyFirewall && InteractiveObject.intObjList[j] != r.firewall)
                                            {
                                                r.firewall = (EnemyFirewall)InteractiveObject.intObjList[j];
                                                break;
                                            }
                                InteractiveObject.intObjList[i].DestroyMe();
                            }
                            break;
                        }
                    }
                }
                else if (previousLocation == TypeOfBarrier.SpawnPoint)
                {
              
                    for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    {
                        if (InteractiveObject.intObjList[i].Cell == Cell && InteractiveObject.intObjList[i] is EnemySpawn)
                        {
                            ((EnemySpawn)InteractiveObject.intObjList[i]).Health--;
                            if (((EnemySpawn)InteractiveObject.intObjList[i]).Health <= 0)
                                InteractiveObject.intObjList[i].DestroyMe();
                            bulletList.Remove(this);
                            return;
                        }
                    }
                }
                else
                {
                    return; //not a valid start cell, playerbullet will destroy itself if attemps to spawn in a barrier, enemy bullet is orphaned here
                }
                // Every handled start case returns before the fields below are set and before
                // bulletList.Add. The object never moves or draws.
                bulletList.Remove(this);           
                return;
            }
            currentTextureIcon = new string(symbol[0], 1);
            // The argument is frames per second and is stored as seconds per frame, for example 4
            // gives 0.25 s.
            this.frameRate = 1 / frameRate;
            frameRateTime = this.frameRate;

            // Pixel position from the grid cell. For cell (3,2) this is (Left + 3*BLOCK_SIZE, Top
            // + 2*BLOCK_SIZE).
            position = new Vector2(Game1.safeArea.Left + cell.X * Map.BLOCK_SIZE, Game1.safeArea.Top + cell.Y * Map.BLOCK_SIZE);

            color = Color.Blue;

            this.PlayerBullet = PlayerBullet;

            // Any other Direction value leaves direction at (0,0), so the bullet would stay on its
            // start cell.
            switch (direction)
            {
                case Direction.Down:
                    this.direction = new Point(0, 1);
                    break;
                case Direction.Up:
                    this.direction = new Point(0, -1);
                    break;
                case Direction.Left:
                    this.direction = new Point(-1, 0);
                    break;
                case Direction.Right:
                    this.direction = new Point(1, 0);
                    break;
                case Direction.UpLeft:
                    this.direction = new Point(-1, -1);
                    break;
                case Direction.UpRight:
                    this.direction = new Point(1, -1);
                    break;
                case Direction.DownLeft:
                    this.direction = new Point(-1, 1);
                    break;
                case Direction.DownRight:
                    this.direction = new Point(1, 1);
                    break;
            }

            // The first step waits a full velocity period, the same as every later step.
            velLeft = velocity;
            bulletList.Add(this);
        }


        //the update method for the bullet
        //this will get called a few times to move the bullet from the
        //origin to a cell destination
        public virtual void Update(GameTime gameTime)
        {
            // Destroy is set by Enemy.Update when an enemy soaks up this bullet. The enemy has
            // already rewritten the cell, so nothing is restored here.
            if (Destroy) //if the bullet was hit by a missile, then delete it
            {
                bulletList.Remove(this);
                return;
            }

            //animation routines
            if (symbol.Length > 1)
                animate(gameTime); //animate the bullet if more than one frame in it's collection

            //basically how the movement algorithm works:
            //as long as the velocity is greater than 0
            //keep reducing the position, thus making the bullet
            //appear to move much more smoothly over multiple update calls
            if (velLeft > 0)
            {
                // Position only changes when the countdown runs out. Between steps the sprite
                // stays where it is and then jumps a whole cell.
                velLeft -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            }
            else
            {
                // An enemy bullet that reaches the player's cell only removes itself here. The
                // player's death is handled elsewhere.
                if (Cell == Gameplay.player.Cell && !PlayerBullet)
                {
                    Gameplay.map.levelMap[cell.X, cell.Y] = previousLocation;
                    bulletList.Remove(this);
                    return;
                }
                else if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.Bullet && PlayerBullet)
                {
                    // A player bullet on a cell marked Bullet vanishes if any other enemy bullet
                    // is in the list. The loop does not compare that bullet's cell.
                    for (int i = bulletList.Count - 1; i >= 0; i--)
                    {
                        if (bulletList[i] != this && !bulletList[i].PlayerBullet)
                        {
                            Gameplay.map.levelMap[cell.X, cell.Y] = previousLocation;
                            bulletList.Remove(this);
                            return;
                        }
                    }
                }

                // Restore the covered value before stepping, otherwise the old cell would keep
                // this bullet's mark.
                Gameplay.map.levelMap[cell.X, cell.Y] = previousLocation; //leave what was there

                //arrived, reset velocity and keep moving
                velLeft = velocity;

                // Diagonal directions change both axes in one step.
                cell = new Point(cell.X + direction.X, cell.Y + direction.Y);

                //move the sprite to the new cell position
                //the Game1.safeArea.Left is for allowing enough room to
                //../../ draw the HUD around the game world
                position = new Vector2(Game1.safeArea.Left + cell.X * Map.BLOCK_SIZE, Game1.safeArea.Top + cell.Y * Map.BLOCK_SIZE);



                // Read before this bullet marks the cell, so it can be written back on the next
                // step.
                previousLocation = Gameplay.map.levelMap[cell.X, cell.Y];
                
                // Passable cells fall through to the marking at the end of Update. Enemy bullets
                // pass through EnemyFirewall and EnemyEncryption cells, while player bullets stop
                // on them.
                if (previousLocation != TypeOfBarrier.Barrier && previousLocation != TypeOfBarrier.Bullet && previousLocation != TypeOfBarrier.SpawnPoint && !(previousLocation == TypeOfBarrier.EnemyFirewall && PlayerBullet) && !(previousLocation == TypeOfBarrier.EnemyEncryption && PlayerBullet)) //same logic as above code, but here its for movement
                {
                }
                else
                {
                    // Given the condition above, the firewall branches here are only reached by
                    // player bullets and missiles.
                    if (this is Missile && previousLocation == TypeOfBarrier.EnemyFirewall) //hold reference to firewalls being hit by missiles
                    {
               
                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                        {
                            if (InteractiveObject.intObjList[i].Cell == Cell && !(InteractiveObject.intObjList[i] is EnemyEncryption)) //delete it only if its a firewall
                            {
                                foreach (Riddle r in Gameplay.riddleList)
                                    if (r.firewall != null && r.firewall == (EnemyFirewall)InteractiveObject.intObjList[i]) //hold reference incase missle fires it
                                        for (int j = InteractiveObject.intObjList.Count - 1; j >= 0; j--)
                                            if (InteractiveObject.intObjList[j] is EnemyFirewall && InteractiveObject.intObjList[j] != r.firewall)
                                            {
                                                r.firewall = (EnemyFirewall)InteractiveObject.intObjList[j];
                                                break;
                                            }
                                InteractiveObject.intObjList[i].DestroyMe();
                                bulletList.Remove(this);
                                return;
                            }
                        }
                    }
                    else if (EnemyFirewall.bulletsDestroy && previousLocation == TypeOfBarrier.EnemyFirewall)
                    {
               
                        // When bulletsDestroy is off, a player bullet hitting a firewall does no
                        // damage and just drops to the removal below.
                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                        {
                            if (InteractiveObject.intObjList[i].Cell == Cell && !(InteractiveObject.intObjList[i] is EnemyEncryption) && InteractiveObject.intObjList[i] is EnemyFirewall) //delete it only if its a firewall
                            {
                                if (((EnemyFirewall)InteractiveObject.intObjList[i]).health > 1)
                                    ((EnemyFirewall)InteractiveObject.intObjList[i]).health--;
                                else if (((EnemyFirewall)InteractiveObject.intObjList[i]).health <= 1)
                                {
                                    foreach (Riddle r in Gameplay.riddleList)
                                        if (r.firewall != null && r.firewall == (EnemyFirewall)InteractiveObject.intObjList[i]) //hold reference incase missle fires it
                                            for (int j = InteractiveObject.intObjList.Count - 1; j >= 0; j--)
                                                if (InteractiveObject.intObjList[j] is EnemyFirewall && InteractiveObject.intObjList[j] != r.firewall)
                                                {
                                                    r.firewall = (EnemyFirewall)InteractiveObject.intObjList[j];
                                                    break;
                                                }
                                    InteractiveObject.intObjList[i].DestroyMe();
                                }
                                break;
                            }
                        }
                    }
                    else if (previousLocation == TypeOfBarrier.SpawnPoint)
                    {
               
                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                        {
                            if (InteractiveObject.intObjList[i].Cell == Cell && InteractiveObject.intObjList[i] is EnemySpawn)
                            {
                                ((EnemySpawn)InteractiveObject.intObjList[i]).Health--;
                                if (((EnemySpawn)InteractiveObject.intObjList[i]).Health <= 0)
                                    InteractiveObject.intObjList[i].DestroyMe();
                                bulletList.Remove(this);
                                return;
                            }
                        }
                    }
                    else if (previousLocation == TypeOfBarrier.Bullet)
                    {
               
                        // Meeting any other bullet clears the cell to Nothing and removes only
                        // this one. The other bullet stays in the list and marks its cell again on
                        // its next Update.
                        for (int i = bulletList.Count - 1; i >= 0; i--)
                        {
                            if (bulletList[i].Cell == Cell && ((bulletList[i].PlayerBullet && !PlayerBullet) || bulletList[i] != this))
                            {
                                // previousLocation is Bullet here, so restoring it would leave a
                                // stale mark, and Nothing is written instead.
                                Gameplay.map.levelMap[cell.X, cell.Y] = TypeOfBarrier.Nothing;
                                bulletList.Remove(this);
                                return;
                            }
                        }
                    }
                    // Barriers, encryption and any unmatched case end the bullet without touching
                    // the map. The cell it left was already restored before the step.
                    bulletList.Remove(this);
                    return;
                }
            }
            // Re-marked on every Update so others reading levelMap can see the bullet.
            // Enemy.Update treats PlayerMissile as an instant kill and PlayerBullet as one point
            // of damage. Enemy bullets and enemy missiles both show as Bullet.
            if (this is Missile)
                Gameplay.map.levelMap[cell.X, cell.Y] = PlayerBullet?TypeOfBarrier.PlayerMissile:TypeOfBarrier.Bullet; //leave the missile if can't move
            else if (this != null)
                Gameplay.map.levelMap[cell.X, cell.Y] = PlayerBullet?TypeOfBarrier.PlayerBullet:TypeOfBarrier.Bullet; //leave bullet if cant move
            




        }

        //animates the bullet if needed
        private void animate(GameTime gameTime)
        {
            // Per-frame countdown in seconds. When it runs out the frame index wraps back to 0
            // after the last symbol.
            if (frameRateTime <= 0)
            {
                frameRateTime = frameRate;
                currentFrame++;
                if (currentFrame >= symbol.Length)
                    currentFrame = 0;
                currentTextureIcon = new string(symbol[currentFrame], 1);
            }
            // The countdown starts again in the same call that switched frames.
            if (frameRateTime > 0)
                frameRateTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
        }

        //draws the bullets
        public virtual void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            //with sans serif we neded to move the font up 10 pixels to keep the effect
            spriteBatch.DrawString(font, currentTextureIcon, new Vector2(position.X - Camera.Position.X + Game1.safeArea.Left - 10, position.Y - Camera.Position.Y + Game1.safeArea.Top - 25), color);
        }
    }

    //the missile
    class Missile : Bullet
    {
        /// <summary>
        /// Color and Name are set after the base constructor runs, so they apply even to a missile
        /// whose start cell was rejected.
        /// </summary>
        public Missile(char[] symbol, Point cell, float frameRate, Direction direction, Boolean PlayerBullet)
            : base(symbol, cell, frameRate, direction, PlayerBullet)
        {
            color = Color.White;
            Name = "Missile Port";
        }
    }
}
