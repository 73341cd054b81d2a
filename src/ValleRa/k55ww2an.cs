namespace ValleRa
{
	/// <summary>
	/// The player's tilt input as the cameras read it (ObjectViewerCamera's context input): how far the device is
	/// rolled and pitched from its zero. The flight fills it; the hangar camera has none unless one is given to it.
	/// </summary>
	public partial class k55ww2an
	{
		/// <summary>Roll change.</summary>
		public float psu7t51b;

		/// <summary>Pitch change.</summary>
		public float at31131s;

		/// <summary>How fast the player's aircraft follows the tilt: scales the pitch and roll rates of its controls
		/// (1: as the flight model sets them).</summary>
		public float t59i2b33 = 1f;
	}
}
