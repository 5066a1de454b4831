/*
 * Gives grid-walking actors a shared base and an enemy subclass. A Character adds itself to a
 * static list when built, turns its grid cell into a pixel position at 50 units per cell, and
 * cycles single-glyph animation frames on a timer. A step goes through CheckingCollisions, which
 * asks findBarrier (and, through it, the map's CheckCollision) whether the next cell blocks. If it
 * doesn't, the step moves cell and position by one block and raises a going flag that Update later
 * consumes, scrolling the camera when the character is the player. Enemy adds per-frame checks of
 * the map cell it stands on, contact with the player, and random wandering on two timers. It also
 * writes back the map value it covered when it moves or is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Bit_Hacker.Extensions;

namespace Bit_Hacker
{
    /// <summary>
    /// Subclasses are expected to set name and charColor, which the constructor leaves at their
    /// defaults.
    /// </summary>
    public abstract class Character
    {
        /// <summary>
        /// Enemy.Update lowers this by one per player bullet hit and destroys the enemy once it
        /// reaches zero or below.
        /// </summary>
        protected int health;
        /// <summary>
        /// Starting health captured by the constructor and exposed read-only through TotalHealth.
        /// </summary>
        protected int totalHealth;
        protected int defense;
        protected int damage;

        /// <summary>
        /// Pixel-space position; each cell step in CheckingCollisions moves it by Map.BLOCK_SIZE
        /// along the same axis, and Draw shifts it by the camera.
        /// </summary>
        protected Vector2 position;
        /// <summary>
        /// Grid coordinates used to index Gameplay.map.levelMap and to match bullets, interactive
        /// objects and the player by cell.
        /// </summary>
        protected Point cell;

        /// <summary>
        /// Facing used for the next step; enemies reroll it on a timer, and CheckingCollisions
        /// rotates it clockwise when a non-player is blocked.
        /// </summary>
        protected Direction direction;
        /// <summary>
        /// A going flag marks a step just taken in that direction, and Update clears it after
        /// scrolling the camera for the player. While ismoving is true, CheckingCollisions does
        /// nothing.
        /// </summary>
        protected bool goingdown, goingup, goingleft, goingright, ismoving;

        /// <summary>
        /// Global registry of live characters; every constructor adds to it and Enemy.DestroyMe
        /// removes from it.
        /// </summary>
        public static List<Character> characterList = new List<Character>();

        protected int movementcounter = 0;

        /// <summary>
        /// One glyph per animation frame. A single element means no animation, and it must hold at
        /// least one element because the constructor reads texture[0].
        /// </summary>
        protected char[] texture;

        //this timer controls the frame rate for animations
        private float frameRate;
        /// <summary>
        /// Countdown in seconds to the next frame switch; frameRate holds the period, the
        /// reciprocal of the frames-per-second passed to the constructor.
        /// </summary>
        private float frameRateTime;

        //the string just has to be castable into characters no matter the length, hence the lack of an array
        protected string currentTextureIcon;

        //The color of this character
        protected Color charColor;

        /// <summary>
        /// Label appended after the glyph by CurrentTextureIcon, for example "Hacker".
        /// </summary>
        protected string name;

        /// <summary>
        /// Frame rate arrives as frames per second and is stored as a period: 4 gives 0.25 seconds
        /// per frame. The first glyph shows immediately and the timer starts full, so the first
        /// switch comes one period later.
        /// </summary>
        public Character(Point cell, char[] texture, float frameRate, int health)
        {
            this.cell = cell;
            this.health = health;
            this.totalHealth = health;

            this.texture = texture;

            this.currentTextureIcon = new string(texture[0], 1);

            this.frameRate = 1f / frameRate;
            this.frameRateTime = this.frameRate;

            // Registration happens before any subclass constructor body runs, so a subclass that
            // rejects itself has to remove this entry again, as Enemy does.
            characterList.Add(this);

            // For example, cell 3,2 starts 150 units right and 100 down from the safe area's
            // top-left corner.
            position = new Vector2( /* The safe area starting position + cell's position(so the x * block size) */ Game1.safeArea.Left + cell.X * 50,
                Game1.safeArea.Top + cell.Y * 50);
        }

        //our current frame in the animation
        private byte currentFrame = 0;

        /// <summary>
        /// The setter has no clamp; Enemy.Update treats zero or less as dead.
        /// </summary>
        public int Health
        {
            get { return health; }
            set { health = value; }
        }

        public int TotalHealth
        {
            get { return totalHealth; }
        }

        /// <summary>
        /// The position of this character
        /// </summary>
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// The cell of this character
        /// </summary>
        public Point Cell
        {
            get { return cell; }
            set { cell = value; }
        }

        /// <summary>
        /// Advances the animation timer as a side effect, exactly as Update does, then returns the
        /// current glyph followed by " -&gt; " and the name.
        /// </summary>
        public string CurrentTextureIcon(GameTime gameTime)
        {
            //don't do this shit if im default
            if (texture.Length > 1)
                animate(gameTime);

            return currentTextureIcon + " -> " + name;
        }

        public Color CharColor
        {
            get { return charColor; }
        }

        private Random rand = new Random();

        /// <summary>
        /// Counts clockwise turns taken after hitting barriers. It is cleared only once it reaches
        /// four (and never for Worm), so turns from earlier step attempts still count toward the
        /// limit.
        /// </summary>
        protected byte timesTurned = 0;

        /// <summary>
        /// Steps the animation, then consumes at most one pending going flag. Vertical flags are
        /// checked before horizontal ones, and only a Player scrolls the camera, by one block in
        /// the direction of the move, starting from its current position.
        /// </summary>
        public virtual void Update(GameTime gameTime)
        {
            //don't do animation shit if there's only one texture
            if (texture.Length > 1)
                animate(gameTime);

            // A Worm enters only when a going flag is set; other types always enter, but with no
            // flag set nothing inside happens.
            if (goingdown || goingup || goingleft || goingright || !(this is Worm))
            {
                if (goingup || goingdown)
                {
                    if (this is Player)
                        Camera.MoveCameraVertical(position.Y, goingdown ? Map.BLOCK_SIZE : -Map.BLOCK_SIZE);

                    // Only one flag is cleared per call, which matches CheckingCollisions setting
                    // a single flag per successful step.
                    if (goingdown)
                        goingdown = false;
                    else
                        if (goingup)
                            goingup = false;
                }
                else
                    if (goingleft || goingright)
                    {
                        if (this is Player)
                            Camera.MoveCameraHorizontal(position.X, goingright ? Map.BLOCK_SIZE : -Map.BLOCK_SIZE);

                        if (goingleft)
                            goingleft = false;
                        else
                            if (goingright)
                                goingright = false;
                    }
            }
        }

        /// <summary>
        /// When the countdown reaches zero it reloads the period, advances the frame and wraps to
        /// zero past the last glyph. With three glyphs at 4 fps the frames run 0, 1, 2, 0 at
        /// 0.25-second intervals. The decrement runs in the same call as a reload, so each new
        /// period already has that frame's elapsed time taken off.
        /// </summary>
        private void animate(GameTime gameTime)
        {
            if (frameRateTime <= 0)
            {
                frameRateTime = frameRate;
                currentFrame++;

                if (currentFrame >= texture.Length)
                    currentFrame = 0;

                currentTextureIcon = new string(texture[currentFrame], 1);
            }
            if (frameRateTime > 0)
                frameRateTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
        }

        /// <summary>
        /// Only the glyph is drawn, not the name, placed relative to the camera and the safe area
        /// and then nudged 10 left and 25 up.
        /// </summary>
        public virtual void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            spriteBatch /* I'm subtracting the camera's cells from the cell so it's the correct position.*/.DrawString(font, currentTextureIcon, new Vector2(Position.X - Camera.Position.X + Game1.safeArea.Left - 10, Position.Y - Camera.Position.Y + Game1.safeArea.Top - 25), charColor);
        }

        /// <summary>
        /// Tries one step in the given direction. If findBarrier reports the target free, cell and
        /// position move one block and the matching going flag is set for Update. When the target
        /// is blocked, a player stays put, while any other character turns clockwise (Up, Right,
        /// Down, Left) and retries recursively, adding to timesTurned. Once the count reaches four
        /// the attempt ends without moving, so a boxed-in enemy stays where it is.
        /// </summary>
        protected virtual void CheckingCollisions(bool isThisPlayer, Direction direction)
        {
            if (!ismoving)
            {
                switch (direction)
                {
                    case Direction.Up:
                        // Facing is updated even when the step turns out to be blocked.
                        this.direction = Direction.Up;

                        if (!findBarrier(isThisPlayer, this.direction))
                        {
                            cell.Y--;
                            position.Y -= Map.BLOCK_SIZE;
                            goingup = true;
                        }
                        else
                        {
                            if (!(this is Player))
                            {
                                timesTurned++;

                                // With four turns counted, the chain stops here and the character
                                // does not move this step.
                                if (timesTurned >= 4)
                                    break;

                                this.direction = Direction.Right;

                                CheckingCollisions(isThisPlayer, this.direction);
                            }
                        }

                        break;
                    case Direction.Right:
                        this.direction = Direction.Right;

                        if (!findBarrier(isThisPlayer, this.direction))
                        {
                            cell.X++;
                            position.X += Map.BLOCK_SIZE;
                            goingright = true;
                        }
                        else
                        {
                            if (!(this is Player))
                            {
                                timesTurned++;

                                if (timesTurned >= 4)
                                    break;

                                this.direction = Direction.Down;

                                CheckingCollisions(isThisPlayer, this.direction);
                            }
                        }

                        break;
                    case Direction.Down:
                        this.direction = Direction.Down;

                        if (!findBarrier(isThisPlayer, this.direction))
                        {
                            cell.Y++;
                            position.Y += Map.BLOCK_SIZE;
                            goingdown = true;
                        }
                        else
                        {
                            if (!(this is Player))
                            {
                                timesTurned++;

                                if (timesTurned >= 4)
                                    break;

                                this.direction = Direction.Left;

                                CheckingCollisions(isThisPlayer, this.direction);
                            }
                        }

                        break;
                    case Direction.Left:
                        this.direction = Direction.Left;

                        if (!findBarrier(isThisPlayer, this.direction))
                        {
                            cell.X--;
                            position.X -= Map.BLOCK_SIZE;
                            goingleft = true;
                        }
                        else
                        {
                            if (!(this is Player))
                            {
                                timesTurned++;

                                if (timesTurned >= 4)
                                    break;

                                this.direction = Direction.Up;

                                CheckingCollisions(isThisPlayer, this.direction);
                            }
                        }

                        break;
                }

                // Clears the counter once the turn limit was reached so the next attempt starts
                // from zero; a Worm keeps its count.
                if (!(this is Worm) && timesTurned >= 4)
                    timesTurned = 0;
            }
        }

        /// <summary>
        /// Turns the map value in the given direction, as reported by Gameplay.map.CheckCollision,
        /// into blocked (true) or passable (false). Barrier and SpawnPoint block every character.
        /// Enemies are also blocked by EnemyFirewall, EnemyEncryption, Exit and Question, but may
        /// enter Home. The player is blocked by Home, and by EnemyEncryption unless
        /// canBypassEnemyEncryption is set. Any other value is passable.
        /// </summary>
        protected virtual bool findBarrier(bool isThisPlayer, Direction direction)
        {
            TypeOfBarrier barrier = Gameplay.map.CheckCollision(this, direction);

            if (barrier == TypeOfBarrier.Barrier || barrier == TypeOfBarrier.SpawnPoint)
                return true;
            else
                if (this is Enemy)
                {
                    if (barrier == TypeOfBarrier.Home)
                        return false;

                    if (barrier == TypeOfBarrier.EnemyFirewall 
                        || barrier == TypeOfBarrier.EnemyEncryption
                        || barrier == TypeOfBarrier.Exit)
                        return true;

                    if (barrier == TypeOfBarrier.Question)
                        return true;
                }
                else
                    if (isThisPlayer)
                    {
                        if (barrier == TypeOfBarrier.Exit)
                        {
                            // Stepping onto Exit is allowed, and the check also raises the static
                            // Player.changeMap flag.
                            Player.changeMap = true;
                            return false;
                        }
                        else
                            if (barrier == TypeOfBarrier.Home)
                                return true;
                            else
                                if (barrier == TypeOfBarrier.EnemyEncryption && Gameplay.player.canBypassEnemyEncryption)
                                    return false;
                                else
                                    if (barrier == TypeOfBarrier.EnemyEncryption)
                                        return true;
                    }

            return false;
        }
    }

    /// <summary>
    /// Update checks the map cell under the enemy for hits and hazards, then checks contact with
    /// the player, then rerolls direction and steps on two separate timers.
    /// </summary>
    abstract class Enemy : Character
    {
        /// <summary>
        /// Registry of live enemies; its size is checked when a new enemy is constructed.
        /// </summary>
        public static List<Enemy> enemyList = new List<Enemy>();

        /// <summary>
        /// The map value that was on the cell before the enemy stamped Enemy over it. It is written
        /// back when the enemy steps away or is destroyed, so whatever lay underneath reappears.
        /// </summary>
        protected TypeOfBarrier previousLocation;

        //the timer holding when to change the direction
        protected float changeDir;
        /// <summary>
        /// Counts down to the next random direction pick and restarts from changeDirReset; Hacker
        /// lowers the reset to 0.25 seconds.
        /// </summary>
        protected float changeDirReset = 0.5f;
        //the timer holding when to move to the next block
        protected float moveBlock;
        /// <summary>
        /// Counts down to the next one-cell step. The constructor never sets it, so it starts at
        /// zero and a new enemy steps on its first update. Subclasses lower the reset to step more
        /// often: Hacker every 0.1 seconds, Spyware every 0.4.
        /// </summary>
        protected float moveBlockReset = 1f;

        /// <summary>
        /// When set, enemies are not stopped by home firewalls or home encryption respectively.
        /// </summary>
        public static bool canBypassPlayerFirewall = false;
        public static bool canBypassPlayerEncryption = false;

        /// <summary>
        /// A constructor that finds more than 50 enemies already listed takes itself back out of
        /// characterList and never joins enemyList, so enemyList holds at most 51 entries.
        /// </summary>
        public Enemy(Point cell, char[] texture, float frameRate, int health) : base(cell, texture, frameRate, health)
        {
            //too many enemies will crash your shit. Don't allow too many.
            if (enemyList.Count > 50)
            {
                try
                {
                    characterList.Remove(this);
                }
                catch { }

                return;
            }

            previousLocation = TypeOfBarrier.Nothing;
            changeDir = changeDirReset;

            this.health = health;

            enemyList.Add(this);
        }

        /// <summary>
        /// Order matters: first the cell under the enemy, then contact with the player, then the
        /// health check. Only a living enemy moves and then runs the base update for animation and
        /// going flags. Branches that call DestroyMe return at once, so a destroyed enemy never
        /// stamps itself back onto the map.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            //death checking
            if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.PlayerBullet)
            {
                // A plain bullet costs one health and is flagged for removal; only the first
                // bullet on this cell, scanning from the end, is consumed. The cell is then
                // restamped as Enemy so the same hit is not counted again next frame.
                for (int i = Bullet.bulletList.Count - 1; i >= 0; i--)
                    if (Bullet.bulletList[i].Cell == Cell)
                    {
                        Bullet.bulletList[i].Destroy = true;
                        break;
                    }
                health--;
                Gameplay.map.levelMap[cell.X, cell.Y] = TypeOfBarrier.Enemy;
            }
            else
                if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.PlayerMissile)
                {
                    // A missile destroys the enemy outright, whatever its health.
                    for (int i = Bullet.bulletList.Count - 1; i >= 0; i--)
                        if (Bullet.bulletList[i].Cell == Cell)
                        {
                            Bullet.bulletList[i].Destroy = true;
                            break;
                        }
                    DestroyMe();
                    return;
                }
                else
                    if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.ForceField)
                    {
                        // Entering a force field removes both the field object on this cell and
                        // the enemy.
                        for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                            if (InteractiveObject.intObjList[i] is ForceField && InteractiveObject.intObjList[i].Cell == Cell)
                            {
                                InteractiveObject.intObjList[i].DestroyMe();
                                break;
                            }
                        DestroyMe();
                        return;
                    }
                    else
                        if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.EnemyDeath)
                        {
                            //check if it exists in the array
                            for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                                if (InteractiveObject.intObjList[i].Cell == Cell)
                                {
                                    // On a home firewall a Hacker passes through untouched. Any
                                    // other enemy costs the first or second firewall one health,
                                    // chosen by firewallOne, and is destroyed. Home traps and home
                                    // ports on the cell are removed together with the enemy.
                                    if (InteractiveObject.intObjList[i] is HomeFirewall && !canBypassPlayerFirewall)
                                    {
                                        if (this is Hacker)
                                            break;
                                        if ((InteractiveObject.intObjList[i] as HomeFirewall).firewallOne)
                                            HomeFirewall.health--;
                                        else
                                            HomeFirewall.healthTwo--;

                                        DestroyMe();
                                        return;
                                    }
                                    else
                                        if (InteractiveObject.intObjList[i] is HomeTrap || InteractiveObject.intObjList[i] is HomePort)
                                        {
                                            InteractiveObject.intObjList[i].DestroyMe();
                                            DestroyMe();
                                            return;
                                        }
                                }
                        }
                        else
                            if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.HomeEncrypt)
                            {
                                for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                                    if (InteractiveObject.intObjList[i].Cell == Cell)
                                    {
                                        // Encryption works the other way round from the firewall:
                                        // a non-Hacker leaves it alone. A Hacker reaching this
                                        // point lowers the first or second encryption's health,
                                        // chosen by encryptOne, and is destroyed.
                                        if (InteractiveObject.intObjList[i] is HomeEncryption && !canBypassPlayerEncryption)
                                        {
                                            if (!(this is Hacker))
                                                break;
                                            if ((InteractiveObject.intObjList[i] as HomeEncryption).encryptOne)
                                                HomeEncryption.health--;
                                            else
                                                HomeEncryption.healthTwo--;

                                            DestroyMe();
                                            return;
                                        }
                                    }

                            }
                            else
                                if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.Home)
                                {
                                    // Reaching a Home cell ends the game, though the rest of
                                    // Update still runs this frame.
                                    Gameplay.GameOver("Uh oh! Some kind of enemy got into your home server system! That means you're either infected or hacked, so you better clean that out and try again!");
                                }

            //death checking for player
            if (Cell == Gameplay.player.Cell && Gameplay.player.invincibleTimer <= 0)
            {
                // Contact means sharing the player's cell while the invincibility timer is zero or
                // below. A stored "macspoof" command only matters against a Virus, and it is used
                // up either way. If loseExtraLifeFromEnemy is set, the player loses a life, the
                // flag is cleared, and the player is still marked dead below. Otherwise the Virus
                // is destroyed and the player is kept alive.
                if (CommandList.commandList.Contains("macspoof"))
                {
                    if (this is Virus)
                    {
                        if (Gameplay.player.loseExtraLifeFromEnemy)
                        {
                            Gameplay.player.loseExtraLifeFromEnemy = false;
                            Gameplay.player.Lives--;
                            CommandList.commandList.Remove("macspoof");
                        }
                        else
                        {
                            CommandList.commandList.Remove("macspoof");
                            Gameplay.player.dead = false;
                            Health = 0;
                            DestroyMe();
                            return;
                        }
                    }
                }

                if (!Gameplay.player.dead)
                {
                    // The sound plays only when the player changes from alive to dead, so contact
                    // in later frames stays silent.
                    SoundHelper.PlaySound("playerDeath");
                    Gameplay.player.dead = true;
                }
            }

            //dont move if dead
            if (health <= 0)
                DestroyMe();
            else
            {
                //change the direction when the counter hits 0
                if (changeDir <= 0)
                {
                    // The new direction is drawn uniformly from the four and may equal the current
                    // one.
                    changeDir = changeDirReset;

                    switch (random.Next(4))
                    {
                        case 0: direction = Direction.Up;
                            break;
                        case 1: direction = Direction.Down;
                            break;
                        case 2: direction = Direction.Left;
                            break;
                        case 3: direction = Direction.Right;
                            break;
                    }
                }
                else
                    changeDir -= (float)gameTime.ElapsedGameTime.TotalSeconds;

                // Enemy is stamped on the current cell every frame so other checks against the map
                // see it.
                Gameplay.map.levelMap[cell.X, cell.Y] = TypeOfBarrier.Enemy;

                if (moveBlock <= 0)
                {
                    moveBlock = moveBlockReset;

                    // Writes back the covered value before stepping, so the cell being left
                    // regains its earlier contents.
                    Gameplay.map.levelMap[cell.X, cell.Y] = previousLocation;

                    CheckingCollisions(false, direction);
                    
                    // After the step, the new cell's value is remembered and replaced by Enemy. If
                    // that value is Enemy, MineOrPort or Bullet, the previously remembered value
                    // is kept instead and the cell is stamped only on the next frame.
                    if (!(Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.Enemy
                        || Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.MineOrPort
                            || Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.Bullet))
                    {
                        previousLocation = Gameplay.map.levelMap[cell.X, cell.Y];
                        Gameplay.map.levelMap[cell.X, cell.Y] = TypeOfBarrier.Enemy;
                    }

                }
                else
                    moveBlock -= (float)gameTime.ElapsedGameTime.TotalSeconds;

                // Runs only for living enemies and after movement, so a step taken this frame has
                // its going flag handled in the same frame.
                base.Update(gameTime);
            }
        }

        //Random 
        private static Random random = new Random();

        /// <summary>
        /// Plays a death sound, writes the covered map value back, and removes the enemy from both
        /// registries. A covered EnemyDeath or Bullet value is turned into Nothing rather than
        /// restored.
        /// </summary>
        protected void DestroyMe()
        {
            if (previousLocation == TypeOfBarrier.EnemyDeath || previousLocation == TypeOfBarrier.Bullet)
                previousLocation = TypeOfBarrier.Nothing;

            // Next(3) yields 0 to 2, so after the increment the sound name ends in 1, 2 or 3.
            int soundPlay = random.Next(3);
            soundPlay++;

            SoundHelper.PlaySound("death" + soundPlay.ToString());
            Gameplay.map.levelMap[cell.X, cell.Y] = previousLocation;
            Character.characterList.Remove(this);
            enemyList.Remove(this);
        }
    }
}
