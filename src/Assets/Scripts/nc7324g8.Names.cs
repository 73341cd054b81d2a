namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings, in nc7324g8.cs) under their obfuscated names.
	/// </summary>
	public class nc7324g8
	{
		/// <summary>The music volume.</summary>
		public static float j0i292z7
		{
			get { return GameSettings.musicVolume; }
			set { GameSettings.musicVolume = value; }
		}
	}
}
