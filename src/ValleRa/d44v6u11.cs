namespace ValleRa
{
	/// <summary>
	/// The screens' default timing of the menu slides (AppGlobals.FlightModel), which every screen sets with the
	/// same five values (36, 7.2, 1300, 1, 10) and which the sliding buttons and images use when they are given
	/// no timing of their own.
	/// </summary>
	public class d44v6u11
	{
		public struct y6w4z88j
		{
			/// <summary>Half-time of the slowing down at the end of a slide, in milliseconds.</summary>
			public float om6g10nc;

			/// <summary>Half-time of the speeding up at the start of a slide, in milliseconds.</summary>
			public float kil02ves;

			/// <summary>Top speed, in 480x320 screen units a second.</summary>
			public float y3p9a682;

			/// <summary>Speed at which a slide sets off from rest.</summary>
			public float yj28bo89;

			/// <summary>Least speed, so that a slide ends.</summary>
			public float v0qdng3i;
		}
	}
}
