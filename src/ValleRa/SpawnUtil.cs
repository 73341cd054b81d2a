/*
 * Chooses spawn point indices by scanning every SpawnPointManager entry, keeping those that match
 * side, year window, timeline and other filters, and returning a random pick from a GameList
 * filled with index and GetWeight pairs. The player search can fall back to points from the latest
 * earlier period. The mech search skips points with a linked object. Each method returns -1 when
 * nothing qualifies.
 */
using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{
    public class SpawnUtil
    {
        /// <summary>
        /// A point qualifies when its side matches, year lies within year_start..year_end
        /// inclusive, its world matches unless onlyWorldId is -1, and its timeline is active. The
        /// point at excludeIndex is skipped.
        /// </summary>
        public static int GetRandomSpawnPointIndex(int year, List<TimeLine> timeLineList, PlayerSpawnPoint.Side side, int excludeIndex, int onlyWorldId)
        {
            GameList gameList = new GameList();
            int num = SpawnPointManager.GetSpawnPointCount();

            for (int i = 0; i < num; i++)
            {
                if (i == excludeIndex)
                {
                    continue;
                }
               
                PlayerSpawnPoint playerSpawnPoint = SpawnPointManager.GetSpawnPoint(i);
                if (playerSpawnPoint == null
                    || playerSpawnPoint.side != side
                    || playerSpawnPoint.year_start > year
                    || playerSpawnPoint.year_end < year
                    || ((onlyWorldId != -1) && playerSpawnPoint.world_id != onlyWorldId)
                    || !playerSpawnPoint.ActiveTimeLine(timeLineList))
                {
                    continue;
                }

                gameList.Add(i, playerSpawnPoint.GetWeight());
            }

            if (gameList.Count() > 0)
            {
                return gameList.GetRandom();
            }

            // The earlier-period fallback runs only when nothing was excluded, so a call that
            // excludes a point returns -1 instead.
            if (excludeIndex == -1)
            {
                return GetOnlyYearRandomSpawnPointIndex(year, timeLineList, side);
            }
     
            return -1;
        }

        /// <summary>
        /// Uses two passes. The first finds the latest year_end strictly before year among matching
        /// points. The second collects only points ending in that year. With ends 1950, 1955 and
        /// 1955 and year 1960, the pick is between the two 1955 points. year_start and world are
        /// not checked here.
        /// </summary>
        public static int GetOnlyYearRandomSpawnPointIndex(int year, List<TimeLine> timeLineList, PlayerSpawnPoint.Side side)
        {
            GameList gameList = new GameList();
            int num = -1;
            int num2 = SpawnPointManager.GetSpawnPointCount();

            for (int i = 0; i < num2; i++)
            {
                PlayerSpawnPoint playerSpawnPoint = SpawnPointManager.GetSpawnPoint(i);
                if (playerSpawnPoint == null || playerSpawnPoint.side != side || playerSpawnPoint.year_end >= year || !playerSpawnPoint.ActiveTimeLine(timeLineList))
                {
                    continue;
                }

                if (playerSpawnPoint.year_end > num)
                {
                    num = playerSpawnPoint.year_end;
                }
            }

            if (num != -1)
            {
                for (int j = 0; j < num2; j++)
                {
                    PlayerSpawnPoint playerSpawnPoint = SpawnPointManager.GetSpawnPoint(j);
                    if (playerSpawnPoint == null || playerSpawnPoint.side != side || playerSpawnPoint.year_end >= year || !playerSpawnPoint.ActiveTimeLine(timeLineList) || playerSpawnPoint.year_end != num)
                    {
                        continue;
                    }

                    gameList.Add(j, playerSpawnPoint.GetWeight());
                }

                return gameList.GetRandom();
            }

            return -1;
        }

        /// <summary>
        /// Only Mech-side points whose year window contains year, whose timeline is active and
        /// whose linked_object is null are candidates.
        /// </summary>
        public static int GetRandomMechSpawnPointIndex(int year, List<TimeLine> timeLineList)
        {
            GameList gameList = new GameList();
            int num = SpawnPointManager.GetSpawnPointCount();
            
            for (int i = 0; i < num; i++)
            {
                PlayerSpawnPoint playerSpawnPoint = SpawnPointManager.GetSpawnPoint(i);
                if (playerSpawnPoint == null
                    || playerSpawnPoint.side != PlayerSpawnPoint.Side.Mech
                    || playerSpawnPoint.year_start > year
                    || playerSpawnPoint.year_end < year
                    || playerSpawnPoint.linked_object != null
                    || !playerSpawnPoint.ActiveTimeLine(timeLineList))
                {
                    continue;
                }

                gameList.Add(i, playerSpawnPoint.GetWeight());
            }
            
            if (gameList.Count() > 0)
            {
                return gameList.GetRandom();
            }

            return -1;
        }
    }
}
