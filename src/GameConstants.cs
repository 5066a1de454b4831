namespace Bit_Hacker
{
    static class GameConstants
    {
        /// <summary>
        /// The frame rate that the maps give their objects (Batnt calls it playerOffset, Mudhouse FONTSCALE).
        /// </summary>
        public const float playerOffset = 3f;
        public const float FONTSCALE = playerOffset;
    }
}
