namespace ValleRa
{
	/// <summary>
	/// The flight's sound bank (dgx5bxy9: engine, gun and explosion clips and their audio sources) as the flight engine
	/// loads it at the start of the flight and unloads it at the end.
	/// </summary>
	public class CcipAudio : dgx5bxy9
	{
		/// <summary>fs6y8h94: frees the clips and sources.</summary>
		public void Unload()
		{
			// After this the clips and sources are freed, so the bank must be loaded again before
			// it plays.
			fs6y8h94();
		}
	}
}
