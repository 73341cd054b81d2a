namespace ValleRa
{
	/// <summary>
	/// The music controller (FMODController) under the name that the options screen uses.
	/// </summary>
	public class MusicController
	{
		/// <summary>Turns the music on (1) or off (0) at the music volume setting.</summary>
		public static void TurnOnLoop(float Volume)
		{
			// Sets the volume only; nothing here starts or stops playback.
			FMODController.ChangeAudioVolume(Volume);
		}
	}
}
