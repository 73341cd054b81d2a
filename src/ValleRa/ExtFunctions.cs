using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The target manager's (e29g2o6y) checks under the name the target director (GameHUD_TargetDirector) uses.
	/// </summary>
	public class ExtFunctions
	{
		/// <summary>v2yjl6ap: the target manager tracks the ground object.</summary>
		public static bool IsTargetable(GroundObject Ground)
		{
			return Ground.v2yjl6ap;
		}

		/// <summary>d3089hnk: the screen point is not in front of the camera within the screen.</summary>
		public static bool IsOutOfScreen(Vector3 ScreenPos)
		{
			// The negation makes this true exactly when d3089hnk is false.
			return !e29g2o6y.d3089hnk(ScreenPos);
		}
	}
}
