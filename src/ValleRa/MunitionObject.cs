global using MunitionObject = ValleRa.WeaponData;

namespace ValleRa
{
	/// <summary>
	/// WeaponData (a Device) under the name the flight engine (FlightEngine.cs) gives what hit a unit: MunitionObject.
	/// </summary>
	public partial class WeaponData
	{
		/// <summary>
		/// a store (missile, rocket, bomb), not a gun round
		/// </summary>
		public bool isMissile
		{
			// Read-only here; this property only reports the flag held in WeaponData.
			get { return w74169oe; }
		}
	}
}
