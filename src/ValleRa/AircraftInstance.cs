namespace ValleRa
{
	/// <summary>
	/// An aircraft of the roster as the main menu reads it; each member reads the definition's field.
	/// </summary>
	public class AircraftInstance : UIYearData
	{
		public AircraftInstance(int index) : base(index)
		{
		}

		/// <summary>The definition's key.</summary>
		public string Name
		{
			get { return definition.w644g5m0; }
		}

		/// <summary>The definition whose model and textures it shows, null for its own.</summary>
		public string Skin
		{
			// AircraftSpawner loads by Name when this is null or empty.
			get { return definition.r976kzbt; }
		}

		public string DisplayName
		{
			get { return definition.wnm1rm5c; }
		}

		/// <summary>Wing span (m).</summary>
		public double WingSpan
		{
			get { return definition.z7q8kjgf; }
		}

		/// <summary>Length (m), as twice the radius that bounds the guns, stations and exhausts.</summary>
		public double Length
		{
			// A bounding radius of 7.5 gives 15 m; this is an estimate from the radius, not a
			// measured length.
			get { return 2.0 * definition.ea2zvv71; }
		}
	}
}
