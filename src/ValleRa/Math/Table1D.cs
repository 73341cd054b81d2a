using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Table of values on a uniform grid x = zeroX + n * deltaX, read by linear interpolation (clamped at the ends).
	/// </summary>
	public class Table1D
	{
		#region Public Members

		/// <summary>
		/// value returned while the table holds no data
		/// </summary>
		public double defaultValue;

		/// <summary>
		/// x of the first value
		/// </summary>
		public double zeroX;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Private Members

		/// <summary>
		/// x step between 2 values
		/// </summary>
		private double deltaX = 1.0;

		/// <summary>
		/// the values (a copy of the array given to Set)
		/// </summary>
		private double[] values;

		/// <summary>
		/// extrapolate linearly past the ends instead of clamping
		/// </summary>
		private bool extrapolate;


		#endregion //Private Members -------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor of an empty table, Interpolate returns defaultValue until Set is called
		/// </summary>
		public Table1D()
		{
		}


		/// <summary>
		/// Constructor, see Set (the table is clamped at the ends)
		/// </summary>
		public Table1D(double DeltaX, double ZeroX, double[] Values)
		{
			Set(DeltaX, ZeroX, Values, false);
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// set the table: Values[n] is the value at x = ZeroX + n * DeltaX.
		/// Past the ends the table is clamped to the end values, or extrapolated linearly when Extrapolate is true.
		/// The values are copied.
		/// </summary>
		public void Set(double DeltaX, double ZeroX, double[] Values, bool Extrapolate)
		{
			deltaX = DeltaX;
			zeroX = ZeroX;
			values = (Values != null) ? (double[])Values.Clone() : null;
			extrapolate = Extrapolate;
		}


		/// <summary>
		/// return the number of values
		/// </summary>
		public int GetSize()
		{
			return (values != null) ? values.Length : 0;
		}


		/// <summary>
		/// return the x step between 2 values
		/// </summary>
		public double GetDeltaX()
		{
			return deltaX;
		}


		/// <summary>
		/// multiply all values by a scale
		/// </summary>
		public void MultiplyValues(double Scale)
		{
			if (values != null)
			{
				for (int n = 0; n < values.Length; n++)
				{
					values[n] *= Scale;
				}
			}
		}


		/// <summary>
		/// get the grid cell of x: the value is values[Index] + Delta * (values[Index + 1] - values[Index]),
		/// with Index in [0, size - 2] and, unless extrapolating, Delta in [0, 1] (x clamped to the table).
		/// A table with fewer than 2 values gives 0, 0.
		/// </summary>
		public void GetIndexDelta(double X, out int Index, out double Delta)
		{
			int size = GetSize();
			if (size < 2)
			{
				Index = 0;
				Delta = 0.0;
				return;
			}

			// position in grid steps from the first value
			double position = (Math.Abs(deltaX) > double.Epsilon) ? (X - zeroX) / deltaX : 0.0;
			if (!extrapolate)
			{
				if (!(position > 0.0)) position = 0.0;
				else if (position > size - 1) position = size - 1;
			}

			// cell index and fraction within the cell
			if (!(position > 0.0))
			{
				Index = 0;
			}
			else if (position >= size - 2)
			{
				Index = size - 2;
			}
			else
			{
				Index = (int)position;
			}
			Delta = position - Index;
		}


		/// <summary>
		/// return the value of a grid cell given by GetIndexDelta
		/// </summary>
		public double InterpolateIndex(int Index, double Delta)
		{
			int size = GetSize();
			if (size == 0) return defaultValue;
			if (size == 1) return values[0];

			// fold an index outside the cells into delta (the last value is the end of the last cell)
			if (Index < 0)
			{
				Delta += Index;
				Index = 0;
			}
			else if (Index > size - 2)
			{
				Delta += Index - (size - 2);
				Index = size - 2;
			}
			return values[Index] + Delta * (values[Index + 1] - values[Index]);
		}


		/// <summary>
		/// return the value at x by linear interpolation, or defaultValue when the table holds no data
		/// </summary>
		public double Interpolate(double X)
		{
			int index;
			double delta;
			GetIndexDelta(X, out index, out delta);
			return InterpolateIndex(index, delta);
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------
	}
}
