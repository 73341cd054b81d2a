namespace ValleRa
{
	/// <summary>
	/// The game's build settings (StatisticsCompiler) under the name that the help messages use.
	/// </summary>
	public class SettingsManager
	{
		/// <summary>The game is the dogfight game, which has no campaign to help with.</summary>
		public static bool IsDogfight()
		{
			return StatisticsCompiler.isDogfight;
		}
	}
}
