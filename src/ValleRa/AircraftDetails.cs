namespace ValleRa
{
	/// <summary>
	/// An aircraft of the roster as the detail sheet reads it; each member reads the definition's field.
	/// </summary>
	public class AircraftDetails : UIYearData
	{
		/// <summary>
		/// Takes a roster index, the same numbering AircraftList uses.
		/// </summary>
		public AircraftDetails(int index) : base(index)
		{
		}

		/// <summary>
		/// Same field as AircraftInstance.Name and AircraftSpec.typeName.
		/// </summary>
		public string plane_name
		{
			get { return definition.w644g5m0; }
		}

		public int crew
		{
			get { return definition.wa1b1v7q; }
		}

		/// <summary>Loaded weight (kg): empty, fuel, crew, stores and ammunition.</summary>
		public double loaded_weight
		{
			get { return definition.izs6k2yl; }
		}

		/// <summary>The propeller engine's data (maxPower in W), null for a jet.</summary>
		public AircraftType.xxv1k88e etable
		{
			// GetPowerToWeight returns 0 when this is null.
			get { return definition.vf9htr79; }
		}

		/// <summary>The engine has an afterburner: dry and afterburner thrust differ.</summary>
		public bool variable_cycle
		{
			get { return definition.j9164xrl; }
		}

		/// <summary>The most thrust (N): with afterburner if it has one.</summary>
		public double max_thrust
		{
			// Afterburner thrust only when j9164xrl is set, otherwise the dry figure;
			// GetThrustToWeight picks the same way, so the two agree.
			get { return definition.j9164xrl ? definition.ca0k58i7 : definition.q47x15ar; }
		}

		/// <summary>The military (dry) thrust (N).</summary>
		public double military_thrust
		{
			get { return definition.q47x15ar; }
		}

		/// <summary>
		/// The field AircraftSpec exposes as maxMach.
		/// </summary>
		public double maxmach
		{
			get { return definition.hgm65956; }
		}

		/// <summary>Top speed at sea level (m/s).</summary>
		public double maxspeedSL
		{
			get { return definition.vib415n6; }
		}

		/// <summary>Ceiling (m).</summary>
		public double ceiling
		{
			get { return definition.x5rg5839; }
		}

		/// <summary>
		/// The field AircraftSpec exposes as maxLoadFactor.
		/// </summary>
		public double loadfactLimit
		{
			get { return definition.bx3qi928; }
		}

		/// <summary>Wing area (m2).</summary>
		public double wingarea
		{
			// Same field as AircraftSpec.wingArea.
			get { return definition.v0841a62; }
		}

		/// <summary>The internal rockets' name, null if none.</summary>
		public string rocket_file
		{
			get { return definition.uct3z70m; }
		}

		/// <summary>The stores of the stations, by name.</summary>
		public string[] missile_files
		{
			get { return definition.nca458y5; }
		}

		/// <summary>Mission time (s).</summary>
		public double MissionTime
		{
			get { return definition.u08123kp; }
		}

		/// <summary>Empty weight (kg), with the fixed equipment.</summary>
		public double EmptyWeight()
		{
			return definition.y5s49m70();
		}

		/// <summary>The gun types.</summary>
		public int getNumberOfGuns()
		{
			return definition.i1m301k3();
		}

		/// <summary>The store stations.</summary>
		public int getNumberOfHardpoints()
		{
			return definition.sed11931();
		}
	}
}
