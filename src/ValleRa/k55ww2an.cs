namespace ValleRa
{
	/// <summary>
	/// The player's tilt input as the cameras read it (ObjectViewerCamera's context input): how far the device is
	/// rolled and pitched from its zero. The flight fills it; the hangar camera has none unless one is given to it.
	/// </summary>
	public class k55ww2an
	{
		/// <summary>Roll change.</summary>
		public float psu7t51b;

		/// <summary>Pitch change.</summary>
		public float at31131s;
	}
}
