using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Bit_Hacker
{
    /// <summary>
    /// Base for every object that sits on a map cell. Each instance stamps its TypeOfBarrier into
    /// Gameplay.map.levelMap and stays in intObjList until DestroyMe removes it.
    /// </summary>
    class InteractiveObject
    {
        //the position and cell of this object
        private Vector2 position;
        private Point cell;

        //this timer controls the frame rate for animations
        private float frameRate;
        private float frameRateTime;

        //the string just has to be castable into characters no matter the length, hence the lack of an array
        private string currentTextureIcon;
        protected char[] symbol;

        //The color of this character
        protected Color color;

        /// <summary>
        /// The position of this object
        /// </summary>
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// The cell of this object
        /// </summary>
        public Point Cell
        {
            get { return cell; }
            set { cell = value; }
        }

        /// <summary>
        /// Also advances the animation as a side effect, so the icon returned is the current frame.
        /// </summary>
        public string CurrentTextureIcon(GameTime gameTime)
        {
            //don't do this shit if im default
            if (symbol.Length > 1)
                animate(gameTime);

            return currentTextureIcon + " -> " + Name;
        }

        public Color Color
        {
            get { return color; }
        }

        public string Name;

        public static List<InteractiveObject> intObjList = new List<InteractiveObject>();

        //basically, we initialize everything here
        public InteractiveObject(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier)
        {
            // symbol needs at least one character. The first one is the initial icon, and more
            // than one turns on animation.
            this.symbol = symbol;

            this.cell = cell;

            this.currentTextureIcon = new string(symbol[0], 1);

            // frameRate arrives as frames per second and is stored as seconds per frame, so 4
            // becomes 0.25.
            this.frameRate = 1f / frameRate;
            this.frameRateTime = this.frameRate;

            // Cells are 50 pixels apart, so cell (3, 2) sits 150 right and 100 down from the safe
            // area's corner.
            position = new Vector2(Game1.safeArea.Left + cell.X * 50, Game1.safeArea.Top + cell.Y * 50);

            thisBarrierType = thisTypeOfBarrier;

            // Creating an instance is enough to put it on the map and in intObjList.
            Gameplay.map.levelMap[this.cell.X, this.cell.Y] = thisBarrierType;

            intObjList.Add(this);
        }

        protected TypeOfBarrier thisBarrierType;

        //our current frame in the animation
        private byte currentFrame = 0;

        public virtual void Update(GameTime gameTime)
        {
            //don't do animation shit if there's only one texture
            if (symbol.Length > 1)
                animate(gameTime);

            // Rewritten every frame so the cell keeps this object's type even if something else
            // wrote over it.
            Gameplay.map.levelMap[Cell.X, Cell.Y] = thisBarrierType;
        }

        protected void animate(GameTime gameTime)
        {
            if (frameRateTime <= 0)
            {
                frameRateTime = frameRate;
                currentFrame++;

                // Wraps back to the first symbol after the last.
                if (currentFrame >= symbol.Length)
                    currentFrame = 0;

                currentTextureIcon = new string(symbol[currentFrame], 1);
            }
            if (frameRateTime > 0)
                frameRateTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
        }

        public virtual void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            spriteBatch /* I'm subtracting the camera's cells from the cell so it's the correct position.*/.DrawString(font, currentTextureIcon, new Vector2(Position.X - Camera.Position.X + Game1.safeArea.Left - 10, Position.Y - Camera.Position.Y + Game1.safeArea.Top - 25), color);
        }

        protected bool exposed;

        public bool Destroy;

        /// <summary>
        /// Destroy me
        /// </summary>
        public void DestroyMe()
        {
            // Ports are only flagged as exposed. They keep their cell and stay in intObjList.
            if (this is EnemyPort || this is HomePort)
            {
                exposed = true;
            }
            else
            {
                thisBarrierType = TypeOfBarrier.Nothing;
                Gameplay.map.levelMap[Cell.X, Cell.Y] = TypeOfBarrier.Nothing;
                intObjList.Remove(this);
            }
        }
    }

    class EnemyServer : InteractiveObject
    {
        public EnemyServer(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier) : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.White;
            Name = "Enemy Server Exit";
        }
    }
}
