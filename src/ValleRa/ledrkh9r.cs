namespace ValleRa
{
	/// <summary>
	/// The music controller (FMODController) under its obfuscated name, as the mission faders use it.
	/// </summary>
	public class ledrkh9r
	{
		public static void j2a9b504(float Volume)
		{
			// The volume goes through unchanged; nothing here clamps it.
			FMODController.ChangeAudioVolume(Volume);
		}
	}
}
