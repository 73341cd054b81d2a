using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// 3D vector of doubles: x right (east), y forward (north), z up.
	/// </summary>
	public struct Vector3D : IEquatable<Vector3D>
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

		/// <summary>
		/// z component (up)
		/// </summary>
		public double z;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public Vector3D(double x0, double y0, double z0)
		{
			this.x = x0;
			this.y = y0;
			this.z = z0;
		}


		/// <summary>
		/// Constructor from a 2D vector in the XY plane, z is zero
		/// </summary>
		public Vector3D(Vector2D V)
		{
			this.x = V.x;
			this.y = V.y;
			this.z = 0.0;
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// Zero out the vector
		/// </summary>
		public void Zero()
		{
			x = 0.0;
			y = 0.0;
			z = 0.0;
		}


		/// <summary>
		/// return the length of the vector
		/// </summary>
		public double GetMagnitude()
		{
			return Math.Sqrt((x * x) + (y * y) + (z * z));
		}


		/// <summary>
		/// return the squared length of the vector
		/// </summary>
		public double GetSquare()
		{
			return (x * x) + (y * y) + (z * z);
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
				z *= inverse;
			}
		}


		/// <summary>
		/// return the heading of the vector projected onto the XY plane, in radians:
		/// 0 along +y (north), positive towards +x (east), like Angles3D.SetFromVector yaw
		/// </summary>
		public double GetHeadingAngle()
		{
			return SafeTrig.Atan2(x, y);
		}


		/// <summary>
		/// Test 2 vectors for equality
		/// </summary>
		public bool Equals(Vector3D other) { return this == other; }


		/// <summary>
		/// Test 2 vectors for equality
		/// </summary>
		public override bool Equals(object obj)
		{
			return (obj is Vector3D) && (this == (Vector3D)obj);
		}


		/// <summary>
		/// get hash code
		/// </summary>
		public override int GetHashCode()
		{
			// adding 0.0 turns -0.0 into 0.0 so that equal vectors hash alike
			int hash = (x + 0.0).GetHashCode();
			hash = (hash * 7) + (y + 0.0).GetHashCode();
			hash = (hash * 7) + (z + 0.0).GetHashCode();
			return hash;
		}


		/// <summary>
		/// return a zero vector
		/// </summary>
		public static Vector3D ZeroVector()
		{
			return new Vector3D(0.0, 0.0, 0.0);
		}


		/// <summary>
		/// return the cross product A x B
		/// </summary>
		public static Vector3D CrossProduct(Vector3D A, Vector3D B)
		{
			return new Vector3D((A.y * B.z) - (A.z * B.y), (A.z * B.x) - (A.x * B.z), (A.x * B.y) - (A.y * B.x));
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------

		#region Operators

		/// <summary>
		/// Equality operator
		/// </summary>
		public static bool operator ==(Vector3D A, Vector3D B)
		{
			return (Math.Abs(A.x - B.x) <= double.Epsilon && Math.Abs(A.y - B.y) <= double.Epsilon && Math.Abs(A.z - B.z) <= double.Epsilon);
		}


		/// <summary>
		/// Inequality operator
		/// </summary>
		public static bool operator !=(Vector3D A, Vector3D B)
		{
			return !(A == B);
		}


		/// <summary>
		/// return the sum of 2 vectors
		/// </summary>
		public static Vector3D operator +(Vector3D A, Vector3D B)
		{
			return new Vector3D(A.x + B.x, A.y + B.y, A.z + B.z);
		}


		/// <summary>
		/// return the sum of a vector and a 2D vector in the XY plane
		/// </summary>
		public static Vector3D operator +(Vector3D A, Vector2D B)
		{
			return new Vector3D(A.x + B.x, A.y + B.y, A.z);
		}


		/// <summary>
		/// return the negative of a vector
		/// </summary>
		public static Vector3D operator -(Vector3D A)
		{
			return new Vector3D(-A.x, -A.y, -A.z);
		}


		/// <summary>
		/// return a - b
		/// </summary>
		public static Vector3D operator -(Vector3D A, Vector3D B)
		{
			return new Vector3D(A.x - B.x, A.y - B.y, A.z - B.z);
		}


		/// <summary>
		/// return the product of a scalar and a vector
		/// </summary>
		public static Vector3D operator *(double A, Vector3D B)
		{
			return new Vector3D(A * B.x, A * B.y, A * B.z);
		}


		/// <summary>
		/// return the product of a vector and a scalar
		/// </summary>
		public static Vector3D operator *(Vector3D A, double B)
		{
			return new Vector3D(A.x * B, A.y * B, A.z * B);
		}


		/// <summary>
		/// return the dot product of 2 vectors
		/// </summary>
		public static double operator *(Vector3D A, Vector3D B)
		{
			return (A.x * B.x) + (A.y * B.y) + (A.z * B.z);
		}


		/// <summary>
		/// return the cross product of 2 vectors
		/// </summary>
		public static Vector3D operator ^(Vector3D A, Vector3D B)
		{
			return CrossProduct(A, B);
		}


		/// <summary>
		/// return a vector divided by a scalar
		/// </summary>
		public static Vector3D operator /(Vector3D A, double B)
		{
			// divide
			double inverse = 1.0;
			if (Math.Abs(B) > double.Epsilon) inverse /= B;

			// multiply and return
			return new Vector3D(A.x * inverse, A.y * inverse, A.z * inverse);
		}

		#endregion //Operators -------------------------------------------------------------------------------------------------
	}
}
