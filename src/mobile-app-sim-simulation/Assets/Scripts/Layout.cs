namespace ValleRa
{
	/// <summary>
	/// Where the main screen's buttons are placed.
	/// </summary>
	public class Layout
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
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}
	}
}
