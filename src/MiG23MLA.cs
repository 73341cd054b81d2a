/*
 * Updated MiG23ML. The ML constructor runs its complete physics setup first, and this body then
 * changes the designation, avionics, radar, RWR display and second missile type. It keeps ML's six
 * hardpoint positions, since the capacities stay 4 + 2, and calls LoadSFM after all the changes.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23MLA : MiG23ML
{
	public MiG23MLA()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23MLA";
		DEV_LongName = "MiG-23MLA 'Flogger-G'";
		ManufacturerNameInternal = Manufacturers.ManufacturerType.SOVIET;

		DEV_Introduced = 1979;
		DEV_YearLastProduced = 1982;

		Maneuverability = 2;
		AvionicsQuality = 1.1;

		Description = "The MiG-23MLA is the MiG-23ML updated with better avionics.";
		#endregion
		#region Weapons
		HardpointList = new string[] { "AA-8", "AA-7C" };
		DEV_HardpointCapacities = new int[] { 4, 2 };
		#endregion
		#region Sensors
		RadarName = "RP-23MLA";
		RadarRange = 47000d;

		RwrType = 3;
		RwrDisplayPosition = new Vector3D(0.93, 0.3, 0.78);
		RwrDisplayRotation = new Vector3D(2.59, 0, 9.66);
		HasRwrDisplay = true;
		#endregion

		LoadSFM();
	}

	public MiG23MLA(bool loaded): this()
	{
		HasBeenLoaded = loaded;
	}
}
