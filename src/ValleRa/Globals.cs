using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the name that the boot screen's helpers use.
	/// </summary>
	public class Globals
	{
		/// <summary>Sets the default timing of the slides (AppGlobals.SetFlightModel).</summary>
		public static void InitTiming(float EndHalfTime, float StartHalfTime, float Speed, float StartSpeed, float MinSpeed)
		{
			// This fills the same flight model as GameState.SetPixelsToUnits, with these five
			// arguments in its five slots.
			AppGlobals.SetFlightModel(EndHalfTime, StartHalfTime, Speed, StartSpeed, MinSpeed);
		}

		/// <summary>The default top speed of the slides.</summary>
		public static float DefaultSpeed
		{
			// Read from the current flight model on every call, so it follows the last
			// SetFlightModel call, whichever wrapper made it.
			get { return AppGlobals.FlightModel.y3p9a682; }
		}

		public static float GetDeltaTime()
		{
			return AppGlobals.GetDeltaTime();
		}

		public static Font GetFont()
		{
			return AppGlobals.GetGlobalUIFont();
		}

		public static Font GetFont02()
		{
			return AppGlobals.GetNumbersAndMinisFont();
		}

		public static Color GetColor02()
		{
			return AppGlobals.GetPitchAndAOAColor();
		}

		public static Texture2D maskTexture
		{
			get { return AppGlobals.WhiteTexture; }
			// This replaces the one AppGlobals texture, so every reader of AppGlobals.WhiteTexture
			// gets the new one.
			set { AppGlobals.WhiteTexture = value; }
		}

		public static bool stopColouringRender
		{
			get { return AppGlobals.StopColouringRender; }
			set { AppGlobals.StopColouringRender = value; }
		}

		public static bool waitForInputs
		{
			get { return AppGlobals.WaitForInputs; }
			set { AppGlobals.WaitForInputs = value; }
		}

		public static void ClearTouch()
		{
			// Passed straight on. Any touch state it clears is AppGlobals' own.
			AppGlobals.ClearTouch();
		}
	}
}
