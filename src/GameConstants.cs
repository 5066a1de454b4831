namespace Bit_Hacker
{
    static class GameConstants
    {
        /// <summary>
        /// The frame rate that the maps give their objects.
        /// </summary>
        public const float frameRate = 3f;
    }
}
