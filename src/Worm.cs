/*
 * A worm enemy whose body trails its head. After each base update that moved the head, the head's
 * old cell goes to the front of cellList, and the list is cut back to bodyLength. Draw paints
 * every body cell as a dark red X before drawing the head.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    class Worm : Enemy
    {
        private const int bodyLength = 5;

        public static bool doubleSpeed = false;

        //the cells of the body, nearest the head first
        public List<Point> cellList = new List<Point>();

        public Worm(Point cell, char[] texture, float frameRate)
            : base(cell, texture, frameRate, 3)
        {
            charColor = Color.Red;
            name = "Worm";
            // frzworm gives a step delay of 50000 in place of the usual 0.3; without it,
            // doubleSpeed halves the delay to 0.15.
            moveBlockReset = CommandList.commandList.Contains("frzworm") ? 50000 : doubleSpeed ? 0.15f : .3f;
        }

        public override void Update(GameTime gameTime)
        {
            Point previousCell = cell;
            base.Update(gameTime);

            //the body follows the head
            if (cell != previousCell)
            {
                cellList.Insert(0, previousCell);
                // If an insert leaves six cells, the oldest one, at index 5, is dropped.
                if (cellList.Count > bodyLength)
                    cellList.RemoveAt(bodyLength);
            }
        }

        public override void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            foreach (Point bodyCell in cellList)
                spriteBatch.DrawString(font, "X", new Vector2(Gameplay.map.getposition(bodyCell.X, false) - Camera.Position.X - 10, Gameplay.map.getposition(bodyCell.Y, true) - Camera.Position.Y - 25), Color.DarkRed);
            base.Draw(spriteBatch, font);
        }
    }
}
