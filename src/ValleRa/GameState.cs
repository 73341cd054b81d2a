namespace ValleRa
{
	/// <summary>
	/// The state of the flight (tu01pcmf) under the names that the flight HUD and the missiles use.
	/// </summary>
	public partial class GameState
	{
		/// <summary>The flight is paused.</summary>
		public static bool IsPaused
		{
			// This field is separate from inMenus (Define.isPaused). Setting one here leaves the
			// other unchanged.
			get { return tu01pcmf.r36n7b2p; }
			set { tu01pcmf.r36n7b2p = value; }
		}

		/// <summary>A flight is running.</summary>
		public static bool IsActive
		{
			get { return tu01pcmf.hu973f17; }
			set { tu01pcmf.hu973f17 = value; }
		}
	}
}
