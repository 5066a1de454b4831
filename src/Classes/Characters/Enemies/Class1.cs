/*
 * Declares an empty class with no members in the enemies namespace.
 */
namespace Bit_Hacker.Classes.Characters.Enemies
{
    class Class1
    {
    }
}
