namespace ValleRa
{
	/// <summary>
	/// Where the screens' buttons and panels are placed: the points of the 480x320 screen that the screens' layout
	/// classes (Layout, MenuLayout, ScreenLayout) hold too.
	/// </summary>
	public class ScreenAnchor
	{
		/// <summary>A point of the 480x320 screen.</summary>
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
				// Converts field for field with no scaling, so the 480x320 units reach
				// MenuSlidePosXY.Pos as they are.
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}

		/// <summary>A point of the 480x320 screen, from its top left corner.</summary>
		public struct Offset
		{
			public Offset(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;

			public static implicit operator MenuSlidePosXY.Pos(Offset P)
			{
				// Same conversion as Point's. The two differ only in type, so either fits where a
				// Pos is wanted.
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}
	}
}
