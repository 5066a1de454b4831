/*
 * Names the values the game uses for level cells, eight movement directions (diagonals included),
 * the gameplay screen in use, five difficulty steps and three enemy kinds.
 */
namespace Bit_Hacker
{
    /// <summary>
    /// What a cell of the level holds; the first member is an empty cell.
    /// </summary>
    public enum TypeOfBarrier
    {
        /// <summary>
        /// Nothing has value 0, so default(TypeOfBarrier) and every element of a newly created
        /// TypeOfBarrier array is an empty cell.
        /// </summary>
        Nothing,
        Barrier,
        Bullet,
        Enemy,
        EnemyDeath,
        EnemyEncryption,
        EnemyFirewall,
        Exit,
        ForceField,
        Home,
        HomeEncrypt,
        MineOrPort,
        Missile,
        OutOfLevel,
        PlayerBullet,
        PlayerMissile,
        Question,
        SpawnPoint
    }

    public enum Direction
    {
        Up,
        Down,
        Left,
        Right,
        UpLeft,
        UpRight,
        DownLeft,
        DownRight
    }

    public enum GameplayState
    {
        Gameplay,
        LocationList,
        CommandList
    }

    public enum Difficulty
    {
        Easy,
        EasyMedium,
        Medium,
        MediumHard,
        Hard
    }

    public enum EnemyType
    {
        Hacker,
        Spyware,
        Virus
    }
}
