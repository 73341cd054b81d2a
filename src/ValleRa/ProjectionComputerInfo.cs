global using ProjectionComputerInfo = ValleRa.MissileDefinition;

namespace ValleRa
{
	/// <summary>
	/// MissileDefinition under the name the flight engine's rocket impact prediction (FlightEngine.ComputeRocketImpactPoint) reads a
	/// rocket by: ProjectionComputerInfo (its mass is MissileDefinition.cs's).
	/// </summary>
	public partial class MissileDefinition
	{
		/// <summary>fl2gf35e: the reference area the drag coefficient applies to, m2.</summary>
		public double dragArea
		{
			get { return fl2gf35e; }
		}

		/// <summary>fj5h112z: the motor's acceleration, m/s2.</summary>
		public double thrust
		{
			get { return fj5h112z; }
		}

		/// <summary>xpx6fn2h: the boost time, s.</summary>
		public double burnTime
		{
			get { return xpx6fn2h; }
		}

		/// <summary>The end of the powered flight: the boost and then the sustain time, s.</summary>
		public double timeOfFlight
		{
			// When rt206gny is 0, this equals burnTime. Example: R530 gives 2.7 + 5.2 = 7.9 s, and
			// Python3 gives 2.96 + 0 = 2.96 s.
			get { return xpx6fn2h + rt206gny; }
		}
	}
}
