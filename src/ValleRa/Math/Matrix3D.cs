using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Contains operations contunctions for 3D Linear Algebra.
	/// </summary>

	public struct Matrix3D : IEquatable<Matrix3D>
	{
		#region Public Members

		/// <summary>
		/// 'i' vector
		/// </summary>
		public Vector3D i;

		/// <summary>
		/// 'j' vector
		/// </summary>
		public Vector3D j;

		/// <summary>
		/// 'k' vector
		/// </summary>
		public Vector3D k;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor 
		/// </summary>
		public Matrix3D(Vector3D i0, Vector3D j0, Vector3D k0)
		{
			// i, j and k are the basis vectors. The SetFrom methods treat j as forward and k as
			// top, with k = i x j.
			this.i = i0;
			this.j = j0;
			this.k = k0;
		}

		/// <summary>
		/// Constructor from a quaternion
		/// </summary>
		public Matrix3D(Quaternion Q)
		{
			// Every field is assigned first so the struct is fully set before the instance method
			// SetFromQuaternion is called on it.
			i.x = 1.0;
			i.y = 0.0;
			i.z = 0.0;
			j.x = 0.0;
			j.y = 1.0;
			j.z = 0.0;
			k.x = 0.0;
			k.y = 0.0;
			k.z = 1.0;
			SetFromQuaternion(Q.w, Q.x, Q.y, Q.z);
		}

		
		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// reduce to the identity matrix
		/// </summary>
		public void Identity()
		{
			i.x = 1.0;
			i.y = 0.0;
			i.z = 0.0;
			j.x = 0.0;
			j.y = 1.0;
			j.z = 0.0;
			k.x = 0.0;
			k.y = 0.0;
			k.z = 1.0;
		}


		/// <summary>
		/// Returns true if this is an idenity matrix.
		/// </summary>
		public bool IsIdentity()
		{
			// Math.Abs(d) < double.Epsilon holds only when d is exactly zero, so this is an exact
			// identity test.
			return (Math.Abs(i.x - 1.0) < double.Epsilon && Math.Abs(i.y) < double.Epsilon && Math.Abs(i.z) < double.Epsilon
				 && Math.Abs(j.x) < double.Epsilon && Math.Abs(j.y - 1.0) < double.Epsilon && Math.Abs(j.z) < double.Epsilon
				 && Math.Abs(k.x) < double.Epsilon && Math.Abs(k.y) < double.Epsilon && Math.Abs(k.z - 1.0) < double.Epsilon);
		}


		/// <summary>
		/// perform an orthonormalization operation so that the orientation matrix is guaranteed to be
		/// unit length in each basis vector and orthogonal with respect to each basis axis
		/// </summary> 
		public void OrthoNormalize()
		{
			// grab the regular and the cross products
			j.Normalize();
			// j keeps its direction. k is rebuilt as i x j, then i as j x k. Since j and k are
			// then unit length and perpendicular, the new i is unit length without its own
			// Normalize.
			k.x = (i.y * j.z) - (i.z * j.y);
			k.y = (i.z * j.x) - (i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
			k.Normalize();


			// fix the 'i' to be orthogonal to the rest
			i.x = (j.y * k.z) - (j.z * k.y);
			i.y = (j.z * k.x) - (j.x * k.z);
			i.z = (j.x * k.y) - (j.y * k.x);
		}


		/// <summary>
		/// transpose this matrix
		/// </summary> 
		public void Transpose()
		{
			// temp vars
			double temp_x1 = i.y;
			// Swaps the three off-diagonal pairs in place. The upper values are saved because they
			// are overwritten first.
			double temp_x2 = i.z;
			double temp_x3 = j.z;

			// reflect the thing
			i.y = j.x;
			i.z = k.x;
			j.z = k.y;
			j.x = temp_x1;
			k.x = temp_x2;
			k.y = temp_x3;
		}


		/// <summary>
		/// rotate by an angle measured in radians about the z axis
		/// </summary>
		public void RotateYaw(double Yaw)
		{
			// cosine and sine
			double yaw_c = Math.Cos(Yaw);
			double yaw_s = Math.Sin(Yaw);

			// store temporarily
			Vector3D temp_i = i;
			Vector3D temp_j = j;

			// rotate i and j
			i = (yaw_c * temp_i) - (yaw_s * temp_j);
			j = (yaw_s * temp_i) + (yaw_c * temp_j);
		}


		/// <summary>
		/// rotate by an angle measured in radians about the x axis
		/// </summary>
		public void RotatePitch(double Pitch)
		{
			// cosine and sine
			double pitch_c = Math.Cos(Pitch);
			double pitch_s = Math.Sin(Pitch);

			// store temporarily
			Vector3D temp_j = j;
			Vector3D temp_k = k;

			// rotate j and k
			j = (pitch_c * temp_j) + (pitch_s * temp_k);
			k = (-pitch_s * temp_j) + (pitch_c * temp_k);
		}


		/// <summary>
		/// rotate by an angle measured in radians about the y axis
		/// </summary> 
		public void RotateRoll(double Roll)
		{
			// cosine and sine
			double roll_c = Math.Cos(Roll);
			double roll_s = Math.Sin(Roll);

			// store temporarily
			Vector3D temp_i = i;
			Vector3D temp_k = k;

			// rotate i and k
			i = (roll_c * temp_i) - (roll_s * temp_k);
			k = (roll_s * temp_i) + (roll_c * temp_k);
		}


		/// <summary>
		/// rotate by an angle measured in radians about the z axis
		/// </summary>
		public Matrix3D GetRotatedYaw(double Yaw)
		{
			// Returns a rotated copy and leaves this matrix unchanged. No temporaries are needed
			// because the inputs are read from this.
			Matrix3D back = new Matrix3D(this.i, this.j, this.k);

			// cosine and sine
			double yaw_c = Math.Cos(Yaw);
			double yaw_s = Math.Sin(Yaw);

			// rotate i and j
			back.i = (yaw_c * this.i) - (yaw_s * this.j);
			back.j = (yaw_s * this.i) + (yaw_c * this.j);

			return back;
		}


		/// <summary>
		/// rotate by an angle measured in radians about the x axis
		/// </summary>
		public Matrix3D GetRotatedPitch(double Pitch)
		{
			Matrix3D back = new Matrix3D(this.i, this.j, this.k);

			// cosine and sine
			double pitch_c = Math.Cos(Pitch);
			double pitch_s = Math.Sin(Pitch);

			// rotate j and k
			back.j = (pitch_c * this.j) + (pitch_s * this.k);
			back.k = (-pitch_s * this.j) + (pitch_c * this.k);

			return back;
		}


		/// <summary>
		/// rotate by an angle measured in radians about the y axis
		/// </summary> 
		public Matrix3D GetRotatedRoll(double Roll)
		{
			Matrix3D back = new Matrix3D(this.i, this.j, this.k);

			// cosine and sine
			double roll_c = Math.Cos(Roll);
			double roll_s = Math.Sin(Roll);

			// rotate i and k
			back.i = (roll_c * this.i) - (roll_s * this.k);
			back.k = (roll_s * this.i) + (roll_c * this.k);

			return back;
		}


		/// <summary>
		/// set the orientation matrix using an vector as the forward vector
		/// </summary> 
		public void SetFromVector(Vector3D v)
		{
			// normalize our values
			j.x = v.x;
			j.y = v.y;
			j.z = v.z;
			i.x = j.y;
			i.y = -j.x;
			i.z = 0.0;
			i.Normalize();
			j.Normalize();
			// This is i x j with the i.z terms dropped, since i.z is 0.
			k.x = (i.y * j.z);
			k.y = -(i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
		}


		/// <summary>
		/// set the orientation matrix from a forward and a top vector
		/// </summary> 
		public void SetFromVectors(Vector3D fv, Vector3D tv)
		{
			// normalize our values
			j.x = fv.x;
			j.y = fv.y;
			j.z = fv.z;
			k.x = tv.x;
			k.y = tv.y;
			k.z = tv.z;
			j.Normalize();
			k.Normalize();
			i.x = (j.y * k.z) - (j.z * k.y);
			i.y = (j.z * k.x) - (j.x * k.z);
			i.z = (j.x * k.y) - (j.y * k.x);
			i.Normalize();

			// make 'k' orthogonal to 'i' and 'j'
			k.x = (i.y * j.z) - (i.z * j.y);
			k.y = (i.z * j.x) - (i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
		}


		/// <summary>
		/// set the orientation matrix from yaw and pitch
		/// </summary> 
		public void SetFromAngles(double Yaw, double Pitch)
		{
			// store this jive
			double pitch_c = Math.Cos(Pitch);
			double pitch_s = Math.Sin(Pitch);
			double yaw_c = Math.Cos(Yaw);
			double yaw_s = Math.Sin(Yaw);

			// do the conversion
			i.x = yaw_c;
			i.y = -yaw_s;
			i.z = 0.0;
			j.x = pitch_c * yaw_s;
			j.y = pitch_c * yaw_c;
			j.z = pitch_s;
			k.x = (i.y * j.z) - (i.z * j.y);
			k.y = (i.z * j.x) - (i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
		}


		/// <summary>
		/// set the orientation matrix from yaw, pitch and roll
		/// </summary> 
		public void SetFromAngles(double Yaw, double Pitch, double Roll)
		{
			// store this jive
			double pitch_c = Math.Cos(Pitch);
			double pitch_s = Math.Sin(Pitch);
			double yaw_c = Math.Cos(Yaw);
			double yaw_s = Math.Sin(Yaw);
			double roll_c = Math.Cos(Roll);
			double roll_s = Math.Sin(Roll);

			// do the conversion
			i.x = (roll_s * pitch_s * yaw_s) + (roll_c * yaw_c);
			i.y = (roll_s * pitch_s * yaw_c) - (roll_c * yaw_s);
			i.z = -(roll_s * pitch_c);
			j.x = pitch_c * yaw_s;
			j.y = pitch_c * yaw_c;
			j.z = pitch_s;
			k.x = (i.y * j.z) - (i.z * j.y);
			k.y = (i.z * j.x) - (i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
		}


		/// <summary>
		/// set the orientation matrix from angles
		/// </summary> 
		public void SetFromAngles(Angles3D Angles)
		{
			SetFromAngles(Angles.yaw, Angles.pitch, Angles.roll);
		}


		/// <summary>
		/// set the orientation matrix from quaternion components
		/// </summary> 
		public void SetFromQuaternion(double w, double x, double y, double z)
		{
			// precompute multiplications
			double w2 = 2.0 * x;
			double x2 = 2.0 * y;
			double y2 = 2.0 * z;
			double xx = x * w2;
			double yy = y * x2;
			double zz = z * y2;
			double xy = x * x2;
			double xz = x * y2;
			double yz = y * y2;
			double wx = w * w2;
			double wy = w * x2;
			double wz = w * y2;

			// convert to columns
			i.x = 1.0 - (yy + zz);
			i.y = xy + wz;
			i.z = xz - wy;
			j.x = xy - wz;
			j.y = 1.0 - (xx + zz);
			j.z = yz + wx;
			// k comes from i x j rather than its own quaternion terms, which keeps the basis
			// right-handed.
			k.x = (i.y * j.z) - (i.z * j.y);
			k.y = (i.z * j.x) - (i.x * j.z);
			k.z = (i.x * j.y) - (i.y * j.x);
		}


		/// <summary>
		/// Test 2 matricies for equality
		/// </summary>
		public bool Equals(Matrix3D other) { return this == other; }



		/// <summary>
		/// Test 2 matricies for equality
		/// </summary>
		public override bool Equals(object obj)
		{
			return (obj is Matrix3D) && (this == (Matrix3D)obj);
		}


		/// <summary>
		/// return the inverse of a matrix
		/// </summary>
		public static Matrix3D GetInverse(Matrix3D M)
		{
			// D is one over the determinant. For a singular matrix the division yields infinity or
			// NaN in every element, with no exception.
			Matrix3D N = new Matrix3D();

			// pre compute the determinate
			double D = 1.0 / (M.i.x * (M.j.y * M.k.z - M.j.z * M.k.y) - M.i.y * (M.j.x * M.k.z - M.j.z * M.k.x) +
				M.i.z * (M.j.x * M.k.y - M.j.y * M.k.x));

			// inverse the matrix
			N.i.x = +D * (M.j.y * M.k.z - M.j.z * M.k.y);
			N.i.y = -D * (M.i.y * M.k.z - M.i.z * M.k.y);
			N.i.z = +D * (M.i.y * M.j.z - M.i.z * M.j.y);
			N.j.x = -D * (M.j.x * M.k.z - M.j.z * M.k.x);
			N.j.y = +D * (M.i.x * M.k.z - M.i.z * M.k.x);
			N.j.z = -D * (M.i.x * M.j.z - M.i.z * M.j.x);
			N.k.x = +D * (M.j.x * M.k.y - M.j.y * M.k.x);
			N.k.y = -D * (M.i.x * M.k.y - M.i.y * M.k.x);
			N.k.z = +D * (M.i.x * M.j.y - M.i.y * M.j.x);
			return N;
		}


		/// <summary>
		/// return the transpose of a matrix
		/// </summary>
		public static Matrix3D GetTranspose(Matrix3D M)
		{
			return new Matrix3D(new Vector3D(M.i.x, M.j.x, M.k.x), new Vector3D(M.i.y, M.j.y, M.k.y), new Vector3D(M.i.z, M.j.z, M.k.z));
		}


		/// <summary>
		/// Print
		/// </summary>
		public override string ToString()
		{
			return string.Format("[<{0}, {1}, {2}>,<{3}, {4}, {5}>,<{6}, {7}, {8}>]", i.x, i.y, i.z, j.x, j.y, j.z, k.x, k.y, k.z);
		}


		/// <summary>
		/// Get hash code
		/// </summary>
		public override int GetHashCode()
		{
			int hash = i.GetHashCode();
			hash = (hash * 7) + j.GetHashCode();
			hash = (hash * 7) + k.GetHashCode();
			return hash;
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------

		#region Operators

		/// <summary>
		/// test for equals
		/// </summary>
		public static bool operator ==(Matrix3D M, Matrix3D N)
		{
			// The tolerance is whatever the Vector3D equality operator applies.
			return M.i == N.i && M.j == N.j && M.k == N.k ? true : false;
		}


		/// <summary>
		/// test for inequality
		/// </summary>
		public static bool operator !=(Matrix3D M, Matrix3D N)
		{
			return M.i != N.i || M.j != N.j || M.k != N.k ? true : false;
		}


		/// <summary>
		/// return a matrix by the sum of 2 matricies
		/// </summary>
		public static Matrix3D operator +(Matrix3D M, Matrix3D N)
		{
			// sum
			return new Matrix3D(M.i + N.i, M.j + N.j, M.k + N.k);
		}


		/// <summary>
		/// return a negative matrix
		/// </summary>
		public static Matrix3D operator -(Matrix3D M)
		{
			// negate
			return new Matrix3D(-M.i, -M.j, -M.k);
		}


		/// <summary>
		/// return a matrix by the difference of 2 matricies
		/// </summary>
		public static Matrix3D operator -(Matrix3D M, Matrix3D N)
		{
			// subtract
			return new Matrix3D(M.i - N.i, M.j - N.j, M.k - N.k);
		}


		/// <summary>
		/// multiply a scalar by a matrix
		/// </summary>
		public static Matrix3D operator *(double A, Matrix3D N)
		{
			// return the product
			return new Matrix3D(A * N.i, A * N.j, A * N.k);
		}


		/// <summary>
		///  multiply a matrix by a scalar
		/// </summary>
		public static Matrix3D operator *(Matrix3D M, double B)
		{
			// return the product
			return new Matrix3D(M.i * B, M.j * B, M.k * B);
		}


		/// <summary>
		/// multiply a vector by a matrix
		/// </summary>
		public static Vector3D operator *(Vector3D A, Matrix3D N)
		{
			// Vector times matrix gives (A.i, A.j, A.k), the components of A in this basis. Matrix
			// times vector gives B.x*i + B.y*j + B.z*k. The two orders undo each other only for an
			// orthonormal matrix.
			return new Vector3D((A.x * N.i.x) + (A.y * N.i.y) + (A.z * N.i.z), (A.x * N.j.x) + (A.y * N.j.y) + (A.z * N.j.z), (A.x * N.k.x) + (A.y * N.k.y) + (A.z * N.k.z));
		}


		/// <summary>
		/// multiply a transposed matrix by a vector
		/// </summary>
		public static Vector3D operator *(Matrix3D M, Vector3D B)
		{
			return new Vector3D((M.i.x * B.x) + (M.j.x * B.y) + (M.k.x * B.z), (M.i.y * B.x) + (M.j.y * B.y) + (M.k.y * B.z), (M.i.z * B.x) + (M.j.z * B.y) + (M.k.z * B.z));
		}


		/// <summary>
		/// multiply a matrix by a matrix
		/// assumes matricies are square
		/// </summary>
		public static Matrix3D operator *(Matrix3D M, Matrix3D N)
		{
			// return the transpose multiplied by the matrix
			return new Matrix3D((M.i * N.i.x) + (M.j * N.i.y) + (M.k * N.i.z), (M.i * N.j.x) + (M.j * N.j.y) + (M.k * N.j.z), (M.i * N.k.x) + (M.j * N.k.y) + (M.k * N.k.z));
		}


		/// <summary>
		/// divide the matrix by a scalar
		/// </summary>
		public static Matrix3D operator /(Matrix3D M, double B)
		{
			// divide
			double inverse = 1.0;
			// A divisor within double.Epsilon of zero leaves the matrix unchanged instead of
			// producing infinities.
			if (Math.Abs(B) > double.Epsilon) inverse /= B;

			// multiply
			return new Matrix3D(M.i * inverse, M.j * inverse, M.k * inverse);
		}


		#endregion //Operators -------------------------------------------------------------------------------------------------
	}
}
