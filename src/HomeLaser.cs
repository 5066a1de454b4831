/*
 * Acts as a turret on one map cell that shoots along a fixed direction at enemies in its lane. The
 * constructor measures once how many open cells lie in that direction before the first Barrier or
 * the map edge. Each Update, when the half-second cooldown has run out and ammo remains, it scans
 * that lane in the shared Gameplay.map grid for an Enemy. If one is found, it spawns a bullet next
 * to itself, resets the cooldown and spends one round. When ammo is gone, its cell becomes a
 * Barrier drawn as 'X'.
 */
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    internal class HomeLaser : InteractiveObject
    {
        float bulletTimer;
        int bullets;
        private const float bulletTimerReset = 0.5f;
        Direction directionToShoot;
        /// <summary>
        /// Number of free cells counted outward from the neighbouring cell until the first Barrier
        /// or the grid edge. It is set only in the constructor, so barriers placed later do not
        /// shorten the lane.
        /// </summary>
        byte distance;
        public HomeLaser(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier, Direction directionToShoot, int bullets) : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            this.directionToShoot = directionToShoot;
            color = Color.Green;
            Name = "Home Laser";
            // Starts on cooldown, so the first shot comes no sooner than half a second after
            // placement.
            bulletTimer = bulletTimerReset;
            this.bullets = bullets;

            switch (directionToShoot)
            {
                case Direction.Up:
                    // Example: a turret at Y=5 with a Barrier at Y=2 counts Y=4 and Y=3, giving a
                    // distance of 2.
                    for (int i = cell.Y - 1; i >= 0; i--)
                    {
                        if (Gameplay.map.levelMap[cell.X, i] == TypeOfBarrier.Barrier)
                            break;
                        else
                            distance++;
                    }
                    break;

                case Direction.Down:
                    // The grid height in cells is the pixel height divided by the block size.
                    for (int i = cell.Y + 1; i < Map.SIZE_IN_HEIGHT / Map.BLOCK_SIZE; i++)
                    {
                        if (Gameplay.map.levelMap[cell.X, i] == TypeOfBarrier.Barrier)
                            break;
                        else
                            distance++;
                    }
                    break;

                case Direction.Right:
                    for (int i = cell.X + 1; i < Map.SIZE_IN_WIDTH / Map.BLOCK_SIZE; i++)
                    {
                        if (Gameplay.map.levelMap[i, cell.Y] == TypeOfBarrier.Barrier)
                            break;
                        else
                            distance++;
                    }
                    break;

                case Direction.Left:
                    for (int i = cell.X - 1; i >= 0; i--)
                    {
                        if (Gameplay.map.levelMap[i, cell.Y] == TypeOfBarrier.Barrier)
                            break;
                        else
                            distance++;
                    }
                    break;
            }
        }

        public override void Update(GameTime gameTime)
        {
            // When the turret is ready but no enemy is found, the else branch is skipped and the
            // timer stays at or below zero. The turret then fires on the first frame an enemy
            // enters the lane.
            if (bulletTimer <= 0 && bullets > 0)
            {
                switch (directionToShoot)
                {
                    case Direction.Up:
                        // This checks exactly distance cells, so distance 2 from Y=5 checks Y=4
                        // and Y=3. The bullet always starts on the adjacent cell, wherever the
                        // enemy was found.
                        for (int i = Cell.Y - 1; i > Cell.Y - 1 - distance; i--)
                        {
                            if (Gameplay.map.levelMap[Cell.X, i] == TypeOfBarrier.Enemy)
                            {
                                new Bullet(new char[] { '•' }, new Point(Cell.X, Cell.Y - 1), 3f, Direction.Up, true);
                                bulletTimer = bulletTimerReset;
                                bullets--;
                                // Stops the scan at the first enemy, so at most one bullet is
                                // fired per ready period.
                                break;
                            }
                        }
                        break;

                    case Direction.Down:
                        for (int i = Cell.Y + 1; i < Cell.Y + 1 + distance; i++)
                        {
                            if (Gameplay.map.levelMap[Cell.X, i] == TypeOfBarrier.Enemy)
                            {
                                new Bullet(new char[] { '•' }, new Point(Cell.X, Cell.Y + 1), 3f, Direction.Down, true);
                                bulletTimer = bulletTimerReset;
                                bullets--;
                                break;
                            }
                        }
                        break;

                    case Direction.Right:
                        for (int i = Cell.X + 1; i < Cell.X + 1 + distance; i++)
                        {
                            if (Gameplay.map.levelMap[i, Cell.Y] == TypeOfBarrier.Enemy)
                            {
                                new Bullet(new char[] { '•' }, new Point(Cell.X + 1, Cell.Y), 3f, Direction.Right, true);
                                bulletTimer = bulletTimerReset;
                                bullets--;
                                break;
                            }
                        }
                        break;

                    case Direction.Left:
                        for (int i = Cell.X - 1; i > Cell.X - 1 - distance; i--)
                        {
                            if (Gameplay.map.levelMap[i, Cell.Y] == TypeOfBarrier.Enemy)
                            {
                                new Bullet(new char[] { '•' }, new Point(Cell.X - 1, Cell.Y), 3f, Direction.Left, true);
                                bulletTimer = bulletTimerReset;
                                bullets--;
                                break;
                            }
                        }
                        break;
                }
            }
            else
                bulletTimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;

            // This also runs in the frame the last round is fired. Both grids are updated so the
            // spent turret blocks like a wall, and base.Update is skipped once it is destroyed.
            if (bullets <= 0)
            {
                DestroyMe();
                Gameplay.map.levelMap[Cell.X, Cell.Y] = TypeOfBarrier.Barrier;
                Gameplay.map.mapDimension[Cell.X, Cell.Y] ='X';
            }
            else
                base.Update(gameTime);
        }
    }
}
