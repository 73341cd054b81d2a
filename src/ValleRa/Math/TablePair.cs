using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Table of (x, y) pairs read by linear interpolation on x (clamped at the ends).
	/// </summary>
	public class TablePair
	{
		#region Private Members

		/// <summary>
		/// x values, ascending
		/// </summary>
		private double[] keys;

		/// <summary>
		/// y values, in the order of the keys
		/// </summary>
		private double[] values;

		/// <summary>
		/// extrapolate linearly past the ends instead of clamping
		/// </summary>
		private bool extrapolate;


		#endregion //Private Members -------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor from rows { x, y }, in any order (they are sorted on x).
		/// Past the ends the table is clamped to the end values, or extrapolated linearly when Extrapolate is true.
		/// </summary>
		public TablePair(double[,] Pairs, bool Extrapolate)
		{
			int size = (Pairs != null) ? Pairs.GetLength(0) : 0;
			keys = new double[size];
			values = new double[size];
			for (int n = 0; n < size; n++)
			{
				keys[n] = Pairs[n, 0];
				values[n] = Pairs[n, 1];
			}
			extrapolate = Extrapolate;
			_Sort();
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// multiply all x values by a scale (e.g. degrees to radians)
		/// </summary>
		public void MultiplyScale(double Scale)
		{
			for (int n = 0; n < keys.Length; n++)
			{
				keys[n] *= Scale;
			}

			// a negative scale reverses the order
			_Sort();
		}


		/// <summary>
		/// return the y value at x by linear interpolation, 0 for an empty table
		/// </summary>
		public double Interpolate(double X)
		{
			int size = keys.Length;
			if (size == 0) return 0.0;
			if (size == 1) return values[0];

			// find the segment
			int index = 0;
			if (X <= keys[0])
			{
				if (!extrapolate) return values[0];
			}
			else if (X >= keys[size - 1])
			{
				if (!extrapolate) return values[size - 1];
				index = size - 2;
			}
			else
			{
				while (index < size - 2 && X >= keys[index + 1])
				{
					index++;
				}
			}

			// interpolate in the segment
			double width = keys[index + 1] - keys[index];
			if (Math.Abs(width) <= double.Epsilon) return values[index + 1];
			return values[index] + (X - keys[index]) * (values[index + 1] - values[index]) / width;
		}


		/// <summary>
		/// sort the pairs on x, keeping the given order of equal x (a step)
		/// </summary>
		private void _Sort()
		{
			for (int n = 1; n < keys.Length; n++)
			{
				double key = keys[n];
				double value = values[n];
				int m = n - 1;
				while (m >= 0 && keys[m] > key)
				{
					keys[m + 1] = keys[m];
					values[m + 1] = values[m];
					m--;
				}
				keys[m + 1] = key;
				values[m + 1] = value;
			}
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------
	}
}
