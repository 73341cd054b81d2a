namespace ValleRa
{
	/// <summary>
	/// Where the options screen's buttons are placed.
	/// </summary>
	public class ExpButton
	{
		/// <summary>A point of the 480x320 screen.</summary>
		public struct Position
		{
			public Position(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;

			/// <summary>
			/// Copies x and y, so a Position can be passed wherever a MenuSlidePosXY.Pos is
			/// expected.
			/// </summary>
			public static implicit operator MenuSlidePosXY.Pos(Position P)
			{
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}
	}
}
