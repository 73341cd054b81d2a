global using GroundObj = ValleRa.GroundObjectData;

namespace ValleRa
{
	/// <summary>
	/// GroundObjectData under the name the flight engine (FlightEngine.cs) gives a ground unit's definition: GroundObj.
	/// </summary>
	public partial class GroundObjectData
	{
		/// <summary>
		/// the radius that bounds the unit, m (blast and hit tests)
		/// </summary>
		public double flightSize
		{
			// These four are read-only. The flight engine cannot change a definition through the
			// GroundObj names.
			get { return ea2zvv71; }
		}

		/// <summary>
		/// the armour class: 0 soft, 1 light, 2 heavy
		/// </summary>
		public int damage_class
		{
			// This reads the same field as ArmorLevel, num_targets and stationCount. A definition
			// that sets any of those changes this value too.
			get { return ArmorLevel; }
		}

		/// <summary>
		/// the prefab of the unit's model: its key
		/// </summary>
		public string prefab
		{
			get { return w644g5m0; }
		}

		/// <summary>
		/// the model to fall back to
		/// </summary>
		public string mdlName
		{
			get { return r976kzbt; }
		}
	}
}
