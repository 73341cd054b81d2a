namespace ValleRa
{
	/// <summary>
	/// The weapon controls' base under the names the HUD_ controls (HUD_SeekerControl, HUD_CCIPControl) use.
	/// </summary>
	public partial class GameHUD_WeaponControl
	{
		/// <summary>p897176t: the station the control fires from.</summary>
		public WeaponOptions utilizedWeaponOptions
		{
			// Read-only view of p897176t, which only the constructor assigns.
			get { return p897176t; }
		}
	}
}
