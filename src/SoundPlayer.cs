/// <summary>
/// A sound of the scene found by its object's name: the boot screen's sound (soundController) under another name.
/// </summary>
public class SoundPlayer : soundController
{
	public SoundPlayer(string SoundObjectName, bool doInit, bool noLoop) : base(SoundObjectName, doInit, noLoop)
	{
	}

	/// <summary>The sound was found.</summary>
	public bool isReady
	{
		get { return hasSound; }
	}

	/// <summary>The sound is not playing.</summary>
	public bool hasFinished
	{
		// Derived from isPlaying alone, and nothing here records whether the sound has ever
		// played.
		get { return !isPlaying; }
	}

	/// <summary>Silences the sound and removes its object.</summary>
	public void Stop()
	{
		DestroySoundData();
	}
}
