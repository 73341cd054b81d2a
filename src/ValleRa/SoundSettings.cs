namespace ValleRa
{
	/// <summary>
	/// The player's sound settings (GameSettings) under the name the missile-lock warning (MapCamera) reads them by.
	/// </summary>
	public class SoundSettings
	{
		/// <summary>soundVolume: the volume of the effects.</summary>
		public static float sfxVolume
		{
			// Read on every access, so a change to GameSettings shows at once.
			get { return GameSettings.soundVolume; }
		}
	}
}
