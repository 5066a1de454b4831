namespace Bit_Hacker
{
    /// <summary>
    /// Saves locations prog gets
    /// </summary>
    public class SaveGameObject
    {
        /// <summary>
        /// Gets/sets if the level on the location is unlocked
        /// </summary>
        public bool[][] locationUnlocked;

    }
}
