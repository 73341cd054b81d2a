/*
 * Accumulates elapsed time; LateUpdate returns true once two seconds have passed, and keeps
 * returning true after that.
 */
using UnityEngine;

namespace ValleRa
{
	public class MissionEndFlyby
	{
		public const float FlybyTime = 2.0f;
		private float Timer;
		public bool LateUpdate(float DeltaT)
		{
			Timer += DeltaT;
			if (Timer >= FlybyTime)
			{
				return true;
			}
			return false;
		}
	}
}
