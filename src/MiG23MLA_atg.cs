/*
 * Ground-attack variant of MiG23MLA, so the ML and MLA constructors both run before it. It reduces
 * the loadout to two AS-7M stations, sets the gun direction angles to null, enables two
 * Rocket_57mm pods of 16 rockets and calls LoadSFM after these overrides.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23MLA_atg : MiG23MLA
{
	public MiG23MLA_atg()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23MLA_atg";
		IsAirToAir = false;
		#endregion
		#region Weapons
		HardpointList = new string[] { "AS-7M" };
		DEV_HardpointCapacities = new int[] { 2 };

		FinalizedHardpointRadialDistance = new Vector3D[]
		{
			new Vector3D(-1.47, 0.13, 0.026000000000000023),
			new Vector3D(1.47, 0.13, 0.026000000000000023)
		};

		FinalizedGunDirectionAngles = null;

		//ROCKETS
		RocketPodEnabled = new bool[]
		{
			true,
			true
		};

		RocketPodPositions = new Vector3D[]
		{
			new Vector3D(-0.4, 1.31, -0.81),
			new Vector3D(0.4, 1.31, -0.81)
		};

		FinalizedRocketName = "Rocket_57mm";

		numberOfRocketsPerRack = 16;
		ROFROCKPOD = 276;

		LoadSFM();
		#endregion
	}
}
