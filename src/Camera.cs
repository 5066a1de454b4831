/*
 * Keeps one shared viewport offset that follows a tracked point across the level while staying
 * clamped to the map. The two move methods shift the offset by one signed step, but only after the
 * point has passed the middle of the view in the direction of travel. SetPosition jumps straight
 * to a centred, clamped offset. Every method reads Game1.safeArea and the Map size constants on
 * each call.
 */
namespace Bit_Hacker
{
    using Microsoft.Xna.Framework;

    internal class Camera
    {
        /// <summary>
        /// Top-left corner of the view in world pixels, and the one static value that every method
        /// here reads and writes.
        /// </summary>
        public static Vector2 Position;

        /// <summary>
        /// Rebuilt from Position on each access, so checks later in a method see changes made
        /// earlier in it; its height is taken from safeArea.Bottom rather than Height.
        /// </summary>
        private static Rectangle Bounds => new Rectangle(
                                                   (int)Position.X,
                                                   (int)Position.Y,
                                                   Game1.safeArea.Width,
                                                   Game1.safeArea.Bottom);

        /// <summary>
        /// blockSize is a signed step, negative to scroll up and positive to scroll down, and its
        /// size also widens the edge tolerances below.
        /// </summary>
        public static void MoveCameraVertical(float Yposition, int blockSize)
        {
            if (Camera.Bounds.Top < Game1.safeArea.Top - blockSize)
            {
                // The view has drifted more than one step above the top, so it snaps back to the
                // edge instead of stepping.
                Camera.Position.Y = Game1.safeArea.Top;
            }
            else if (Camera.Bounds.Bottom - (720 - Game1.safeArea.Height) > Map.SIZE_IN_HEIGHT - blockSize)
            {
                // Pins the view so its lower edge sits on the bottom of the map.
                Camera.Position.Y = Map.SIZE_IN_HEIGHT - Game1.safeArea.Height + Game1.safeArea.Top;
            }
            else if (Camera.Bounds.Bottom - Yposition - Game1.safeArea.Top + blockSize > Game1.safeArea.Height / 2
                     && blockSize < 0)
            {
                // Scrolls up only once the point is above the middle of the view; with a
                // 720-pixel-high area, the gap from the point to the bottom must exceed 360.
                Camera.Position.Y += blockSize;
            }
            else if (Yposition - Camera.Bounds.Top > Game1.safeArea.Height / 2 && blockSize > 0)
            {
                // Scrolls down only once the point is more than half the view height below the top
                // edge.
                Camera.Position.Y += blockSize;
            }
        }

        public static void MoveCameraHorizontal(float Xposition, int blockSize)
        {
            if (Camera.Bounds.Left < Game1.safeArea.Left - blockSize)
            {
                Camera.Position.X = Game1.safeArea.Left;
            }
            else if (Camera.Bounds.Right > Map.SIZE_IN_WIDTH + Game1.safeArea.Left - blockSize)
            {
                Camera.Position.X = Map.SIZE_IN_WIDTH - Game1.safeArea.Width + Game1.safeArea.Left;
            }
            else if (Camera.Bounds.Right - Xposition + blockSize > Game1.safeArea.Width / 2 && blockSize < 0)
            {
                Camera.Position.X += blockSize;
            }
            else if (Xposition - Camera.Bounds.Left > Game1.safeArea.Width / 2 && blockSize > 0)
            {
                Camera.Position.X += blockSize;
            }
        }

        /// <summary>
        /// Unlike the move methods, this jumps in one call, so it suits placing the view at once
        /// rather than following step by step.
        /// </summary>
        public static void SetPosition(Vector2 position)
        {
            Camera.Position = position;

            // Subtracting half the area centres the given point; with a width of 1280, an X of 100
            // becomes -540, which the check below then clamps to the left edge.
            Camera.Position.X -= Game1.safeArea.Width / 2;
            Camera.Position.Y -= Game1.safeArea.Height / 2;

            // Each axis is clamped on its own, with the near edge tested first and the far edge
            // only when the near one is within range.
            if (Camera.Bounds.Left < Game1.safeArea.Left)
            {
                Camera.Position.X = Game1.safeArea.Left;
            }
            else if (Camera.Bounds.Right > Map.SIZE_IN_WIDTH)
            {
                Camera.Position.X = Map.SIZE_IN_WIDTH - (Game1.safeArea.Width - Game1.safeArea.Left);
            }

            if (Camera.Bounds.Top < Game1.safeArea.Top)
            {
                Camera.Position.Y = Game1.safeArea.Top;
            }
            else if (Camera.Bounds.Bottom > Map.SIZE_IN_HEIGHT)
            {
                Camera.Position.Y = Map.SIZE_IN_HEIGHT - (Game1.safeArea.Height - Game1.safeArea.Top);
            }
        }
    }
}
