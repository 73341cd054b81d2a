namespace ValleRa
{
	/// <summary>
	/// The music controller (FMODController) under the name that the flight scene uses.
	/// </summary>
	public class SoundEngine
	{
		public static void LoadAmbientMusic(string Music)
		{
			FMODController.FMODMusicPlay(Music);
		}

		public static void SetAmbientMusicVolume(float Volume)
		{
			// Passed as given, with no settings volume applied here.
			FMODController.ChangeAudioVolume(Volume);
		}

		public static void StopAmbientMusic()
		{
			FMODController.FMODMusicStop();
		}
	}
}
