global using MissileData = ValleRa.MissileDefinition;

namespace ValleRa
{
	/// <summary>
	/// MissileData is MissileDefinition: these are its members under the names of the AiRole classes, which
	/// RadarMissileEvasion reads under the obfuscated names.
	/// </summary>
	public partial class MissileDefinition
	{
		/// <summary>u7tn7hub: the launcher's load factor above which a launch is wasted, g.</summary>
		public double maxTargetG { get { return u7tn7hub; } }

		/// <summary>p5rgch59: reliability, %.</summary>
		public int hitChance { get { return p5rgch59; } }

		/// <summary>vs5y65yi: guidance start delay and lock time, s.</summary>
		public double reloadTime { get { return vs5y65yi; } }

		/// <summary>b89el98z: maximum range, m.</summary>
		public double maxRange { get { return b89el98z; } }
	}
}
