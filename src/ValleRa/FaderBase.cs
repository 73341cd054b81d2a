namespace ValleRa
{
	/// <summary>
	/// What a fader tells its owner.
	/// </summary>
	public class FaderBase
	{
		/// <summary>Called once when the fade is complete.</summary>
		public delegate void OnComplete();
	}
}
