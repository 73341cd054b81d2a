namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// MissileDefinition: the members only MissileObject reads.
	/// </summary>
	public partial class MissileDefinition
	{
		/// <summary>r6as7ej7: the lethal radius of the warhead, m (doubled for rockets), which a missile that
		/// strikes the ground sweeps for ground objects.</summary>
		public double BlastRadius
		{
			// Zero until h82hq9tq runs, and zero whenever ta1w20p3 is not above 0.
			get { return r6as7ej7; }
		}

		/// <summary>n4bxd7ku: low-smoke motor, so the missile draws no smoke trail.</summary>
		public bool NoSmokeTrail
		{
			get { return n4bxd7ku; }
		}

		/// <summary>The motor's nozzle in the missile's body frame: its tail, half the length z2k3w25i behind the
		/// centre, where the flame and smoke effects sit.</summary>
		public Vector3D NozzlePosition
		{
			// Follows z2k3w25i at every read; for example, a length of 3.65 m puts the nozzle at y
			// = -1.825.
			get { return new Vector3D(0.0, -0.5 * z2k3w25i, 0.0); }
		}
	}
}
