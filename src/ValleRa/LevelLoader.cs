using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The loading of the game's levels (scenes) as the debrief screen waits for it.
	/// </summary>
	public class LevelLoader
	{
		/// <summary>A level is still loading: the debrief waits with its music and results until it is in.</summary>
		public static bool AreLevelsStillLoading()
		{
			// This is Unity's flag, true while a started scene load is still under way.
			return Application.isLoadingLevel;
		}
	}
}
