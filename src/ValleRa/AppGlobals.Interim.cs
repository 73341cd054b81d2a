using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Interim copy of the AppGlobals members (ohtw5a85.cs) that the boot screen and the menu controls use, word
	/// for word. ohtw5a85.cs is not in the build yet: its level-loading, replay and quit code needs the progress
	/// and settings names fyb60f0o, r2n56uca, q473csi7, nc7324g8, PrefData and the service wrappers. Delete this
	/// file when ohtw5a85.cs joins the build.
	/// </summary>
	public partial class AppGlobals
	{
		public const float MaxElapsedTime = 0.1f;

		public static d44v6u11.y6w4z88j FlightModel;

		public static float GetDeltaTime()
		{
			return Time.deltaTime > MaxElapsedTime ? MaxElapsedTime : Time.deltaTime;
		}

		public static void SetFlightModel(float MaxPitch_New, float MinPitch_New, float Airspeed_New, float ClimbRate_New, float HeadingYawRate_New)
		{
			FlightModel.om6g10nc = MaxPitch_New;
			FlightModel.kil02ves = MinPitch_New;
			FlightModel.y3p9a682 = Airspeed_New;
			FlightModel.yj28bo89 = ClimbRate_New;
			FlightModel.v0qdng3i = HeadingYawRate_New;
		}

		public static Font GetGlobalUIFont()
		{
			return GameFont.LoadResource("InfoFont");
		}

		public static Font GetNumbersAndMinisFont()
		{
			return GameFont.LoadResource("HUDFont");
		}

		public static Color GetPitchAndAOAColor()
		{
			return Color.green;
		}
	}
}
