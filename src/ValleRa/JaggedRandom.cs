namespace ValleRa
{
	/// <summary>
	/// A random number source of its own, for a weighted pick (IndexWeight) that must not disturb the game's shared
	/// random numbers.
	/// </summary>
	public class JaggedRandom
	{
		/// <summary>
		/// This is a separate generator, so its draws never advance any other random sequence in
		/// the game.
		/// </summary>
		private readonly System.Random generator = new System.Random();

		/// <summary>A random integer in [0, maxValue).</summary>
		public int Next(int maxValue)
		{
			// maxValue 0 gives 0, and a negative maxValue throws ArgumentOutOfRangeException.
			return generator.Next(maxValue);
		}
	}
}
