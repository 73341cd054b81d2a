namespace ValleRa
{
	/// <summary>
	/// Seeded random number source with pre generated values.
	/// </summary>
	public class PreGeneratedRandom
	{
		public PreGeneratedRandom(int seed, int count = 1024)
		{
			id = seed;
			System.Random rnd = new System.Random(id);

			// count must be positive. With 0, NextValue indexes an empty array.
			rnds = new float[count];

			for (int i = 0; i < count; i++)
			{
				// The float cast can round values just below 1 up to 1.0f, so Next(max) can return
				// max.
				rnds[i] = (float)rnd.NextDouble();
			}

			w = 0;
		}

		///
		/// returns a random number between 0 and 1. This number is pre generated.
		///
		public float NextValue()
		{
			// The index is advanced before reading, so the first call returns rnds[1]. Values
			// repeat every count calls.
			if (++w >= rnds.Length) w = 0;
			return rnds[w];
		}

		///
		/// Returns a random int between 0 and max
		///
		public int Next(int max)
		{
			// get a random value between 0 and 1
			float amount = NextValue();

			// create a random value between 0 and max
			return (int)System.Math.Floor(max * amount);
		}

		///
		/// Returns a random int between min and max
		///
		public int Next(int min, int max)
		{
			// determine the size of the range
			float diff = max - min;

			// get a random value between 0 and 1
			float amount = NextValue();

			// create a random value between 0 and (max - min), and then add min to it
			return (int)System.Math.Floor(diff * amount) + min;
		}

		///
		/// returns the seed (as an int) that this generator was created with
		///
		public int GetSeed()
		{
			return id;
		}

		private readonly float[] rnds;
		private readonly int id;
		private int w;
	}

}
