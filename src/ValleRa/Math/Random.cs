using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Game random numbers: chances in percent, uniform ranges and dispersion vectors (one shared System.Random).
	/// </summary>
	public static class Random
	{
		#region Private Members

		/// <summary>
		/// the generator
		/// </summary>
		private static readonly System.Random generator = new System.Random();


		#endregion //Private Members -------------------------------------------------------------------------------------------

		#region Public Methods

		/// <summary>
		/// return true with a chance in percent (0 never, 100 always)
		/// </summary>
		public static bool CheckChance(double Percent)
		{
			return generator.NextDouble() * 100.0 < Percent;
		}


		/// <summary>
		/// return true with a chance in percent (0 never, 100 always)
		/// </summary>
		public static bool CheckChance(int Percent)
		{
			return generator.Next(100) < Percent;
		}


		/// <summary>
		/// return a random value in [0, Max)
		/// </summary>
		public static double GetRandom(double Max)
		{
			return generator.NextDouble() * Max;
		}


		/// <summary>
		/// return a random integer in [0, Max), 0 when Max is not positive
		/// </summary>
		public static int GetRandom(int Max)
		{
			if (Max <= 0) return 0;
			return generator.Next(Max);
		}


		/// <summary>
		/// return a random integer in [Min, Max], both ends included
		/// </summary>
		public static int GetRandom(int Min, int Max)
		{
			if (Max <= Min) return Min;
			return (int)(Min + (long)(generator.NextDouble() * ((long)Max - Min + 1)));
		}


		/// <summary>
		/// return a random value in [Min, Max)
		/// </summary>
		public static double GetRandomRange(double Min, double Max)
		{
			return Min + generator.NextDouble() * (Max - Min);
		}


		/// <summary>
		/// return a random integer in [Min, Max], both ends included
		/// </summary>
		public static int GetRandomRange(int Min, int Max)
		{
			return GetRandom(Min, Max);
		}


		/// <summary>
		/// return a random vector uniformly distributed inside the sphere of radius Magnitude (a dispersion)
		/// </summary>
		public static Vector3D GetRandomVector(double Magnitude)
		{
			// pick points in the cube until one falls inside the unit sphere
			Vector3D back;
			do
			{
				back = new Vector3D(
					2.0 * generator.NextDouble() - 1.0,
					2.0 * generator.NextDouble() - 1.0,
					2.0 * generator.NextDouble() - 1.0);
			}
			while (back.GetSquare() > 1.0);

			return back * Magnitude;
		}

		#endregion //Public Methods --------------------------------------------------------------------------------------------
	}
}
