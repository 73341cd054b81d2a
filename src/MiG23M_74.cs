/*
 * Later MiG23M variant that runs the full MiG23M setup, then changes the dates, the RWR permission
 * and the first station. It calls LoadSFM only once the new hardpoint geometry is in place.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23M_74 : MiG23M
{
	public MiG23M_74()
	{
		#region Basics
		name = "MiG-23M_74";

		DEV_Introduced = 1974;
		DEV_YearLastProduced = 1979;

		LateProduction = true;
		#endregion
		#region Sensors
		AllowSPO5RWR = true;
		#endregion
		#region Weapons
		// Edits in place the arrays built by the MiG23M constructor, giving {AA-8, AA-7A} with
		// capacities {4, 2}; the six positions and angles below match that total.
		HardpointList[0] = "AA-8";
		DEV_HardpointCapacities[0] = 4;

		FinalizedHardpointRadialDistance = new Vector3D[]
		{
			new Vector3D(-0.618, 1.544, -0.645),
			new Vector3D(0.618, 1.544, -0.645),

			new Vector3D(-0.452, 1.539, -0.958),
			new Vector3D(0.452, 1.539, -0.958),

			new Vector3D(-1.47, 0.24, -0.1),
			new Vector3D(1.47, 0.24, -0.1)
		};

		FinalizedGunDirectionAngles = new Angles3D[]
		{
			new Angles3D(0,-1,100),
			new Angles3D(0,-1,-100),

			new Angles3D(0,-1,10),
			new Angles3D(0,-1,-10),

			new Angles3D(0,-1,0),
			new Angles3D(0,-1,0)
		};
		#endregion

		LoadSFM();
	}
}
