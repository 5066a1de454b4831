using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Bit_Hacker
{
    public class Player : Character
    {
        private const short lifeReset = 3;
        private short lives = 3;
        private const float timerToReviveReset = 2.0f;
        private const float bulletTimerReset = 0.5f;
        private const float moveTimerMoving = 0.2f;
        private const float moveTimerReset = 0.5f;
        private const float invincibleTimerReset = 3.0f;

        public short Lives
        {
            get   // get method
            {
                return (lives < 1) ? (short)1 : lives;
            }
            set  // set method
            {
                lives = value;
            }
        }

        ushort bullets;
        ushort bulletCount;
        ushort missiles;
        public ushort MissileCount;
        ushort traps;
        public ushort TrapCount;

        public static bool doubleAmmo = false;
        public static bool halfAmmo = false;

        float timerToRevive;

        bool fireBullet = false;

        public bool dead = false;

        float bulletTimer = 0.0f;

        float moveTimerUp = 0.0f;
        float moveTimerLeft = 0.0f;
        float moveTimerDown = 0.0f;
        float moveTimerRight = 0.0f;

        Direction bulletDir;

        Point bulletVelocity;

        bool shootMissle = false;

        public float invincibleTimer = 0.0f;

        public bool hasSneak = false;

        public bool canBypassEnemyFirewall = false;
        public bool canBypassEnemyEncryption = false;
        public bool canTeleport = false;
        public bool loseExtraLifeFromEnemy = false;
        public bool loseExtraLifeFromFirewall = false;

        // Make properties so you can access the variables
        public ushort Bullets
        {
            get { return bullets; }
            set { bullets = value; }
        }

        public ushort Missiles
        {
            get { return missiles; }
            set { missiles = value; }
        }

        public bool ShootMissile
        {
            get { return shootMissle; }
        }

        public ushort Traps
        {
            get { return traps; }
            set { traps = value; }
        }

        public static bool changeMap = false;

        // create the random object
        Random random = new Random();

        public Player(Point cell, char[] texture, float frameRate, int health)
            : base(cell, texture, frameRate, health)
        {
            charColor = Color.White;
            timerToRevive = timerToReviveReset;
            invincibleTimer = invincibleTimerReset;
            moveTimerUp = moveTimerReset;
            moveTimerLeft = moveTimerReset;
            moveTimerDown = moveTimerReset;
            moveTimerRight = moveTimerReset;
            name = "Player";
        }

        public void setNewPosition()
        {
            position = new Vector2(Game1.safeArea.Left + cell.X * 50, Game1.safeArea.Top + cell.Y * 50);
        }

        /// <summary>
        /// If the player had the doubleCaps gadget, it doubles the ammo.
        /// </summary>
        public void DoubleAmmo()
        {
            bullets *= 2;
            doubleAmmo = true;
            bulletCount = bullets;
        }

        /// <summary>
        /// If the player had the halfCaps gadget, it halves the ammo.
        /// </summary>
        public void HalfAmmo()
        {
            bullets /= 2;
            halfAmmo = true;
            bulletCount = bullets;
        }

        /// <summary>
        /// Sets the ammo based on the difficulty.
        /// </summary>
        public void SetAmmo()
        {
            switch (Gameplay.map.difficulty)
            {
                case Difficulty.Easy: bullets = 25;
                    break;
                case Difficulty.EasyMedium: bullets = 50;
                    break;
                case Difficulty.Medium: bullets = 75;
                    break;
                case Difficulty.MediumHard: bullets = 100;
                    break;
                case Difficulty.Hard: bullets = 125;
                    break;
            }

            if (halfAmmo)
                HalfAmmo();

            if (doubleAmmo)
                DoubleAmmo();
        }

        public void UpdatePlayer(PlayerIndex player, GameTime gameTime)
        {
            if (!changeMap)
            {
                // Mark the old cell as out of the level.
                Gameplay.map.levelMap[Cell.X, Cell.Y] = TypeOfBarrier.OutOfLevel;
                // update the invincible timer.
                if (invincibleTimer > 0.0f)
                {
                    invincibleTimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                    // set the color of the character to green when invincibleTimer reaches zero.
                    if (invincibleTimer <= 0.0f)
                        charColor = Color.Green;
                }
                if (!dead)
                {
                    // Movement input
                    // Up input.
                    if (Game1.currentGamePadState.DPad.Up == ButtonState.Pressed ||
                        Game1.currentGamePadState.ThumbSticks.Left.Y > 0.5 ||
                        Game1.currentKeyState.IsKeyDown(Keys.W))
                    {
                        // if the move timer is not greater than zero, move the character
                        moveTimerUp -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                        if (moveTimerUp <= 0)
                        {
                            // reset the move timer
                            moveTimerUp = moveTimerMoving;
                            // move the character
                            CheckingCollisions(true, Direction.Up);
                        }
                    }
                    else
                        // if we let go, the timer is zero, so the next
                        // press moves the character up right away.
                        moveTimerUp = 0;

                    // Left input.
                    if (Game1.currentGamePadState.DPad.Left == ButtonState.Pressed ||
                        Game1.currentGamePadState.ThumbSticks.Left.X < -0.5 ||
                        Game1.currentKeyState.IsKeyDown(Keys.A))
                    {
                        // if the move timer is not greater than zero, move the character
                        moveTimerLeft -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                        if (moveTimerLeft <= 0)
                        {
                            // reset the move timer
                            moveTimerLeft = moveTimerMoving;
                            // move the character
                            CheckingCollisions(true, Direction.Left);
                        }
                    }
                    else
                        // if we let go, the timer is zero, so the next
                        // press moves the character left right away.
                        moveTimerLeft = 0;

                    // Down input.
                    if (Game1.currentGamePadState.DPad.Down == ButtonState.Pressed ||
                        Game1.currentGamePadState.ThumbSticks.Left.Y < -0.5 ||
                        Game1.currentKeyState.IsKeyDown(Keys.S))
                    {
                        // if the move timer is not greater than zero, move the character
                        moveTimerDown -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                        if (moveTimerDown <= 0)
                        {
                            // reset the move timer
                            moveTimerDown = moveTimerMoving;
                            // move the character
                            CheckingCollisions(true, Direction.Down);
                        }
                    }
                    else
                        // if we let go, the timer is zero, so the next
                        // press moves the character down right away.
                        moveTimerDown = 0;

                    // Right input.
                    if (Game1.currentGamePadState.DPad.Right == ButtonState.Pressed ||
                        Game1.currentGamePadState.ThumbSticks.Left.X > 0.5 ||
                        Game1.currentKeyState.IsKeyDown(Keys.D))
                    {
                        // if the move timer is not greater than zero, move the character
                        moveTimerRight -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                        if (moveTimerRight <= 0)
                        {
                            // reset the move timer
                            moveTimerRight = moveTimerMoving;
                            // move the character
                            CheckingCollisions(true, Direction.Right);
                        }
                    }
                    else
                        // if we let go, the timer is zero, so the next
                        // press moves the character right right away.
                        moveTimerRight = 0;

                    // Switch between bullets and missiles if you are able to.
                    if (Game1.currentGamePadState.Buttons.Y == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.Y == ButtonState.Released ||
                        Game1.currentKeyState.IsKeyDown(Keys.Y) &&
                        Game1.previousKeyState.IsKeyUp(Keys.Y))
                    {
                        if (missiles > 0)
                            shootMissle = !shootMissle;
                    }
                    // Create traps using the X button if you are able to.
                    else if (Game1.currentGamePadState.Buttons.X == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.X == ButtonState.Released ||
                        Game1.currentKeyState.IsKeyDown(Keys.X) &&
                        Game1.previousKeyState.IsKeyUp(Keys.X))
                    {
                        if (traps > 0 && (Gameplay.map.levelMap[Cell.X, Cell.Y] == TypeOfBarrier.Nothing ||
                            Gameplay.map.levelMap[Cell.X, Cell.Y] == TypeOfBarrier.OutOfLevel))
                        {
                            new HomeTrap(new char[] { 'T' }, Cell, 3.0f, TypeOfBarrier.EnemyDeath);
                            traps--;
                        }
                    }
                    // Use the stealth gadget if you are able to.
                    else if (Game1.currentGamePadState.Buttons.B == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.B == ButtonState.Released ||
                        Game1.currentKeyState.IsKeyDown(Keys.B) &&
                        Game1.previousKeyState.IsKeyUp(Keys.B))
                    {
                        if (hasSneak)
                        {
                            hasSneak = false;
                            invincibleTimer = invincibleTimerReset;
                            charColor = Color.White;
                        }
                    }
                    // Teleport if the player has the item to do so.
                    else if (Game1.currentGamePadState.Buttons.A == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.A == ButtonState.Released ||
                        Game1.currentKeyState.IsKeyDown(Keys.T) &&
                        Game1.previousKeyState.IsKeyUp(Keys.T))
                    {
                        if (canTeleport)
                        {
                            canTeleport = false;
                            Teleport();
                        }
                    }
                    // Toggle the help page if the player presses the select button.
                    else if (Game1.currentGamePadState.Buttons.Back == ButtonState.Pressed &&
                        Game1.previousGamePadState.Buttons.Back == ButtonState.Released ||
                        Game1.currentKeyState.IsKeyDown(Keys.H) &&
                        Game1.previousKeyState.IsKeyUp(Keys.H))
                    {
                        Gameplay.showStuff = !Gameplay.showStuff;
                    }

                    // Shooting input.
                    if (bulletTimer <= 0)
                    {
                        // Fire a bullet up left
                        if (Game1.currentGamePadState.ThumbSticks.Right.X < -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y > 0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Up) && Game1.currentKeyState.IsKeyDown(Keys.Left))
                        {
                            bulletDir = Direction.UpLeft;
                            bulletVelocity = new Point(cell.X - 1, cell.Y - 1);
                            fireBullet = true;
                        }
                        // Fire a bullet up right
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X > 0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y > 0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Up) && Game1.currentKeyState.IsKeyDown(Keys.Right))
                        {
                            bulletDir = Direction.UpRight;
                            bulletVelocity = new Point(cell.X + 1, cell.Y - 1);
                            fireBullet = true;
                        }
                        // Fire a bullet left down
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X < -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y < -0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Down) && Game1.currentKeyState.IsKeyDown(Keys.Left))
                        {
                            bulletDir = Direction.DownLeft;
                            bulletVelocity = new Point(cell.X - 1, cell.Y + 1);
                            fireBullet = true;
                        }
                        // Fire a bullet right down
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X > 0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y < -0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Down) && Game1.currentKeyState.IsKeyDown(Keys.Right))
                        {
                            bulletDir = Direction.DownRight;
                            bulletVelocity = new Point(cell.X + 1, cell.Y + 1);
                            fireBullet = true;
                        }
                        // fire bullet up
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X > -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.X < 0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y > 0 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Up))
                        {
                            bulletDir = Direction.Up;
                            bulletVelocity = new Point(cell.X, cell.Y - 1);
                            fireBullet = true;
                        }
                        // fire bullet down
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X > -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.X < 0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y < 0 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Down))
                        {
                            bulletDir = Direction.Down;
                            bulletVelocity = new Point(cell.X, cell.Y + 1);
                            fireBullet = true;
                        }
                        // fire bullet left
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X < 0 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y > -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y < 0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Left))
                        {
                            bulletDir = Direction.Left;
                            bulletVelocity = new Point(cell.X - 1, cell.Y);
                            fireBullet = true;
                        }
                        // fire bullet right
                        else if (Game1.currentGamePadState.ThumbSticks.Right.X > 0 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y > -0.5 &&
                            Game1.currentGamePadState.ThumbSticks.Right.Y < 0.5 ||
                            Game1.currentKeyState.IsKeyDown(Keys.Right))
                        {
                            bulletDir = Direction.Right;
                            bulletVelocity = new Point(cell.X + 1, cell.Y);
                            fireBullet = true;
                        }
                    }
                    // if any shooting input was not pressed, reset the shooting timer
                    else if (Game1.currentGamePadState.ThumbSticks.Right.X == 0 &&
                             Game1.currentGamePadState.ThumbSticks.Right.Y == 0 &&
                             Game1.previousKeyState.IsKeyUp(Keys.Up) &&
                             Game1.previousKeyState.IsKeyUp(Keys.Down) &&
                             Game1.previousKeyState.IsKeyUp(Keys.Left) &&
                             Game1.previousKeyState.IsKeyUp(Keys.Right))
                    {
                        bulletTimer = 0;
                        fireBullet = false;
                    }

                    if (fireBullet)
                    {
                        if (bulletTimer > 0)
                            bulletTimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                        // spawn either a bullet or a missle and subtract the bullet or missile count
                        else
                        {
                            // if they are not firing a missile (aka firing a bullet)
                            if (!shootMissle)
                            {
                                if (bullets > 0)
                                {
                                    new Bullet(new char[] { '•' }, bulletVelocity, 3.0f, bulletDir, true);
                                    bullets--;
                                }
                                bulletTimer = bulletTimerReset;
                            }
                            // if they are firing a missile
                            else if (shootMissle)
                            {
                                if (missiles > 0)
                                {
                                    new Missile(new char[] { '#' }, bulletVelocity, 3.0f, bulletDir, true);
                                    missiles--;
                                }
                                if (missiles <= 0)
                                    shootMissle = false;
                                bulletTimer = bulletTimerReset;
                            }
                        }
                    }
                }
                // Collision of finding a question
                if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.Question)
                {
                    for (int i = Gameplay.riddleList.Count - 1; i >= 0; i--)
                    {
                        if (Gameplay.riddleList[i].Cell == Cell)
                        {
                            Gameplay.currentRiddle = Gameplay.riddleList[i];
                            Gameplay.RiddleQuestion = true;
                            return;
                        }
                    }
                }
                // If you collide with the mine or the port, you lose a life.
                else if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.MineOrPort && invincibleTimer <= 0.0f)
                {
                    // Destroy all the objects on the player's cell.
                    for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    {
                        if (InteractiveObject.intObjList[i].Cell == Cell)
                        {
                            InteractiveObject.intObjList[i].DestroyMe();
                        }
                    }
                    if (dead == false)
                    {
                        dead = true;
                        SoundHelper.PlaySound("playerDeath");
                    }
                }
                // If you collide with the enemy firewall, you lose a life.
                else if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.EnemyFirewall)
                {
                    // if the flag to where you can bypass the firewall is true, skip
                    // the next if else statement and just don't do anything.
                    if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.EnemyFirewall &&
                        Gameplay.player.canBypassEnemyFirewall)
                    {
                        dead = false;
                    }
                    else if (Gameplay.map.levelMap[cell.X, cell.Y] == TypeOfBarrier.EnemyFirewall &&
                        CommandList.commandList.Contains("ipspoof"))
                    {
                        if (loseExtraLifeFromFirewall)
                        {
                            loseExtraLifeFromFirewall = false;
                            lives--;
                            CommandList.commandList.Remove("ipspoof");
                        }
                        else
                            dead = true;
                    }
                    else
                    {
                        if (dead == false)
                        {
                            SoundHelper.PlaySound("playerDeath");
                            dead = true;
                        }
                    }
                }
                // If you collide with the enemy, you lose a life.
                else
                {
                    // checking on the enemies to see if they hit player coordinates
                    for (int i = Enemy.enemyList.Count - 1; i >= 0; i--)
                    {
                        if (Enemy.enemyList[i] is Worm)
                        {
                            for (int j = 0; j < (Enemy.enemyList[i] as Worm).cellList.Count; j++)
                            {
                                if ((Enemy.enemyList[i] as Worm).cellList[j] == Gameplay.player.Cell)
                                {
                                    if (dead == false)
                                    {
                                        SoundHelper.PlaySound("playerDeath");
                                        dead = true;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                // check to see if the player is dead, and lose a life (or more)
                if (dead)
                {
                    if (timerToRevive <= 0.0f)
                        LoseALife();
                    else
                    {
                        // Blink the player when they are dead.
                        if (charColor != Color.IndianRed)
                            charColor = Color.IndianRed;

                        // while you are dead, tick it down!
                        timerToRevive -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                }
            }
            else
            {
                Gameplay.locationList.UpdateList();
                Gameplay.gameplayState = GameplayState.LocationList;
                // Clear command list.
                CommandList.commandList.Clear();
                // Create a new player
                Gameplay.player = new Player(Point.Zero, new char[] { '1', '0' }, 3.0f, 100);
                changeMap = false;
                Character.characterList.Remove(this);
                Gameplay.gameplayMusic.Stop(Microsoft.Xna.Framework.Audio.AudioStopOptions.Immediate);
                MainMenu.menuMusic = null;
                MainMenu.menuMusic = SoundHelper.soundBank.GetCue("music_nostalgia");
                MainMenu.menuMusic.Play();
            }
        }

        /// <summary>
        /// Reset the start at the start point.
        /// </summary>
        public void LoseALife()
        {
            lives--;
            if (lives <= 0)
            {
                Gameplay.GameOver("So, bit-hacker ran out of lives. Therefore, the enemy was never breached. Perhaps try again?");
                CommandList.commandList.Clear();
                halfAmmo = false;
                doubleAmmo = false;
            }
            else
            {
                bullets = bulletCount;
                dead = false;
                charColor = Color.White;
                timerToRevive = timerToReviveReset;
                invincibleTimer = invincibleTimerReset;
                cell = Gameplay.map.startingPosition;
                setNewPosition();
                SetAmmo();
                // have the camera go to the player and stay there.
                Camera.SetPosition(position);
            }
        }

        public void Teleport()
        {
            byte x = 0;
            byte y = 0;

            // keep picking random cells until an empty one is found
            while (Gameplay.map.levelMap[x,y] != TypeOfBarrier.Nothing)
            {
                x = (byte)random.Next(Gameplay.map.x);
                y = (byte)random.Next(Gameplay.map.y);
            }

            // since we know the location is open,
            // we set the player's position to that new spot
            cell = new Point(x, y);
            setNewPosition();
            // have the camera go to the player and stay there.
            Camera.SetPosition(position);
        }
    }
}
