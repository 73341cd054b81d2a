namespace ValleRa
{
	/// <summary>
	/// The music controller (FMODController) under the name that the main and debrief screens use.
	/// </summary>
	public class MusicPlayer
	{
		public static void Play(string Music)
		{
			FMODController.FMODMusicPlay(Music);
		}

		public static void Stop()
		{
			FMODController.FMODMusicStop();
		}

		/// <summary>The music's loudness, as a share of the music volume setting.</summary>
		public static void SetVolume(float Volume)
		{
			FMODController.ChangeAudioVolume(Volume);
		}

		/// <summary>Silences the music at once.</summary>
		public static void FadeOut()
		{
			// Drops the volume to zero at once, with no ramp; nothing here stops playback, which
			// Stop does.
			FMODController.ChangeAudioVolume(0f);
		}
	}
}
