using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Inverse trigonometric functions that never return NaN for out-of-range or degenerate arguments.
	/// </summary>
	public static class SafeTrig
	{
		#region Public Methods

		/// <summary>
		/// return atan2(Y, X) in radians, 0 when both are 0
		/// </summary>
		public static double Atan2(double Y, double X)
		{
			if (Math.Abs(Y) <= double.Epsilon && Math.Abs(X) <= double.Epsilon) return 0.0;
			return Math.Atan2(Y, X);
		}


		/// <summary>
		/// return asin(X) in radians with X clamped to [-1, 1]
		/// </summary>
		public static double Asin(double X)
		{
			if (X >= 1.0) return Math.PI * 0.5;
			if (X <= -1.0) return -Math.PI * 0.5;
			return Math.Asin(X);
		}


		/// <summary>
		/// return asin(X) in radians with X clamped to [-1, 1]
		/// </summary>
		public static float Asin(float X)
		{
			return (float)Asin((double)X);
		}

		#endregion //Public Methods --------------------------------------------------------------------------------------------
	}
}
