using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    /// <summary>
    /// "ffld": follows the player and kills the first enemy that touches him (Enemy.Update), then goes.
    /// </summary>
    class ForceField : InteractiveObject
    {
        public ForceField(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            // The barrier type is always ForceField, whatever was passed to the constructor.
            thisBarrierType = TypeOfBarrier.ForceField;
            color = Color.Green * 0.5f;
            Name = "Force Field";
        }

        public override void Update(GameTime gameTime)
        {
            // Copies the player's cell and position before the base update. Gameplay updates
            // objects after the player, so the field sits on this frame's player position.
            Cell = Gameplay.player.Cell;
            Position = Gameplay.player.Position;
            base.Update(gameTime);
        }
    }
}
