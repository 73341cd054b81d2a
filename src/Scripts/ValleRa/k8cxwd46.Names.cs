using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// EnemyNations (k8cxwd46.cs) under the names its callers use: the campaign's enemy nations for the
	/// player's aircraft in a year.
	/// </summary>
	public static class k8cxwd46
	{
		public static List<k3xs0is5.vw7djewh> fz8g4wf0(liqp5wia aircraft, int year)
		{
			return EnemyNations.GetEnemyNations(aircraft, year);
		}
	}
}
