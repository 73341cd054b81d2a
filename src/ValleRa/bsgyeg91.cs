namespace ValleRa
{
	/// <summary>
	/// Where the HUD's weapon buttons and panels are placed.
	/// </summary>
	public class bsgyeg91
	{
		/// <summary>A point of the 480x320 screen.</summary>
		public struct t4uh08f0
		{
			public t4uh08f0(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;

			public static implicit operator MenuSlidePosXY.Pos(t4uh08f0 P)
			{
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}
	}
}
