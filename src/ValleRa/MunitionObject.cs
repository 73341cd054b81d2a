global using MunitionObject = ValleRa.f13gimnr;

namespace ValleRa
{
	/// <summary>
	/// f13gimnr (Device, WeaponData) under the name the flight engine (FlightEngine.cs) gives what hit a unit: MunitionObject.
	/// </summary>
	public partial class f13gimnr
	{
		/// <summary>
		/// a store (missile, rocket, bomb), not a gun round
		/// </summary>
		public bool isMissile
		{
			get { return w74169oe; }
		}
	}
}
