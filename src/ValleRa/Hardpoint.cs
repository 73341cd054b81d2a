global using Hardpoint = ValleRa.MissileDefinition;

namespace ValleRa
{
	/// <summary>
	/// Hardpoint is MissileDefinition: these are its members under the names of the
	/// HUD_ weapon controls.
	/// </summary>
	public partial class MissileDefinition
	{
		/// <summary>ou72643x: seeker slew speed.</summary>
		public double seekerSpeed { get { return ou72643x; } set { ou72643x = value; } }

		/// <summary>vs5y65yi: lock time, s.</summary>
		public double MRMDClockBoost { get { return vs5y65yi; } set { vs5y65yi = value; } }
	}
}
