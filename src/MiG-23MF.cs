/*
 * Export variant built on MiG23M_74. That constructor runs first, so these assignments override
 * it, including setting AllowSPO5RWR back to false, while the AA-8 hardpoint change is inherited.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23MF : MiG23M_74
{
	public MiG23MF()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23MF";
		DEV_LongName = "MiG-23MF 'Flogger-B'";
		ManufacturerNameInternal = Manufacturers.ManufacturerType.EGERMANY;

		DEV_Introduced = 1978;
		DEV_YearLastProduced = 1990;

		Maneuverability = 1;

		LateProduction = true;
		AllowSPO5RWR = false;
		Export = true;

		Description = "The MiG-23MF is an export version of the MiG-23M for Warsaw Pact countries.";
		#endregion
		#region Weapons
		RadarName = "RP-23E";
		#endregion
	}
}
