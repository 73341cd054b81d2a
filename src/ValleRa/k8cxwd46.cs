using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// The enemy nations (EnemyNations, in EnemyNations.cs) under their obfuscated names.
	/// </summary>
	public class k8cxwd46
	{
		/// <summary>The nations that fly against the aircraft in the year.</summary>
		public static List<k3xs0is5.vw7djewh> fz8g4wf0(AircraftType aircraft, int year)
		{
			// The aircraft and the year are passed on unchanged, and the list comes back as
			// EnemyNations builds it.
			return EnemyNations.GetEnemyNations(aircraft, year);
		}
	}
}
