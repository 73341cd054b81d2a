namespace ValleRa
{
	/// <summary>
	/// What the aircraft's definition says about its weapon buttons, as the flight HUD asks it.
	/// </summary>
	public class FlightRulesUtil
	{
		/// <summary>
		/// The aircraft's stations carry air-to-air missiles only: no rocket pods and no store of the ground-attack
		/// types (IsPassiveType, iw7rs9bm.r557r32x). The HUD then gives the stations air-to-air seekers.
		/// </summary>
		public static bool IsRackHpController(FlightRules Rules)
		{
			// Rocket pods decide the answer before any station is looked at.
			if (Rules.rocketController != null)
			{
				return false;
			}
			for (int i = 0; i < Rules.sed11931(); i++)
			{
				MissileDefinition store = Rules.j08bi981(i);
				// An empty (null) station is skipped and does not end the check.
				if (store != null && iw7rs9bm.r557r32x(store))
				{
					return false;
				}
			}
			// An aircraft with no stations also gives true.
			return true;
		}
	}
}
