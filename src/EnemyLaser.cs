/*
 * Models a fixed turret that watches along one grid direction and fires bullets at the player
 * while it has ammunition. The constructor measures once how many open cells lie between the
 * turret and the first barrier or map edge. Update reuses that reach to test whether the player
 * stands in the line of fire, firing at most one bullet per cooldown. When the ammunition runs
 * out, the turret removes itself and turns its own cell into a barrier on the shared map.
 */
namespace Bit_Hacker
{
    using Microsoft.Xna.Framework;

    internal class EnemyLaser : InteractiveObject
    {
        /// <summary>
        /// Seconds between shots; the timer also starts at this value, so the first shot comes no
        /// sooner than two seconds after creation.
        /// </summary>
        private const float bulletTimerReset = 2f;

        private Direction directionToShoot;

        /// <summary>
        /// Number of consecutive non-barrier cells outward from the neighbouring cell, fixed at
        /// construction so later map changes do not alter the reach.
        /// </summary>
        private byte distance;

        private float bulletTimer;

        /// <summary>
        /// Remaining shots; a starting value of zero or less makes the first Update destroy the
        /// turret.
        /// </summary>
        private int bullets;

        public EnemyLaser(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier, Direction directionToShoot, int bullets) : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            this.directionToShoot = directionToShoot;
            this.color = Color.Red;
            this.Name = "Home Laser";
            this.bulletTimer = EnemyLaser.bulletTimerReset;
            this.bullets = bullets;
            // Each case scans from the adjacent cell and stops at the first barrier, leaving
            // distance at zero when the neighbour is itself a barrier.
            switch (directionToShoot)
            {
                case Direction.Up:
                    for (int i = cell.Y - 1; i >= 0; i--)
                    {
                        if (Gameplay.map.levelMap[cell.X, i] == TypeOfBarrier.Barrier)
                        {
                            break;
                        }

                        this.distance += 1;
                    }

                    break;

                case Direction.Down:
                    // The limit converts the map's pixel height into a count of cells.
                    for (int i = cell.Y + 1; i < Map.SIZE_IN_HEIGHT / Map.BLOCK_SIZE; i++)
                    {
                        if (Gameplay.map.levelMap[cell.X, i] == TypeOfBarrier.Barrier)
                        {
                            break;
                        }

                        this.distance += 1;
                    }

                    break;

                // A turret at (5,3) facing Right with a barrier at (9,3) counts cells 6, 7 and 8,
                // giving a distance of 3.
                case Direction.Right:
                    for (int i = cell.X + 1; i < Map.SIZE_IN_WIDTH / Map.BLOCK_SIZE; i++)
                    {
                        if (Gameplay.map.levelMap[i, cell.Y] == TypeOfBarrier.Barrier)
                        {
                            break;
                        }

                        this.distance += 1;
                    }

                    break;

                case Direction.Left:
                    for (int i = cell.X - 1; i >= 0; i--)
                    {
                        if (Gameplay.map.levelMap[i, cell.Y] == TypeOfBarrier.Barrier)
                        {
                            break;
                        }

                        this.distance += 1;
                    }

                    break;
            }
        }

        public override void Update(GameTime gameTime)
        {
            // Fires only after the cooldown has run out; the timer then stays at or below zero
            // while the player is out of line, so a shot comes at once when they step in.
            if (this.bulletTimer <= 0 && this.bullets > 0)
            {
                switch (this.directionToShoot)
                {
                    case Direction.Up:
                        // Checks only the cells measured in the constructor, so a player standing
                        // behind a barrier is never targeted.
                        for (int i = this.Cell.Y - 1; i > this.Cell.Y - 1 - this.distance; i--)
                        {
                            if (new Point(this.Cell.X, i) == Gameplay.player.Cell)
                            {
                                // The bullet starts in the cell next to the turret and travels the
                                // same way; no reference to it is kept here.
                                _ = new Bullet(new[]
                                        {
                                            '•'
                                        },
                                        new Point(this.Cell.X, this.Cell.Y - 1),
                                        3f,
                                        Direction.Up,
                                        false);

                                // Resetting the timer, spending a bullet and breaking out limits
                                // each Update to a single shot.
                                this.bulletTimer = EnemyLaser.bulletTimerReset;
                                this.bullets -= 1;
                                break;
                            }
                        }

                        break;

                    case Direction.Down:
                        for (int i = this.Cell.Y + 1; i < this.Cell.Y + 1 + this.distance; i++)
                        {
                            if (new Point(this.Cell.X, i) == Gameplay.player.Cell)
                            {
                                _ = new Bullet(new[]
                                        {
                                            '•'
                                        },
                                    new Point(this.Cell.X, this.Cell.Y + 1),
                                    3f,
                                    Direction.Down,
                                    false);

                                this.bulletTimer = EnemyLaser.bulletTimerReset;
                                this.bullets -= 1;
                                break;
                            }
                        }

                        break;

                    case Direction.Right:
                        for (int i = this.Cell.X + 1; i < this.Cell.X + 1 + this.distance; i++)
                        {
                            if (new Point(i, this.Cell.Y) == Gameplay.player.Cell)
                            {
                                _ = new Bullet(new[]
                                        {
                                            '•'
                                        },
                                        new Point(this.Cell.X + 1, this.Cell.Y),
                                        3f,
                                        Direction.Right,
                                        false);

                                this.bulletTimer = EnemyLaser.bulletTimerReset;
                                this.bullets -= 1;
                                break;
                            }
                        }

                        break;

                    case Direction.Left:
                        for (int i = this.Cell.X - 1; i > this.Cell.X - 1 - this.distance; i--)
                        {
                            if (new Point(i, this.Cell.Y) == Gameplay.player.Cell)
                            {
                                _ = new Bullet(new[]
                                        {
                                            '•'
                                        },
                                        new Point(this.Cell.X - 1, this.Cell.Y),
                                        3f,
                                        Direction.Left,
                                        false);

                                this.bulletTimer = EnemyLaser.bulletTimerReset;
                                this.bullets -= 1;
                                break;
                            }
                        }

                        break;
                }
            }
            else
            {
                // Counts down only while cooling, or once the ammunition is gone; an expired timer
                // with shots left stops here and waits for a target.
                this.bulletTimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            }

            // Also runs in the frame of a shot, so the turret disappears in the same frame it
            // fires its last bullet.
            if (this.bullets <= 0)
            {
                this.DestroyMe();
                // Marks the emptied cell as a barrier in both the barrier grid and the character
                // grid, so the spot stays blocked after the object is gone.
                Gameplay.map.levelMap[this.Cell.X, this.Cell.Y] = TypeOfBarrier.Barrier;
                Gameplay.map.mapDimension[this.Cell.X, this.Cell.Y] = 'X';
            }
            else
            {
                // Only a turret with shots left runs the base update, so a destroyed one does no
                // further base work that frame.
                base.Update(gameTime);
            }
        }
    }
}
