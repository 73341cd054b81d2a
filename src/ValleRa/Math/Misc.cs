using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	public static class Misc
	{
		///////////////////////////////
		/// Math Helpers
		///////////////////////////////

		#region Public Methods

		/// <summary>
		/// return the max of the 2 values
		/// </summary>
		public static T Max<T>(T A, T B) where T : IComparable
		{
			// Ties return A.
			if (A.CompareTo(B) >= 0) return A;
			return B;
		}


		/// <summary>
		/// return the min of the 2 value
		/// </summary>
		public static T Min<T>(T A, T B) where T : IComparable
		{
			if (A.CompareTo(B) <= 0) return A;
			return B;
		}


		/// <summary>
		/// return X clamped between min and max values inclusively
		/// </summary>
		public static T Clamp<T>(T min, T max, T X) where T : IComparable
		{
			// Argument order is (min, max, value), and min is tested first.
			if (X.CompareTo(min) <= 0) return min;
			if (X.CompareTo(max) >= 0) return max;
			return X;
		}


		/// <summary>
		/// return a clamped vector.
		/// </summary>
		public static Vector3D Clamp(double min, double max, Vector3D X)
		{
			return new Vector3D()
			{
				x = Clamp(min, max, X.x),
				y = Clamp(min, max, X.y),
				z = Clamp(min, max, X.z)
			};
		}



		/// <summary>
		/// return a clamped vector.
		/// </summary>
		public static Vector3D Clamp(Vector3D min, Vector3D max, Vector3D X)
		{
			return new Vector3D()
			{
				x = Clamp(min.x, max.x, X.x),
				y = Clamp(min.y, max.y, X.y),
				z = Clamp(min.z, max.z, X.z)
			};
		}

		/// <summary>
		/// return a step between 0 and 1 from A to B
		/// </summary>
		public static double RampStep(double A, double B, double X)
		{
			// Equal A and B are caught by the two early returns, so the division never sees B - A
			// = 0.
			if (X <= A) return 0.0;
			if (X >= B) return 1.0;
			return (X - A) / (B - A);
		}



		/// <summary>
		/// return a step between 0 and 1 from A to B
		/// </summary>
		public static double SmoothStep(double A, double B, double X)
		{
			if (X <= A) return 0.0;
			if (X >= B) return 1.0;
			double T = (X - A) / (B - A);
			// This is 3t^2 - 2t^3, flat at both ends. Example: t = 0.25 gives 0.15625.
			return T * T * (3.0 - 2.0 * T);
		}


		/// <summary>
		/// Divides through by A to get x^2 + Bx + C. An A near zero is not solved as linear: the
		/// call returns false with both roots 0.
		/// </summary>
		public static bool Quadratic(double A, double B, double C, out double R1, out double R2)
		{
			if (Math.Abs(A) > double.Epsilon)
			{
				double val_a = 1.0 / A;
				return Misc.Quadratic(val_a * B, val_a * C, out R1, out R2);
			}
			else
			{
				R1 = 0.0;
				R2 = 0.0;
				return false;
			}
		}


		public static bool Quadratic(double B, double C, out double R1, out double R2)
		{
			// The larger-magnitude root takes the sign that avoids cancelling against -B, and the
			// other root comes from R1 * R2 = C. Example: B = -3, C = 2 gives R2 = 2 and R1 = 1.
			double val_h = 4.0 * C;
			double val_i = B * B;
			if (val_i > val_h)
			{
				double val_j = Math.Sqrt(val_i - val_h);

				if (B > 0.0)
				{
					var temp_1 = (-B - val_j) * 0.5;
					R1 = temp_1;
					R2 = C / temp_1;
				}
				else
				{
					var temp_2 = (-B + val_j) * 0.5;
					R2 = temp_2;
					R1 = C / temp_2;
				}
				return true;
			}
			else
			{
				// Equal or complex roots return false with R1 = -B/2. For a double root R2 equals
				// R1, and B = 0 makes R2 a division by zero.
				double temp = (-B * 0.5);
				R1 = temp;
				R2 = C / temp;
				return false;
			}
		}



		public static double Interpolate(double x, double k0, double k1)
		{
			if (x <= 0.0) return k0;
			if (x >= 1.0) return k1;

			// y=mx+b
			return InterpolateEx(x, k0, k1);
		}


		public static double InterpolateEx(double x, double k0, double k1)
		{
			// Unclamped, so x outside [0, 1] extrapolates. Example: x = 0.25, k0 = 10, k1 = 20
			// gives 12.5.
			return (x * (k1 - k0)) + k0;
		}

		/// <summary>
		/// Catmull-Rom spline through k2 at x = 0 and k3 at x = 1. k1 and k4 only shape the slopes.
		/// </summary>
		public static double Spline(double x, double k1, double k2, double k3, double k4)
		{
			if (x <= 0.0) return k2;
			if (x >= 1.0) return k3;

			// Perform spline interpolation
			return SplineEx(x, k1, k2, k3, k4);
		}


		/// <summary>
		/// Return the spline value at x without clamping x.
		/// Do not use this is you do not know what you are doing.
		/// </summary>
		public static double SplineEx(double x, double k1, double k2, double k3, double k4)
		{
			// Calculate constants
			double const_A = (0.5 * (-k1 + k4))
						  + (1.5 * (k2 - k3));

			double const_B = k1
						  - (2.5 * k2)
						  + (2.0 * k3)
						  - (0.5 * k4);

			double const_C = 0.5 * (-k1 + k3);

			// Perform spline interpolation
			return ((const_A * x + const_B) * x + const_C) * x + k2;
		}

		/// <summary>
		/// Return the cubic spline value at x, clamped to the end points.
		/// </summary>
		public static double CubicSpline(double x, double f0, double f1, double d0, double d1)
		{
			if (x <= 0.0) return f0;
			if (x >= 1.0) return f1;

			return CubicSplineEx(x, f0, f1, d0, d1);
		}


		/// <summary>
		/// Return the cubic spline value at x without clamping x.
		/// Do not use this is you do not know what you are doing.
		/// </summary>

		public static double CubicSplineEx(double x, double f0, double f1, double d0, double d1)
		{
			// Calculate constants
			double aa = f1 - f0 - 0.5 * (d0 + d1);
			// The cubic equals f0 at x = 0 and f1 at x = 1, and starts with slope d0.
			double bb = 0.5 * (d1 - d0);

			// Perform spline interpolation
			return ((aa * x + bb) * x + d0) * x + f0;
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static double RectangularIntegration(double DeltaT, double LastDerivative)
		{
			return DeltaT * LastDerivative;
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static Vector3D RectangularIntegration(double DeltaT, Vector3D LastDerivative)
		{
			return DeltaT * LastDerivative;
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static double TrapezoidalIntegration(double DeltaT, double Derivative, double LastDerivative)
		{
			return (0.5 * DeltaT) * (Derivative + LastDerivative);
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static Vector3D TrapezoidalIntegration(double DeltaT, Vector3D Derivative, Vector3D LastDerivative)
		{
			return (0.5 * DeltaT) * (Derivative + LastDerivative);
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static double AdamsIntegration(double DeltaT, double Derivative, double LastDerivative)
		{
			// Two-step Adams-Bashforth. Example: dt 0.1, Derivative 2 and LastDerivative 1 give
			// 0.25, against 0.15 from the trapezoidal rule.
			return (0.5 * DeltaT) * (3.0 * Derivative - LastDerivative);
		}


		/// <summary>
		/// Integrate a time slice of a rate with time.
		/// </summary>
		public static Vector3D AdamsIntegration(double DeltaT, Vector3D Derivative, Vector3D LastDerivative)
		{
			return (0.5 * DeltaT) * (3.0 * Derivative - LastDerivative);
		}

		#endregion //Public Methods --------------------------------------------------------------------------------------------

	}
}
