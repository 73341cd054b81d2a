using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the debrief and detail screens use.
	/// </summary>
	public class MenuLayout
	{
		/// <summary>A point of the 480x320 screen that a button is placed at.</summary>
		public struct Point
		{
			public Point(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;

			public static implicit operator MenuSlidePosXY.Pos(Point P)
			{
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}

		public static void Init(bool FullScreen)
		{
			GUIScale.OnGUIStart(FullScreen);
		}

		/// <summary>Where the title picture goes: the whole 480x320 screen.</summary>
		public static Rect GetTitleRect()
		{
			return GUIScale.GetBaseRect();
		}
	}
}
