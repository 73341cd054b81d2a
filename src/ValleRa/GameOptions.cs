namespace ValleRa
{
	/// <summary>
	/// The HUD_ weapon controls' options.
	/// </summary>
	public class GameOptions
	{
		/// <summary>The full-screen mask is not drawn: not an option of the game as sold, so the mask is drawn.</summary>
		public static bool disableScreenMask;
	}
}
