namespace ValleRa
{
	/// <summary>
	/// The music controller (FMODController) under the name that the detail screen uses.
	/// </summary>
	public class LevelMusic
	{
		public static void PlayLevelMusic(string Music)
		{
			// Music is passed unchanged to FMODController.FMODMusicPlay.
			FMODController.FMODMusicPlay(Music);
		}

		/// <summary>The music's loudness while it fades, as a share of the music volume setting.</summary>
		public static void FadeOutCurrentMusic(float Volume)
		{
			// Each call sets the volume once, so a gradual fade needs repeated calls.
			FMODController.ChangeAudioVolume(Volume);
		}

		public static void StopMusic()
		{
			FMODController.FMODMusicStop();
		}
	}
}
