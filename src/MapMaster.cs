/*
 * Places traps and ports on empty cells of a level grid. Both methods share the nextX/nextY
 * cursor. They pick random cells until one holds Nothing, build an object there, then reset the
 * cursor to (0,0).
 */
using System; using Microsoft.Xna.Framework; using System.Collections.Generic;
using System.Linq; using Microsoft.Xna.Framework.GamerServices; using Bit_Hacker;
namespace Bit_Hacker { class MapMaster { protected Random random = new Random(); protected static byte numOfTraps = 5;
protected byte numOfPorts = 1; protected byte nextX; protected byte nextY; protected char exitLeft = '<';
protected char exitRight = '>'; protected const char exitDown = 'V'; protected char exitUp = '^';
/// <summary>
/// Enemy picks EnemyTrap (passing Exposed) or HomeTrap. The new objects are not stored here, and
/// levelMap is not marked.
/// </summary>
protected const char wallBlock = 'X'; protected void CreateTrap(bool Enemy, bool Exposed, TypeOfBarrier[,] levelMap,
int x, int y) { for (int i = 0; i < numOfTraps; i++) { while (levelMap[nextX, nextY] != TypeOfBarrier.Nothing) { nextX = (byte)random.Next(x);
// Coordinates are cast to byte, so x and y above 256 wrap.
nextY = (byte)random.Next(y); } // Spawn trap
if (Enemy) { new EnemyTrap(new char[] {'T'}, new
Point(nextX, nextY), 3.0f, Exposed, TypeOfBarrier.MineOrPort); } else { new HomeTrap(new char[] {'T'},
new Point(nextX, nextY), 3.0f, TypeOfBarrier.EnemyDeath); } nextX = 0; nextY = 0; } }
protected void CreatePort(bool Enemy, bool Exposed, TypeOfBarrier[,] levelMap, int x, int y) {
// If levelMap[0,0] holds Nothing, the search is skipped and the port lands at the origin.
for (int i = 0; i < numOfPorts; i++) { while (levelMap[nextX, nextY] != TypeOfBarrier.Nothing) { nextX = (byte)random.Next(x); nextY = (byte)random.Next(y); }
// Spawn Port
if (Enemy) { new EnemyPort(new char[] { 'B' }, new Point(nextX, nextY), 3.0f, Exposed,
TypeOfBarrier.MineOrPort); } else { new HomePort(new char[] { 'B' }, new Point(nextX, nextY),
3.0f, TypeOfBarrier.EnemyDeath); } nextX = 0; nextY = 0; } } } }
