global using HardpointController = ValleRa.xsrd107f;

namespace ValleRa
{
	/// <summary>
	/// A store station under the name the flight HUD gives it (AircraftObject.hardpointControllers): HardpointController.
	/// </summary>
	public partial class StationStore
	{
		/// <summary>store: what the station carries.</summary>
		public WeaponData selectedSelectable
		{
			// Read-only, so the HUD can read the station's store but cannot replace it.
			get { return store; }
		}
	}
}
