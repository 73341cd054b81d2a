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

		/// <summary>The player works the rudder himself (the flight model's rudder input).</summary>
		public static bool nla503i4
		{
			get { return GameSettings.rudder; }
		}
	}
}
