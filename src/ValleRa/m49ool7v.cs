namespace ValleRa
{
	/// <summary>
	/// CombatAI (CombatAI.cs) under the names the flight model and the manoeuvres use. The flight model
	/// creates its AI as this class, so every CombatAI in flight is one.
	/// </summary>
	public class m49ool7v : CombatAI
	{
		/// <summary>
		/// This class adds no state of its own. Each member below reads or calls the CombatAI
		/// member that its summary names.
		/// </summary>
		public m49ool7v(cim34964 owner, k41h7698 pilot) : base(owner, pilot)
		{
		}

		/// <summary>state.</summary>
		public CombatAI.State gsyk1r33 { get { return state; } }

		/// <summary>skill.</summary>
		public h87890pk.p18e8469 bhfmr432 { get { return skill; } }

		/// <summary>controls.</summary>
		public zd2x179p pd042278 { get { return controls; } }

		/// <summary>rigidBody.</summary>
		public ValleRa.Physics.RigidBody p1x3koz8 { get { return rigidBody; } }

		/// <summary>targetRigidBody.</summary>
		public ValleRa.Physics.RigidBody m0mvn6o8 { get { return targetRigidBody; } }

		/// <summary>targetStatus.</summary>
		public kk028x12 ue1i0646 { get { return targetStatus; } }

		/// <summary>status.</summary>
		public kk028x12 e112551j { get { return status; } }

		/// <summary>aircraftData.</summary>
		public AircraftType i5eul7n5 { get { return aircraftData; } }

		/// <summary>targetAircraftData.</summary>
		public AircraftType x4kdmj7v { get { return targetAircraftData; } }

		/// <summary>cornerSpeed.</summary>
		public double v82r11c1 { get { return cornerSpeed; } }

		/// <summary>minimumSpeed.</summary>
		public double by0h24dw { get { return minimumSpeed; } }

		/// <summary>deltaTime.</summary>
		public double s2heo97b { get { return deltaTime; } }

		/// <summary>skillSettings.</summary>
		public h87890pk.u2yn643o rmj3x9rk { get { return skillSettings; } }

		/// <summary>IsTooLow.</summary>
		public bool v01896w7()
		{
			return IsTooLow();
		}

		/// <summary>UpdateSpeeds.</summary>
		public void m2184dti(double mass)
		{
			// Mass is passed through as given; the speed limits cornerSpeed and minimumSpeed come
			// from the base method.
			UpdateSpeeds(mass);
		}

		/// <summary>SetTarget.</summary>
		public void zce8266a(cim34964 target)
		{
			SetTarget(target);
		}

		/// <summary>Update.</summary>
		public void o4bri43t(double dt)
		{
			// dt goes to the base Update unchanged; deltaTime (s2heo97b) reads back whatever that
			// update stores.
			Update(dt);
		}
	}
}
