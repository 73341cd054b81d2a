using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Rotation quaternion (w, x, y, z) in the Matrix3D frame (x right, y nose, z up); Matrix3D(q) is its rotation matrix.
	/// </summary>
	public class Quaternion
	{
		#region Public Members

		/// <summary>
		/// scalar part
		/// </summary>
		public double w;

		/// <summary>
		/// x part of the vector
		/// </summary>
		public double x;

		/// <summary>
		/// y part of the vector
		/// </summary>
		public double y;

		/// <summary>
		/// z part of the vector
		/// </summary>
		public double z;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor, the identity rotation
		/// </summary>
		public Quaternion()
		{
			this.w = 1.0;
			this.x = 0.0;
			this.y = 0.0;
			this.z = 0.0;
		}


		/// <summary>
		/// Constructor from components
		/// </summary>
		private Quaternion(double w0, double x0, double y0, double z0)
		{
			this.w = w0;
			this.x = x0;
			this.y = y0;
			this.z = z0;
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// set the rotation from yaw and pitch, the same rotation as Matrix3D.SetFromAngles(Yaw, Pitch):
		/// yaw turns the nose from +y towards +x (about -z), then pitch raises the nose (about the body x axis)
		/// </summary>
		public void SetFromAngles(double Yaw, double Pitch)
		{
			// half angles
			double yaw_c = Math.Cos(Yaw * 0.5);
			double yaw_s = Math.Sin(Yaw * 0.5);
			double pitch_c = Math.Cos(Pitch * 0.5);
			double pitch_s = Math.Sin(Pitch * 0.5);

			// (yaw_c, 0, 0, -yaw_s) * (pitch_c, pitch_s, 0, 0)
			w = yaw_c * pitch_c;
			x = yaw_c * pitch_s;
			y = -yaw_s * pitch_s;
			z = -yaw_s * pitch_c;
		}


		/// <summary>
		/// set the rotation from an orientation matrix (the inverse of Matrix3D.SetFromQuaternion), with w >= 0
		/// </summary>
		public void SetFromMatrix(Matrix3D M)
		{
			// the rotation matrix has the columns i, j, k
			double trace = M.i.x + M.j.y + M.k.z;
			if (trace > 0.0)
			{
				double s = 0.5 / Math.Sqrt(trace + 1.0);
				w = 0.25 / s;
				x = (M.j.z - M.k.y) * s;
				y = (M.k.x - M.i.z) * s;
				z = (M.i.y - M.j.x) * s;
			}
			else if (M.i.x > M.j.y && M.i.x > M.k.z)
			{
				double s = 0.5 / Math.Sqrt(1.0 + M.i.x - M.j.y - M.k.z);
				w = (M.j.z - M.k.y) * s;
				x = 0.25 / s;
				y = (M.j.x + M.i.y) * s;
				z = (M.k.x + M.i.z) * s;
			}
			else if (M.j.y > M.k.z)
			{
				double s = 0.5 / Math.Sqrt(1.0 + M.j.y - M.i.x - M.k.z);
				w = (M.k.x - M.i.z) * s;
				x = (M.j.x + M.i.y) * s;
				y = 0.25 / s;
				z = (M.k.y + M.j.z) * s;
			}
			else
			{
				double s = 0.5 / Math.Sqrt(1.0 + M.k.z - M.i.x - M.j.y);
				w = (M.i.y - M.j.x) * s;
				x = (M.k.x + M.i.z) * s;
				y = (M.k.y + M.j.z) * s;
				z = 0.25 / s;
			}

			// q and -q are the same rotation, keep w positive
			if (w < 0.0)
			{
				w = -w;
				x = -x;
				y = -y;
				z = -z;
			}
		}


		/// <summary>
		/// return the inverse rotation (the conjugate divided by the squared norm)
		/// </summary>
		public Quaternion GetInverse()
		{
			double square = (w * w) + (x * x) + (y * y) + (z * z);
			double inverse = 1.0;
			if (square > double.Epsilon) inverse /= square;
			return new Quaternion(w * inverse, -x * inverse, -y * inverse, -z * inverse);
		}


		/// <summary>
		/// get the unit rotation axis and the rotation angle in radians [0, PI] (shortest rotation);
		/// a rotation of zero gives the z axis and 0
		/// </summary>
		public void GetAxisAndRotation(out Vector3D Axis, out double Rotation)
		{
			// use the hemisphere with w >= 0 so the angle is at most PI
			double sign = (w < 0.0) ? -1.0 : 1.0;
			double sin_half = Math.Sqrt((x * x) + (y * y) + (z * z));
			if (sin_half > double.Epsilon)
			{
				double inverse = sign / sin_half;
				Axis = new Vector3D(x * inverse, y * inverse, z * inverse);
				Rotation = 2.0 * Math.Atan2(sin_half, sign * w);
			}
			else
			{
				Axis = new Vector3D(0.0, 0.0, 1.0);
				Rotation = 0.0;
			}
		}


		/// <summary>
		/// set the rotation about an axis by an angle in radians (right hand rule); a zero axis gives the identity
		/// </summary>
		public void SetAxisAndRotation(Vector3D Axis, double Rotation)
		{
			double magnitude = Axis.GetMagnitude();
			if (magnitude > double.Epsilon)
			{
				double scale = Math.Sin(Rotation * 0.5) / magnitude;
				w = Math.Cos(Rotation * 0.5);
				x = Axis.x * scale;
				y = Axis.y * scale;
				z = Axis.z * scale;
			}
			else
			{
				w = 1.0;
				x = 0.0;
				y = 0.0;
				z = 0.0;
			}
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------

		#region Operators

		/// <summary>
		/// return the Hamilton product A * B: the rotation B followed by the rotation A,
		/// so Matrix3D(A * B) equals Matrix3D(A) * Matrix3D(B)
		/// </summary>
		public static Quaternion operator *(Quaternion A, Quaternion B)
		{
			return new Quaternion(
				(A.w * B.w) - (A.x * B.x) - (A.y * B.y) - (A.z * B.z),
				(A.w * B.x) + (A.x * B.w) + (A.y * B.z) - (A.z * B.y),
				(A.w * B.y) - (A.x * B.z) + (A.y * B.w) + (A.z * B.x),
				(A.w * B.z) + (A.x * B.y) - (A.y * B.x) + (A.z * B.w));
		}

		#endregion //Operators -------------------------------------------------------------------------------------------------
	}
}
