namespace ValleRa
{
	/// <summary>
	/// The state of the flight (Define, owc/Assets/Scripts/Define.cs, holds the same state under readable names, and
	/// GameState under the flight HUD's names). Define is not in the build yet: it needs the flight engine and the
	/// mission record; the flight engine (p19f46n8) and the last mission's result (q4elicbm, a MissionController)
	/// join this class with them.
	/// </summary>
	public static class tu01pcmf
	{
		/// <summary>
		/// The flight is paused: the simulation does not step.
		/// </summary>
		public static bool r36n7b2p;

		/// <summary>
		/// A flight is running (false while aircraft are only shown, as in the menus).
		/// </summary>
		public static bool hu973f17;

		/// <summary>
		/// The review and store prompt may be offered.
		/// </summary>
		public static bool m4ovqcz7;
	}
}
