namespace ValleRa
{
	/// <summary>
	/// MissileState under the names MissileObject uses. Each name is one of the state's fields: the flight
	/// status is the guidance state, the detonation is the termination, the motor is the motor phase, the
	/// station is the identifier and the destroyed flag is the mark.
	/// </summary>
	public partial class MissileState
	{
		/// <summary>
		/// GuidanceState as MissileObject reads it: still on the launcher, the target lost, the target hit.
		/// </summary>
		public enum FlightStatus
		{
			/// <summary>
			/// Each member keeps its GuidanceState value, so the cast in Status changes no number.
			/// A GuidanceState with no member here still casts, to an unnamed FlightStatus value.
			/// </summary>
			OnLauncher = GuidanceState.Attached,
			LostTarget = GuidanceState.Lost,
			TargetHit = GuidanceState.Detonated
		}

		/// <summary>guidanceState.</summary>
		public FlightStatus Status
		{
			get { return (FlightStatus)guidanceState; }
		}

		/// <summary>attached: the missile sits on its launcher (or on its rail).</summary>
		public bool IsAttached
		{
			get { return attached; }
			set { attached = value; }
		}

		/// <summary>marked: the missile object is gone.</summary>
		public bool IsDestroyed
		{
			get { return marked; }
			set { marked = value; }
		}

		/// <summary>terminated: the flight is over (detonated, or lost and spent).</summary>
		public bool HasDetonated
		{
			// Has no setter, unlike IsAttached and IsDestroyed.
			get { return terminated; }
		}

		/// <summary>motorPhase.</summary>
		public MotorPhase Motor
		{
			get { return motorPhase; }
		}

		/// <summary>identifier: the launcher's station the missile sits on.</summary>
		public int StationIndex
		{
			get { return identifier; }
			set { identifier = value; }
		}
	}
}
