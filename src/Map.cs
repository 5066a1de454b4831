/*
 * Builds one grid level and answers questions about it. The constructor keeps only the two
 * dimension lengths of a bool array. setLevel uses that pair to choose the grid size, difficulty,
 * music cue, player start cell and the level-specific builder that fills both grids. setLevel
 * writes shared state on Gameplay, on the player and in the static size fields, and it must run
 * before Draw or CheckCollision, because the grids are null until then. Draw renders the character
 * grid as text glyphs offset by the camera, and CheckCollision reads the barrier grid next to a
 * character.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    public class Map
    {

        /// <summary>
        /// Grid size in cells, set by setLevel. x is the first array index and is drawn
        /// horizontally; y is the second and is drawn vertically. Both stay 0 on a fresh Map until
        /// setLevel matches a case.
        /// </summary>
        public int x, y;
        public Difficulty difficulty;

        /// <summary>
        /// Lengths of the constructor's array in its two dimensions. Only these lengths select the
        /// level, not the bool values. mapNumberX picks one of two level groups (0 or 1), and
        /// mapNumberY picks one of twelve levels (0 to 11) in that group.
        /// </summary>
        int mapNumberX, mapNumberY;

        /// <summary>
        /// Pixel size of one cell, used both for screen placement in getposition and for the static
        /// level sizes. It is static and writable, so a change affects every Map.
        /// </summary>
        public static int BLOCK_SIZE = 50;

        /// <summary>
        /// Display grid: Draw renders a cell only if it holds one of the five glyph characters, and
        /// the default zero char marks an empty cell.
        /// </summary>
        public char[,] mapDimension;

        /// <summary>
        /// Collision grid read by CheckCollision. It has the same size as mapDimension and is
        /// filled by the same MakeMap call.
        /// </summary>
        public TypeOfBarrier[,] levelMap;

        /// <summary>
        /// Text drawn for wall cells and the four exit cells. Draw matches grid cells against char
        /// literals, so these strings only decide what appears on screen.
        /// </summary>
        string
            SWallBlock = "X",
            SExitLeft = "<",
            SExitRight = ">",
            SExitDown = "V",
            SExitUp = "^";

        /// <summary>
        /// Level size in pixels. These fields are static, so all Map instances share them and each
        /// setLevel call overwrites them.
        /// </summary>
        public static int
            SIZE_IN_HEIGHT,
            SIZE_IN_WIDTH;

        /// <summary>
        /// Cell where the player starts the level; it is also written into levelMap before the
        /// builder runs.
        /// </summary>
        public Point startingPosition;
        /// <summary>
        /// Only the array's shape is stored, so for example new bool[1, 10] selects group 1, level
        /// 10.
        /// </summary>
        public Map(bool[,] mapNumber)
        {
            mapNumberX = mapNumber.GetLength(0);
            mapNumberY = mapNumber.GetLength(1);
        }
        /// <summary>
        /// Sets up the level chosen in the constructor in two passes. The first switch fixes size,
        /// difficulty and music, then the grids are allocated at x by y, and the second switch
        /// places the player and fills the grids. If the pair matches no case, x, y, difficulty and
        /// music keep their previous values (x and y are 0 on a fresh Map), no start cell is set
        /// and no builder runs.
        /// </summary>
        public void setLevel()
        {
            // Resets the shared sniff text before the new level is configured.
            Gameplay.sniffString =
                "";
            // Each difficulty band adds 5 cells in each dimension, from 30 by 20 (Easy) to 50 by
            // 40 (Hard). The two groups split their twelve levels into bands at different points;
            // for example, level 2 is Easy in group 0 but EasyMedium in group 1.
            switch (mapNumberX)
            {
                case 0:
                    switch (mapNumberY)
                    {
                        // Stacked case labels fall into one shared body, so levels 0 to 2 of group
                        // 0 get identical size, difficulty and music.
                        case 0:
                        case 1:
                        case 2:
                            x = 30;
                            y = 20;
                            difficulty = Difficulty.Easy;
                            // GetCue only fetches the named cue from the sound bank and stores it
                            // on Gameplay; it is not played here.
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_frolic");
                            break;
                        case 3:
                        case 4:
                            x = 35;
                            y = 25;
                            difficulty = Difficulty.EasyMedium;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_tombhacker");
                            break;
                        case 5:
                        case 6:
                        case 7:
                            x = 40;
                            y = 30;
                            difficulty = Difficulty.Medium;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_bitrevenge");
                            break;
                        case 8:
                        case 9:
                            x = 45;
                            y = 35;
                            difficulty = Difficulty.MediumHard;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_lostsnesgame");
                            break;
                        case 10:
                        case 11:
                            x = 50;
                            y = 40;
                            difficulty = Difficulty.Hard;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_12121");
                            break;
                    }
                    break;
                // Same five bands as group 0, with levels 0 to 1 Easy, 2 to 4 EasyMedium, 5 to 6
                // Medium, 7 to 8 MediumHard and 9 to 11 Hard.
                case 1:
                    switch (mapNumberY)
                    {
                        case 0:
                        case 1:
                            x = 30;
                            y = 20;
                            difficulty = Difficulty.Easy;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_frolic");
                            break;
                        case 2:
                        case 3:
                        case 4:
                            x = 35;
                            y = 25;
                            difficulty = Difficulty.EasyMedium;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_tombhacker");
                            break;
                        case 5:
                        case 6:
                            x = 40;
                            y = 30;
                            difficulty = Difficulty.Medium;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_bitrevenge");
                            break;
                        case 7:
                        case 8:
                            x = 45;
                            y = 35;
                            difficulty = Difficulty.MediumHard;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_lostsnesgame");
                            break;
                        case 9:
                        case 10:
                        case 11:
                            x = 50;
                            y = 40;
                            difficulty = Difficulty.Hard;
                            Gameplay.gameplayMusic = SoundHelper.soundBank.GetCue("music_12121");
                            break;
                    }
                    break;
            }

            // Runs after this level's difficulty has been assigned and before the grids exist.
            Gameplay.player.SetAmmo();
            // Fresh arrays on every call, so no cell of a previous level survives. Every cell
            // starts as the default char, which Draw skips, and the default TypeOfBarrier.
            mapDimension = new char[x, y];
            levelMap = new TypeOfBarrier[x, y];

            SIZE_IN_HEIGHT = BLOCK_SIZE * x;
            SIZE_IN_WIDTH = BLOCK_SIZE * y;

            // Each case stores the start cell in both the player and startingPosition, marks that
            // cell OutOfLevel, then passes both grids by ref to a level-specific builder together
            // with the size. The start cell must lie inside the band's grid; for example, Tubeofus
            // starts at (43, 4), which fits only because group 1, level 10 has a 50 by 40 grid.
            switch (mapNumberX)
            {
                case 0:
                    switch (mapNumberY)
                    {
                        case 0:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 6));
                            // Written before MakeMap runs, and the builder receives levelMap by
                            // ref, so it sees this value and is able to change it.
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Yourspace().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 1:
                            Gameplay.player.Cell = (startingPosition = new Point(8, 14));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Question().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 2:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 17));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Horizon().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 3:
                            Gameplay.player.Cell = (startingPosition = new Point(5, 4));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Orange().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 4:
                            Gameplay.player.Cell = (startingPosition = new Point(5, 4));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Batnt().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 5:
                            Gameplay.player.Cell = (startingPosition = new Point(13, 11));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Icewolf().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 6:
                            Gameplay.player.Cell = (startingPosition = new Point(7, 19));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Eport().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 7:
                            Gameplay.player.Cell = (startingPosition = new Point(21, 5));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Mudhouse().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 8:
                            Gameplay.player.Cell = (startingPosition = new Point(19, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Wordpush().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 9:
                            Gameplay.player.Cell = (startingPosition = new Point(5, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Xcube().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 10:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Mischeviousart().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 11:
                            Gameplay.player.Cell = (startingPosition = new Point(4, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Purchasebud().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                    }
                    break;
                case 1:
                    switch (mapNumberY)
                    {
                        case 0:
                            Gameplay.player.Cell = (startingPosition = new Point(6, 16));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Hmdb().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 1:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Flutter().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 2:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Bobslist().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 3:
                            Gameplay.player.Cell = (startingPosition = new Point(3, 14));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Nolifebook().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 4:
                            Gameplay.player.Cell = (startingPosition = new Point(4, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Gullipedia().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 5:
                            Gameplay.player.Cell = (startingPosition = new Point(4, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Yeehaw().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 6:
                            Gameplay.player.Cell = (startingPosition = new Point(2, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Solimoes().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 7:
                            Gameplay.player.Cell = (startingPosition = new Point(4, 3));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Mist().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 8:
                            Gameplay.player.Cell = (startingPosition = new Point(5, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Cmm().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 9:
                            Gameplay.player.Cell = (startingPosition = new Point(13, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Ding().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 10:
                            Gameplay.player.Cell = (startingPosition = new Point(43, 4));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Tubeofus().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                        case 11:
                            Gameplay.player.Cell = (startingPosition = new Point(1, 2));
                            levelMap[startingPosition.X, startingPosition.Y] = TypeOfBarrier.OutOfLevel;
                            new Goggles().MakeMap(ref levelMap, ref mapDimension, x, y);
                            break;
                    }
                    break;
            }


            // These later assignments are the values that remain: height comes from y and width
            // from x. A 30 by 20 level therefore ends up 1000 pixels high and 1500 pixels wide.
            SIZE_IN_HEIGHT = y * BLOCK_SIZE;
            SIZE_IN_WIDTH = x * BLOCK_SIZE;
            // Depends on Cell having been assigned by the second switch; the camera is then moved
            // to the player's resulting Position.
            Gameplay.player.setNewPosition();
            Camera.SetPosition(Gameplay.player.Position);
        }



        /// <summary>
        /// Draws each cell that holds one of the five glyph characters, with walls in dim gray and
        /// exits in light goldenrod yellow. Each glyph is placed at the cell's screen position
        /// minus the camera position, shifted 10 pixels left and 25 up. For example, with safe area
        /// Left 0 and camera X 100, cell i = 4 lands at 0 + 200 - 100 - 10 = 90.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            for (int i = 0; i < x; i++)
                for (int j = 0; j < y; j++)
                    if (mapDimension[i, j] != default(char))
                    {
                        // Branches test char literals rather than the string fields, so changing a
                        // glyph string alters only what is drawn, not which cells match.
                        if (mapDimension[i, j] == 'X')
                            spriteBatch.DrawString(font, SWallBlock, new Vector2(getposition(i, false) - Camera.Position.X - 10, getposition(j, true) - Camera.Position.Y - 25),
                            Color.DimGray);
                        else if (mapDimension[i, j] == '<')
                            spriteBatch.DrawString(font, SExitLeft, new Vector2(getposition(i, false) - Camera.Position.X - 10, getposition(j, true) - Camera.Position.Y - 25),
                            Color.LightGoldenrodYellow);
                        else if (mapDimension[i, j] == '>')
                            spriteBatch.DrawString(font, SExitRight, new Vector2(getposition(i, false) - Camera.Position.X - 10, getposition(j, true) - Camera.Position.Y - 25),
                            Color.LightGoldenrodYellow);
                        else if (mapDimension[i, j] == 'V')
                            spriteBatch.DrawString(font, SExitDown, new Vector2(getposition(i, false) - Camera.Position.X - 10, getposition(j, true) - Camera.Position.Y - 25),
                            Color.LightGoldenrodYellow);
                        else if (mapDimension[i, j] == '^')
                            spriteBatch.DrawString(font, SExitUp, new Vector2(getposition(i, false) - Camera.Position.X - 10, getposition(j, true) - Camera.Position.Y - 25),
                            Color.LightGoldenrodYellow);
                    }
        }
        /// <summary>
        /// Converts a cell index to a pixel coordinate: twice the safe area's top edge (Top true)
        /// or left edge (Top false), plus number times BLOCK_SIZE. For example, Left 32 and number
        /// 3 give 64 + 150 = 214.
        /// </summary>
        public int getposition(int number, bool Top)
        {
            if (Top) return ((Game1.safeArea.Top * 2)
                + number * BLOCK_SIZE);
            else return ((Game1.safeArea.Left * 2)
                + number * BLOCK_SIZE);
        }
        /// <summary>
        /// Returns the barrier in the cell next to the character in the given direction, with Down
        /// as Y + 1 and Right as X + 1. This matches getposition, where larger indexes lie further
        /// down and right. The neighbouring index must be inside levelMap: a character on the outer
        /// row or column checking outward produces an index outside the array.
        /// </summary>
        public TypeOfBarrier CheckCollision(Character character, Direction direction)
        {
            if (direction == Direction.Down)
            {
                return levelMap[Convert.ToInt32(character.Cell.X), Convert.ToInt32(character.Cell.Y + 1)];
            }
            else if (direction == Direction.Up)
            {
                return levelMap[Convert.ToInt32(character.Cell.X), Convert.ToInt32(character.Cell.Y - 1)];
            }
            else if (direction == Direction.Left)
            {
                return levelMap[Convert.ToInt32(character.Cell.X - 1), Convert.ToInt32(character.Cell.Y)];
            }
            else if (direction == Direction.Right)
            { 
                return levelMap[Convert.ToInt32(character.Cell.X + 1), Convert.ToInt32(character.Cell.Y)]; 
            }

            // Reached for any Direction other than the four handled, so such a move always reports
            // no barrier.
            return TypeOfBarrier.Nothing;
        }

    }
}
