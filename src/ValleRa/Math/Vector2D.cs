using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// 2D vector of doubles in the horizontal plane: x right (east), y forward (north).
	/// </summary>
	public struct Vector2D
	{
		#region Public Members

		/// <summary>
		/// x component (right / east)
		/// </summary>
		public double x;

		/// <summary>
		/// y component (forward / north)
		/// </summary>
		public double y;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public Vector2D(double x0, double y0)
		{
			this.x = x0;
			this.y = y0;
		}


		/// <summary>
		/// Constructor from a 3D vector projected onto the XY plane (z is dropped)
		/// </summary>
		public Vector2D(Vector3D V)
		{
			this.x = V.x;
			this.y = V.y;
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// return the length of the vector
		/// </summary>
		public double GetMagnitude()
		{
			return Math.Sqrt((x * x) + (y * y));
		}


		/// <summary>
		/// return the squared length of the vector
		/// </summary>
		public double GetSquare()
		{
			return (x * x) + (y * y);
		}


		/// <summary>
		/// scale the vector to unit length, a zero vector is left unchanged
		/// </summary>
		public void Normalize()
		{
			double magnitude = GetMagnitude();
			if (magnitude > double.Epsilon)
			{
				double inverse = 1.0 / magnitude;
				x *= inverse;
				y *= inverse;
			}
		}


		/// <summary>
		/// rotate by an angle in radians, counter-clockwise seen from above (from +x towards +y)
		/// </summary>
		public void Rotate(double Angle)
		{
			double c = Math.Cos(Angle);
			double s = Math.Sin(Angle);
			double temp_x = x;
			x = (c * temp_x) - (s * y);
			y = (s * temp_x) + (c * y);
		}


		/// <summary>
		/// rotate by a heading change in radians, clockwise seen from above (from +y towards +x),
		/// so the heading (Angles3D yaw) of the vector grows by the given angle
		/// </summary>
		public void RotateHeading(double Heading)
		{
			double c = Math.Cos(Heading);
			double s = Math.Sin(Heading);
			double temp_x = x;
			x = (c * temp_x) + (s * y);
			y = (c * y) - (s * temp_x);
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------

		#region Operators

		/// <summary>
		/// return the dot product of 2 vectors
		/// </summary>
		public static double operator *(Vector2D A, Vector2D B)
		{
			return (A.x * B.x) + (A.y * B.y);
		}


		/// <summary>
		/// return the product of a vector and a scalar
		/// </summary>
		public static Vector2D operator *(Vector2D A, double B)
		{
			return new Vector2D(A.x * B, A.y * B);
		}

		#endregion //Operators -------------------------------------------------------------------------------------------------
	}
}
