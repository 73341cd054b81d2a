using System;

namespace ValleRa.Math
{
	using Math = System.Math;

	/// <summary>
	/// Angles in radians, stored as plain mutable fields. Equality uses a double.Epsilon tolerance.
	/// That is the smallest positive double, so comparisons are effectively exact.
	/// </summary>
	public struct Angles3D : IEquatable<Angles3D>
	{
		#region Public Members

		/// <summary>
		/// pitch component of angles
		/// </summary>
		public double pitch;

		/// <summary>
		/// yaw componnet of angles
		/// </summary>
		public double yaw;


		/// <summary>
		/// roll component of angles
		/// </summary>
		public double roll;
		
		
		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public Angles3D(double yaw0, double pitch0, double roll0)
		{
			// Parameters come in yaw, pitch, roll order, which differs from the field order.
			// ToString also prints yaw first.
			this.pitch = pitch0;
			this.yaw = yaw0;
			this.roll = roll0;
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------

		#region Operations

		/// <summary>
		/// Zero out angles vector
		/// </summary>
		public void Zero()
		{
			pitch = 0.0;
			yaw = 0.0;
			roll = 0.0;
		}


		/// <summary>
		/// Returns true if this angles only results in an indentity matrix.
		/// </summary>
		public bool IsIdentity()
		{
			// Only magnitudes at or below the smallest positive double pass, so in practice every
			// angle must be exactly zero.
			return (Math.Abs(yaw) <= double.Epsilon && Math.Abs(pitch) <= double.Epsilon && Math.Abs(roll) <= double.Epsilon);
		}


		/// <summary>
		/// normalize all angles to be in [-PI, PI] range
		/// </summary>
		public void Normalize()
		{
			yaw = Angle.Normalize(yaw);
			pitch = Angle.Normalize(pitch);
			roll = Angle.Normalize(roll);

			// A pitch beyond +/-PI/2 is folded back, because yaw+PI, PI-pitch, roll+PI describes
			// the same orientation. Example: pitch 2.0 becomes about 1.14. Yaw and roll are not
			// normalized again, so they can end up beyond [-PI, PI] by as much as PI.
			if (pitch > Math.PI * 0.5)
			{
				yaw += Math.PI;
				pitch = (Math.PI - pitch);
				roll += Math.PI;
			}
			else if (pitch < -Math.PI * 0.5)
			{
				yaw += Math.PI;
				pitch = (-Math.PI - pitch);
				roll += Math.PI;
			}

		}


		/// <summary>
		/// Sets angles from given vector projected onto XY plane.
		/// </summary>
		public void SetFromVector(Vector2D V)
		{
			// Zeroing first leaves pitch and roll at 0. A zero vector then yields all zeros
			// instead of an Atan2 result.
			Zero();
			if (Math.Abs(V.x) > double.Epsilon || Math.Abs(V.y) > double.Epsilon)
			{
				// Atan2(x, y) measures from +Y toward +X, so yaw 0 faces +Y and (1, 0) gives PI/2.
				// This matches Matrix3D.SetFromAngles, where forward j is (sin yaw, cos yaw) at
				// zero pitch.
				yaw = Math.Atan2(V.x, V.y);
			}

		}


		/// <summary>
		/// Sets angles from given vector
		/// </summary>
		public void SetFromVector(Vector3D V)
		{
			Zero();
			// Length of the horizontal part, so pitch is the elevation above the XY plane.
			// Example: (0, 1, 1) gives yaw 0 and pitch PI/4.
			double node_e = Math.Sqrt(V.x * V.x + V.y * V.y);
			if (Math.Abs(V.x) > double.Epsilon || Math.Abs(V.y) > double.Epsilon)
			{
				yaw = Math.Atan2(V.x, V.y);
			}
			if (Math.Abs(V.z) > double.Epsilon || Math.Abs(node_e) > double.Epsilon)
			{
				pitch = Math.Atan2(V.z, node_e);
			}

		}


		/// <summary>
		/// set angles to those described by a directional cosine matrix
		/// </summary>
		public void SetFromMatrix(Matrix3D M)
		{
			// Inverse of Matrix3D.SetFromAngles. j is forward, so j.z is sin(pitch) and j.x, j.y
			// give yaw. Roll comes from i.z = -sin(roll)cos(pitch) and k.z = cos(roll)cos(pitch).
			Zero();
			// At j.z of +/-1 or beyond, yaw and roll cannot be separated, and Asin returns NaN
			// outside [-1, 1]. In that case only pitch is set, and yaw and roll stay 0.
			if (M.j.z < 1.0 && M.j.z > -1.0)
			{
				if (Math.Abs(M.j.x) > double.Epsilon || Math.Abs(M.j.y) > double.Epsilon)
				{
					yaw = Math.Atan2(M.j.x, M.j.y);
				}
				pitch = Math.Asin(M.j.z);
				if (Math.Abs(M.i.z) > double.Epsilon || Math.Abs(M.k.z) > double.Epsilon)
				{
					roll = -Math.Atan2(M.i.z, M.k.z);
				}
			}
			else if (M.j.z >= 0.0)
			{
				pitch = Math.PI * 0.5;
			}
			else
			{
				pitch = -Math.PI * 0.5;
			}
		}


		/// <summary>
		/// Pan angle towards target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate)
		{
			return _PanAngle(ref this.pitch, TargetPitch, MaxRate);
		}

		/// <summary>
		/// Pan angle towards target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanYaw(double TargetYaw, double MaxRate)
		{
			return _PanAngle(ref this.yaw, TargetYaw, MaxRate);
		}

		/// <summary>
		/// Pan angle towards target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanRoll(double TargetRoll, double MaxRate)
		{
			return _PanAngle(ref this.roll, TargetRoll, MaxRate);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.pitch, TargetPitch, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanYaw(double TargetYaw, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.yaw, TargetYaw, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanRoll(double TargetRoll, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.roll, TargetRoll, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.pitch, TargetPitch, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanYaw(double TargetYaw, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.yaw, TargetYaw, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}

		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		public bool PanRoll(double TargetRoll, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue)
		{
			return _PanAngle(ref this.roll, TargetRoll, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}

		/// <summary>
		/// Test 2 angles for equality
		/// </summary>
		public bool Equals(Angles3D other) { return this == other; }

		/// <summary>
		/// Test 2 angles for equality
		/// </summary>
		public override bool Equals(object obj)
		{
			return (obj is Angles3D) && (this == (Angles3D)obj);
		}

		/// <summary>
		/// Pan angle towards target by MaxRate. Return true if the target was reached.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate)
		{
			// The difference is normalized so the angle turns the short way round. Example: angle
			// 3.0, target -3.0 and MaxRate 0.1 step to 3.1, not 2.9. Within MaxRate the angle is
			// set to Target exactly. After a partial step it is left unnormalized.
			bool back = true;

			// get the leading edge
			double leading_edge = AngleToPan;

			// get the difference
			double node_e = Angle.Normalize(Target - leading_edge);
			if (Math.Abs(node_e) > double.Epsilon)
			{
				// look for windup
				if (node_e < -MaxRate)
				{
					// move as much as we can
					leading_edge -= MaxRate;
					back = false;
				}
				else if (node_e > MaxRate)
				{
					// move as much as we can
					leading_edge += MaxRate;
					back = false;
				}
			}

			// move the leading edge there if possible
			if (back) leading_edge = Target;


			// pan the shaft
			AngleToPan = leading_edge;
			return back;
		}


		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue)
		{
			// Target and current angle are both normalized around the midpoint of the limits, so
			// their difference is taken directly without wrapping.
			bool back = true;

			// normalized limits
			double center = (MinLimit + MaxLimit) * 0.5;

			// get the normalized target
			double normalized_target = Angle.Normalize(Target, center);
			// With LimitReturnTrue false, a target outside the limits is clamped and the call
			// returns false even once the limit is reached. With true, reaching the clamped value
			// returns true.
			if (!LimitReturnTrue)
			{
				if (normalized_target < MinLimit)
				{
					normalized_target = MinLimit;
					back = false;
				}
				else if (normalized_target > MaxLimit)
				{
					normalized_target = MaxLimit;
					back = false;
				}
			}
			else
			{
				// Misc.Clamp takes (min, max, value) in that order.
				normalized_target = Misc.Clamp(MinLimit, MaxLimit, normalized_target);
			}

			// get the leading edge in range
			double leading_edge = Angle.Normalize(AngleToPan, center);

			// get the difference
			double node_e = normalized_target - leading_edge;
			// The current angle is normalized but never clamped, so an angle outside the limits
			// walks back toward them at MaxRate. Even with no step, AngleToPan is rewritten as its
			// normalized value.
			if (Math.Abs(node_e) > double.Epsilon)
			{
				// look for windup
				if (node_e < -MaxRate)
				{
					// move as much as we can
					leading_edge -= MaxRate;
					back = false;
				}
				else if (node_e > MaxRate)
				{
					// move as much as we can
					leading_edge += MaxRate;
					back = false;
				}
				else
				{
					// move the leading edge there if possible
					leading_edge = normalized_target;
				}
			}

			// pan the shaft
			AngleToPan = leading_edge;
			return back;
		}


		/// <summary>
		/// Pan angle towards limit target by MaxRate. Return true if the target was reached.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue)
		{
			// As in the overload above, but the normalization center is given rather than taken as
			// the midpoint of the limits.
			bool back = true;

			// get the normalized target
			double normalized_target = Angle.Normalize(Target, Center);
			if (!LimitReturnTrue)
			{
				if (normalized_target < MinLimit)
				{
					normalized_target = MinLimit;
					back = false;
				}
				else if (normalized_target > MaxLimit)
				{
					normalized_target = MaxLimit;
					back = false;
				}
			}
			else
			{
				normalized_target = Misc.Clamp(MinLimit, MaxLimit, normalized_target);
			}

			// get the leading edge in range
			double leading_edge = Angle.Normalize(AngleToPan, Center);

			// get the difference
			double node_e = normalized_target - leading_edge;
			if (Math.Abs(node_e) > double.Epsilon)
			{
				// look for windup
				if (node_e < -MaxRate)
				{
					// move as much as we can
					leading_edge -= MaxRate;
					back = false;
				}
				else if (node_e > MaxRate)
				{
					// move as much as we can
					leading_edge += MaxRate;
					back = false;
				}
				else
				{
					// move the leading edge there if possible
					leading_edge = normalized_target;
				}
			}

			// pan the shaft
			AngleToPan = leading_edge;
			return back;
		}



		/// <summary>
		/// Print
		/// </summary>
		public override string ToString()
		{
			return string.Format("<{0}, {1}, {2}>", this.yaw, this.pitch, this.roll);
		}


		/// <summary>
		/// get hash code
		/// </summary>
		public override int GetHashCode()
		{
			int hash = yaw.GetHashCode();
			hash = (hash * 7) + pitch.GetHashCode();
			hash = (hash * 7) + roll.GetHashCode();
			return hash;
		}

		#endregion //Operations ------------------------------------------------------------------------------------------------

		#region Operators

		/// <summary>
		/// Equality operator
		/// </summary>
		public static bool operator ==(Angles3D A, Angles3D B)
		{
			return (Math.Abs(A.yaw - B.yaw) <= double.Epsilon && Math.Abs(A.pitch - B.pitch) <= double.Epsilon && Math.Abs(A.roll - B.roll) <= double.Epsilon);
		}


		/// <summary>
		/// Inequality operator
		/// </summary>
		public static bool operator !=(Angles3D A, Angles3D B)
		{
			return !(A == B);
		}


		/// <summary>
		/// return the sum of the 2 specified angles
		/// </summary>
		public static Angles3D operator +(Angles3D A, Angles3D B)
		{
			// add and return
			return new Angles3D(A.yaw + B.yaw, A.pitch + B.pitch, A.roll + B.roll);
		}


		/// <summary>
		/// return the negative of the specified angle
		/// </summary>
		public static Angles3D operator -(Angles3D A)
		{
			// negate and return
			return new Angles3D(-A.yaw, -A.pitch, -A.roll);
		}



		/// <summary>
		/// return a - b
		/// </summary>
		public static Angles3D operator -(Angles3D A, Angles3D B)
		{
			// subtract and return
			return new Angles3D(A.yaw - B.yaw, A.pitch - B.pitch, A.roll - B.roll);
		}


		/// <summary>
		/// return the product of a scalar and an angle
		/// </summary>
		public static Angles3D operator *(double A, Angles3D B)
		{
			// multiply and return
			return new Angles3D(A * B.yaw, A * B.pitch, A * B.roll);
		}


		/// <summary>
		/// return the product of a scalar and an angle
		/// </summary>
		public static Angles3D operator *(Angles3D A, double B)
		{
			// multiply and return
			return new Angles3D(A.yaw * B, A.pitch * B, A.roll * B);
		}


		/// <summary>
		/// return an angle divided by a scalar
		/// </summary>
		public static Angles3D operator /(Angles3D A, double B)
		{
			// divide
			double inverse = 1.0;
			// A divisor within double.Epsilon of zero leaves the angles unchanged instead of
			// producing infinities.
			if (Math.Abs(B) > double.Epsilon) inverse /= B;

			// multiply and return
			return new Angles3D(A.yaw * inverse, A.pitch * inverse, A.roll * inverse);
		}



		#endregion //Operators -------------------------------------------------------------------------------------------------
	}
}
