/*
 * Spawns a new enemy every ten seconds on a randomly chosen free cell next to its own cell, for as
 * long as it survives. The constructor scans the eight neighbouring cells once and keeps those
 * marked Nothing on the level map at that moment; Update only reads that list. Health starts at
 * 20, and Bullet lowers it by one per hit, destroying the spawn point at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Bit_Hacker
{
    class EnemySpawn : InteractiveObject
    {
        /// <summary>
        /// Static, so every spawn point draws from one shared generator.
        /// </summary>
        private static Random randomSpawnPoint = new Random();
        private const float spawnEnemytimer = 10;
        private float spawnEnemy;
        private EnemyType typeOfEnemy;

        public int Health = 20;

        private List<Point> spawnLocations = new List<Microsoft.Xna.Framework.Point>();

        public EnemySpawn(char[] symbol, Point cell, float frameRate, TypeOfBarrier thisTypeOfBarrier, EnemyType typeOfEnemy)
            :base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            this.typeOfEnemy = typeOfEnemy;
            // The countdown starts full, so the first enemy appears one whole interval after
            // creation.
            spawnEnemy = spawnEnemytimer;
            for (int i = cell.X - 1; i <= cell.X + 1; i++)
                for (int j = cell.Y - 1; j <= cell.Y + 1; j++)
                {
                    if (i == cell.X && j == cell.Y)
                        continue; //skip the origion point
                    // Neighbours off the map edge throw and are skipped; a spawn at (0,0) can only
                    // keep (0,1), (1,0) and (1,1).
                    try
                    {
                        if (Gameplay.map.levelMap[i, j] == TypeOfBarrier.Nothing)
                            spawnLocations.Add(new Microsoft.Xna.Framework.Point(i, j));
                    }
                    catch
                    {}
                }

            color = Color.NavajoWhite;
            Name = "Enemy Spawn Point";
        }

        public override void Update(GameTime gameTime)
        {
            spawnEnemy -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            // With no free neighbour the timer just keeps running below zero and nothing is
            // spawned.
            if (spawnEnemy <= 0 && spawnLocations.Count > 0)
            {
                spawnEnemy = spawnEnemytimer;
                // Next(count) returns 0 to count - 1, so any stored neighbour can be picked.
                int i = randomSpawnPoint.Next(spawnLocations.Count);
                switch (typeOfEnemy)
                {
                    case EnemyType.Spyware:
                        new Spyware(new Point(spawnLocations[i].X, spawnLocations[i].Y), new char[2] { 'S', 'Z' }, 3);
                        break;
                    case EnemyType.Virus:
                        new Virus(new Point(spawnLocations[i].X, spawnLocations[i].Y), new char[2] { 'X', '+' }, 3);
                        break;
                    case EnemyType.Hacker:
                        new Hacker(new Point(spawnLocations[i].X, spawnLocations[i].Y), new char[2] { '1', '0' }, 3);
                        break;
                }
            }
            base.Update(gameTime);
        }


    }
}
