using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// A place of the scene where a side's unit may enter, in the years it is in use; it registers itself with
	/// SpawnPointManager, as Target_SpawnPoint does with Target_SpawnPoints.
	/// </summary>
	public class PlayerSpawnPoint : MonoBehaviour
	{
		public enum Side
		{
			Player,
			Enemy,
			Mech
		}

		public Side side;

		public int year_start;

		public int year_end;

		public int world_id = -1;

		public GameObject linked_object;

		public TimeLine timeLine;

		public int weight = 1;

		void Start()
		{
			// Registration happens in Start, so SpawnPointManager does not know the point until
			// its first enabled frame.
			SpawnPointManager.Add(this);
		}

		/// <summary>The point belongs to no story line, or to one of those played.</summary>
		public bool ActiveTimeLine(List<TimeLine> timeLineList)
		{
			// A null list rejects every point tied to a timeline but still accepts untied ones.
			return timeLine == null || (timeLineList != null && timeLineList.Contains(timeLine));
		}

		public int GetWeight()
		{
			return weight;
		}
	}
}
