using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The player in a mission as the statistics see it: the mission's score and the aircraft flown.
	/// </summary>
	public class Player
	{
		public int missionScore;

		/// <summary>The player's aircraft in the scene.</summary>
		public GameObject plane;
	}
}
