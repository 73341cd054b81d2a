/*
 * Defines one GroundObjectData subclass per ground unit type. Each parameterless constructor runs
 * base() first and then overwrites inherited fields. The values cover identity (model and display
 * names, nation, service years, skill, class), weapon envelope (fire, detect and target ranges and
 * altitude), turret and launcher angles, and fixed 3D points for muzzles, launch rails, view and
 * station. Some units refer to others by string through linkedActorName and
 * associatedStationRadar, which hold model names; "StraightFlush" is one such name and is defined
 * here. No class adds members or overrides anything, so all behaviour comes from GroundObjectData
 * reading these fields.
 */
using System;

namespace ValleRa
{
   /// <summary>
   /// Gun-armed unit. It names its round through missileType and places shots through
   /// gunMuzzlePoints, where the launcher classes below use loadedMissileType and
   /// fixedLaunchPoints. Its detectRange of 1400 is 450 more than its fireRange of 950.
   /// </summary>
   public class GroundObjectData_M55_Quad : GroundObjectData
   {
      public GroundObjectData_M55_Quad()
         : base()
      {
         modelName = "M55_Quad";
         displayName = "M55 AAA";
         nationality = NationData.Nation.USAF;
         yearIntroduced = 1945;
         yearRetired = 1970;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.AAA;
         fireRange = 950;
         detectRange = 1400;
         gunnerElevation = 60;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 60;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         missileType = "50CAL_M2";
         // The array length must match the indices filled below. Adding a muzzle without growing
         // the array throws IndexOutOfRangeException. The points come in x-mirrored pairs: 0 and 1
         // at ±0.520 on the upper row, 2 and 3 at ±0.590 on the lower row.
         gunMuzzlePoints = new Math.Vector3D[4];
         gunMuzzlePoints[0] = new Math.Vector3D(-0.520, 1.050, 1.360);
         gunMuzzlePoints[1] = new Math.Vector3D(0.520, 1.050, 1.360);
         gunMuzzlePoints[2] = new Math.Vector3D(-0.590, 0.790, 1.040);
         gunMuzzlePoints[3] = new Math.Vector3D(0.590, 0.790, 1.040);
         viewPosition = new Math.Vector3D(0, 0.000, 0.340);
         stationPosition = new Math.Vector3D(0.080, -0.210, 1.140);
         // Called after every assignment above, so anything it derives from the fields reads this
         // constructor's final values rather than the base defaults.
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Vehicle entry. It sets stationCount, fireRange and turret angles but no target envelope,
   /// weapon station or missile fields, so those keep whatever the base constructor leaves.
   /// </summary>
   public class GroundObjectData_M60 : GroundObjectData
   {
      public GroundObjectData_M60()
         : base()
      {
         modelName = "M60";
         displayName = "M60 Patton Tank";
         nationality = NationData.Nation.USMC;
         yearIntroduced = 1960;
         yearRetired = 1991;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         // The tanks in this file use 2 stations; PT-76 uses 1.
         stationCount = 2;
         fireRange = 47600;
         gunnerElevation = 4;
         gunnerRotation = 19;
         // Negative here (-9). The SAM launchers use 0, and among gun units only ZPU-2 goes below
         // zero.
         gunnerDepression = -9;
         maxGunnerRotation = 0;
         maxGunnerDepression = 24;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.000, 0.569, 2.173);
         stationPosition = new Math.Vector3D(0.000, 1.509, 2.076);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// First of three MIM-23 launcher classes. It sets no linkedActorName; the B and C classes point
   /// back to this one with "MIM-23L", which is this class's modelName.
   /// </summary>
   public class GroundObjectData_MIM_23L : GroundObjectData
   {
      public GroundObjectData_MIM_23L()
         : base()
      {
         modelName = "MIM-23L";
         displayName = "MIM-23A SAM Launcher";
         nationality = NationData.Nation.USAF;
         yearIntroduced = 1960;
         yearRetired = 1977;
         skillLevel = 2;
         groundObjectClass = GroundObjectClass.SAM;
         fireRange = 3600;
         // The target envelope runs from minTargetRange 2000 to maxTargetRange 25000 with a
         // ceiling of maxTargetAltitude 11000. fireRange (3600) is set apart from it and holds the
         // same value on every SAM launcher except the SA-8 pair.
         maxTargetRange = 25000;
         minTargetRange = 2000;
         maxTargetAltitude = 11000;
         gunnerElevation = 10;
         gunnerRotation = 35;
         gunnerDepression = 0;
         maxGunnerRotation = 10;
         maxGunnerDepression = 12;
         // Launcher elevation limits are symmetric about zero (±60). The C variant narrows them to
         // ±45.
         maxElevation = 60;
         minElevation = -60;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         // Reload time, magazine size of 5 and the round's name. All three MIM-23 classes share
         // the magazine size; only the reload time and round name change between them.
         maxManualReloadTime = 30;
         maxLoadedMissiles = 5;
         loadedMissileType = "MIM-23A";
         // Three rails: an outer pair mirrored at x ±0.830 and z 2.239, and a centre rail further
         // forward at z 2.487. The B and C classes copy these points exactly.
         fixedLaunchPoints = new Math.Vector3D[3];
         fixedLaunchPoints[0] = new Math.Vector3D(-0.830, 0.467, 2.239);
         fixedLaunchPoints[1] = new Math.Vector3D(0.000, 0.467, 2.487);
         fixedLaunchPoints[2] = new Math.Vector3D(0.830, 0.467, 2.239);
         viewPosition = new Math.Vector3D(0.000, 0.000, 1.181);
         stationPosition = new Math.Vector3D(0.000, -0.576, 2.027);
         // Holds a radar's model name, not an object reference. The B and C variants use their own
         // suffixed names, so each launcher generation pairs with its own radar entry.
         associatedStationRadar = "HAWK_Radar";
         // At most 3 engagements, a link range of 200 and a reload cost of 2. The MIM-23 and SA-2
         // classes reuse the link range and cost unchanged.
         maxSimultaneousEngagements = 3;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 12;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Same geometry and angles as MIM_23L. It differs in service years, skill 3, the link back to
   /// "MIM-23L", a 1500 to 40000 range with 18000 altitude, a 25 reload time, its round and radar
   /// names, and loadingAmmoElevation 15.
   /// </summary>
   public class GroundObjectData_MIM_23LB : GroundObjectData
   {
      public GroundObjectData_MIM_23LB()
         : base()
      {
         modelName = "MIM-23LB";
         displayName = "MIM-23B SAM Launcher";
         nationality = NationData.Nation.USAF;
         yearIntroduced = 1972;
         yearRetired = 1984;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "MIM-23L";
         fireRange = 3600;
         maxTargetRange = 40000;
         minTargetRange = 1500;
         maxTargetAltitude = 18000;
         gunnerElevation = 10;
         gunnerRotation = 35;
         gunnerDepression = 0;
         maxGunnerRotation = 10;
         maxGunnerDepression = 12;
         maxElevation = 60;
         minElevation = -60;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 25;
         maxLoadedMissiles = 5;
         loadedMissileType = "MIM-23B";
         fixedLaunchPoints = new Math.Vector3D[3];
         fixedLaunchPoints[0] = new Math.Vector3D(-0.830, 0.467, 2.239);
         fixedLaunchPoints[1] = new Math.Vector3D(0.000, 0.467, 2.487);
         fixedLaunchPoints[2] = new Math.Vector3D(0.830, 0.467, 2.239);
         viewPosition = new Math.Vector3D(0.000, 0.000, 1.181);
         stationPosition = new Math.Vector3D(0.000, -0.576, 2.027);
         associatedStationRadar = "HAWK_RadarB";
         maxSimultaneousEngagements = 3;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Matches MIM_23LB except for service years, launcher elevation narrowed to ±45, reload time
   /// 15, its own round and radar names, and 4 simultaneous engagements instead of 3.
   /// </summary>
   public class GroundObjectData_MIM_23LC : GroundObjectData
   {
      public GroundObjectData_MIM_23LC()
         : base()
      {
         modelName = "MIM-23LC";
         displayName = "MIM-23C SAM Launcher";
         nationality = NationData.Nation.USAF;
         yearIntroduced = 1982;
         yearRetired = 2050;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "MIM-23L";
         fireRange = 3600;
         maxTargetRange = 40000;
         minTargetRange = 1500;
         maxTargetAltitude = 18000;
         gunnerElevation = 10;
         gunnerRotation = 35;
         gunnerDepression = 0;
         maxGunnerRotation = 10;
         maxGunnerDepression = 12;
         maxElevation = 45;
         minElevation = -45;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 15;
         maxLoadedMissiles = 5;
         loadedMissileType = "MIM-23C";
         fixedLaunchPoints = new Math.Vector3D[3];
         fixedLaunchPoints[0] = new Math.Vector3D(-0.830, 0.467, 2.239);
         fixedLaunchPoints[1] = new Math.Vector3D(0.000, 0.467, 2.487);
         fixedLaunchPoints[2] = new Math.Vector3D(0.830, 0.467, 2.239);
         viewPosition = new Math.Vector3D(0.000, 0.000, 1.181);
         stationPosition = new Math.Vector3D(0.000, -0.576, 2.027);
         associatedStationRadar = "HAWK_RadarC";
         maxSimultaneousEngagements = 4;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// The only vehicle here with a single station. Its fireRange of 14000 is the lowest of the tank
   /// entries.
   /// </summary>
   public class GroundObjectData_PT_76 : GroundObjectData
   {
      public GroundObjectData_PT_76()
         : base()
      {
         modelName = "PT-76";
         displayName = "PT-76 Light Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1952;
         yearRetired = 1970;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 1;
         fireRange = 14000;
         gunnerElevation = 16;
         gunnerRotation = 20;
         gunnerDepression = -9;
         maxGunnerRotation = 0;
         maxGunnerDepression = 24;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.017, 0.879, 1.574);
         stationPosition = new Math.Vector3D(0.017, 1.774, 1.883);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Base entry of the four SA-2 launcher classes; the C, E and F classes name "SA-2L" in
   /// linkedActorName. It has one rail, a viewPosition at the origin, and 6 simultaneous
   /// engagements, the highest count in this file.
   /// </summary>
   public class GroundObjectData_SA_2L : GroundObjectData
   {
      public GroundObjectData_SA_2L()
         : base()
      {
         modelName = "SA-2L";
         displayName = "SA-2B SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1959;
         yearRetired = 1962;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         fireRange = 3600;
         maxTargetRange = 34000;
         minTargetRange = 10000;
         maxTargetAltitude = 30000;
         gunnerElevation = 10;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 12;
         maxElevation = 30;
         minElevation = -30;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 30;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-2B";
         // A single launch point, high on y (3.950), unlike the multi-rail launchers.
         fixedLaunchPoints = new Math.Vector3D[1];
         fixedLaunchPoints[0] = new Math.Vector3D(0.000, 3.950, 2.060);
         viewPosition = new Math.Vector3D(0.000, 0.000, 0.000);
         stationPosition = new Math.Vector3D(0.000, -1.600, 1.400);
         associatedStationRadar = "FanSong";
         maxSimultaneousEngagements = 6;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Identical to SA_2L in geometry and angles. It changes service years, adds the link to
   /// "SA-2L", widens the range to 9000 to 43000, and names its own round and radar.
   /// </summary>
   public class GroundObjectData_SA_2LC : GroundObjectData
   {
      public GroundObjectData_SA_2LC()
         : base()
      {
         modelName = "SA-2LC";
         displayName = "SA-2C SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1961;
         yearRetired = 1966;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "SA-2L";
         fireRange = 3600;
         maxTargetRange = 43000;
         minTargetRange = 9000;
         maxTargetAltitude = 30000;
         gunnerElevation = 10;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 12;
         maxElevation = 30;
         minElevation = -30;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 30;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-2C";
         fixedLaunchPoints = new Math.Vector3D[1];
         fixedLaunchPoints[0] = new Math.Vector3D(0.000, 3.950, 2.060);
         viewPosition = new Math.Vector3D(0.000, 0.000, 0.000);
         stationPosition = new Math.Vector3D(0.000, -1.600, 1.400);
         associatedStationRadar = "FanSongC";
         maxSimultaneousEngagements = 6;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Extends the range to 6000 to 55000 but lowers maxTargetAltitude from 30000 to 25000.
   /// Otherwise it only changes years, link, round and radar names.
   /// </summary>
   public class GroundObjectData_SA_2LE : GroundObjectData
   {
      public GroundObjectData_SA_2LE()
         : base()
      {
         modelName = "SA-2LE";
         displayName = "SA-2E SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1965;
         yearRetired = 1969;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "SA-2L";
         fireRange = 3600;
         maxTargetRange = 55000;
         minTargetRange = 6000;
         maxTargetAltitude = 25000;
         gunnerElevation = 10;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 12;
         maxElevation = 30;
         minElevation = -30;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 30;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-2E";
         fixedLaunchPoints = new Math.Vector3D[1];
         fixedLaunchPoints[0] = new Math.Vector3D(0.000, 3.950, 2.060);
         viewPosition = new Math.Vector3D(0.000, 0.000, 0.000);
         stationPosition = new Math.Vector3D(0.000, -1.600, 1.400);
         associatedStationRadar = "FanSongE";
         maxSimultaneousEngagements = 6;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Same envelope as SA_2LE. It differs only in service years, a reload time of 25 instead of 30,
   /// and its round and radar names.
   /// </summary>
   public class GroundObjectData_SA_2LF : GroundObjectData
   {
      public GroundObjectData_SA_2LF()
         : base()
      {
         modelName = "SA-2LF";
         displayName = "SA-2F SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1968;
         yearRetired = 1979;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "SA-2L";
         fireRange = 3600;
         maxTargetRange = 55000;
         minTargetRange = 6000;
         maxTargetAltitude = 25000;
         gunnerElevation = 10;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 12;
         maxElevation = 30;
         minElevation = -30;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 25;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-2F";
         fixedLaunchPoints = new Math.Vector3D[1];
         fixedLaunchPoints[0] = new Math.Vector3D(0.000, 3.950, 2.060);
         viewPosition = new Math.Vector3D(0.000, 0.000, 0.000);
         stationPosition = new Math.Vector3D(0.000, -1.600, 1.400);
         associatedStationRadar = "FanSongF";
         maxSimultaneousEngagements = 6;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 15;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Three rails at a shared height (y 1.900) and depth (z 2.270). Its associatedStationRadar,
   /// "StraightFlush", is the modelName of a class in this file.
   /// </summary>
   public class GroundObjectData_SA_6L : GroundObjectData
   {
      public GroundObjectData_SA_6L()
         : base()
      {
         modelName = "SA-6L";
         displayName = "SA-6 SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1966;
         yearRetired = 2020;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         fireRange = 3600;
         maxTargetRange = 24000;
         minTargetRange = 3000;
         maxTargetAltitude = 14000;
         gunnerElevation = 10;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 30;
         maxGunnerDepression = 15;
         maxElevation = 45;
         minElevation = -45;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 20;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-6";
         fixedLaunchPoints = new Math.Vector3D[3];
         fixedLaunchPoints[0] = new Math.Vector3D(-0.730, 1.900, 2.270);
         fixedLaunchPoints[1] = new Math.Vector3D(0.000, 1.900, 2.270);
         fixedLaunchPoints[2] = new Math.Vector3D(0.770, 1.900, 2.270);
         viewPosition = new Math.Vector3D(0.000, 0.650, 1.680);
         stationPosition = new Math.Vector3D(0.000, -0.480, 1.790);
         associatedStationRadar = "StraightFlush";
         maxSimultaneousEngagements = 4;
         radarLinkRange = 200;
         reloadEngagementCost = 2;
         loadingAmmoElevation = 12;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Self-contained launcher. It sets pacLoadMachine, derives its own searchRadarRange and leaves
   /// associatedStationRadar null. Its linkedActorName points forward to "SA-8LB", while the MIM-23
   /// and SA-2 chains point back to their first class.
   /// </summary>
   public class GroundObjectData_SA_8L : GroundObjectData
   {
      public GroundObjectData_SA_8L()
         : base()
      {
         modelName = "SA-8L";
         displayName = "SA-8 SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1972;
         yearRetired = 1982;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.SAM;
         linkedActorName = "SA-8LB";
         // fireRange 19000 here is larger than maxTargetRange 9000, unlike the other launchers,
         // whose fireRange is 3600.
         fireRange = 19000;
         maxTargetRange = 9000;
         minTargetRange = 2000;
         maxTargetAltitude = 5000;
         gunnerElevation = 12;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 26;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 15;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-8";
         // Four rails on one plane (y -0.61, z 3.63), mirrored at x ±1.18 and ±0.74.
         fixedLaunchPoints = new Math.Vector3D[4];
         fixedLaunchPoints[0] = new Math.Vector3D(-1.18, -0.61, 3.63);
         fixedLaunchPoints[1] = new Math.Vector3D(1.18, -0.61, 3.63);
         fixedLaunchPoints[2] = new Math.Vector3D(-0.74, -0.61, 3.63);
         fixedLaunchPoints[3] = new Math.Vector3D(0.74, -0.61, 3.63);
         pacLoadMachine = true;
         viewPosition = new Math.Vector3D(0.000, -0.110, 3.13);
         stationPosition = new Math.Vector3D(0.000, -0.620, 3.38);
         // Derived from maxTargetRange, so it must stay below that assignment. Here it gives 9000
         // × 1.20 = 10800. Placed above, it would scale whatever base value the field held.
         searchRadarRange = (maxTargetRange*1.20);
         // Set to null explicitly instead of a radar model name.
         associatedStationRadar = null;
         maxSimultaneousEngagements = 2;
         // Link range 100 is half the 200 used by the other launchers, and the reload cost drops
         // to 1.
         radarLinkRange = 100;
         reloadEngagementCost = 1;
         loadingAmmoElevation = 8;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Later variant of SA_8L. It sets no linkedActorName of its own, has a longer range (1500 to
   /// 15000), a higher ceiling of 12000, skill 4 and a 10 reload time.
   /// </summary>
   public class GroundObjectData_SA_8LB : GroundObjectData
   {
      public GroundObjectData_SA_8LB()
         : base()
      {
         modelName = "SA-8LB";
         displayName = "SA-8B SAM Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1980;
         yearRetired = 2050;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.SAM;
         fireRange = 19000;
         maxTargetRange = 15000;
         minTargetRange = 1500;
         maxTargetAltitude = 12000;
         gunnerElevation = 12;
         gunnerRotation = 80;
         gunnerDepression = 0;
         maxGunnerRotation = 26;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         maxManualReloadTime = 10;
         maxLoadedMissiles = 5;
         loadedMissileType = "SA-8B";
         // Six rails on the same plane as SA_8L, mirrored at x ±1.23, ±0.89 and ±0.55, so
         // neighbouring rails on each side sit 0.34 apart.
         fixedLaunchPoints = new Math.Vector3D[6];
         fixedLaunchPoints[0] = new Math.Vector3D(-1.23, -0.61, 3.63);
         fixedLaunchPoints[1] = new Math.Vector3D(1.23, -0.61, 3.63);
         fixedLaunchPoints[2] = new Math.Vector3D(-0.89, -0.61, 3.63);
         fixedLaunchPoints[3] = new Math.Vector3D(0.89, -0.61, 3.63);
         fixedLaunchPoints[4] = new Math.Vector3D(-0.55, -0.61, 3.63);
         fixedLaunchPoints[5] = new Math.Vector3D(0.55, -0.61, 3.63);
         pacLoadMachine = true;
         viewPosition = new Math.Vector3D(0.000, -0.110, 3.13);
         stationPosition = new Math.Vector3D(0.000, -0.620, 3.38);
         // Same formula as SA_8L: 15000 × 1.20 = 18000.
         searchRadarRange = (maxTargetRange*1.20);
         associatedStationRadar = null;
         maxSimultaneousEngagements = 2;
         radarLinkRange = 100;
         reloadEngagementCost = 1;
         loadingAmmoElevation = 8;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Sets only identity fields, class and fireRange 36000. Angles, positions and every other field
   /// keep their base-constructor values, and UpdateSplashRadius is not called.
   /// </summary>
   public class GroundObjectData_Scud_B : GroundObjectData
   {
      public GroundObjectData_Scud_B()
         : base()
      {
         modelName = "Scud-B";
         displayName = "SCUD-B Launcher";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1965;
         yearRetired = 1980;
         skillLevel = 1;
         groundObjectClass = GroundObjectClass.Vehicle;
         fireRange = 36000;
      }
   }

   /// <summary>
   /// Radar-class entry. It has no target envelope or launcher fields; its gunner limits allow a
   /// depression of 90 with no extra rotation.
   /// </summary>
   public class GroundObjectData_StraightFlush : GroundObjectData
   {
      public GroundObjectData_StraightFlush()
         : base()
      {
         modelName = "StraightFlush";
         displayName = "Straight Flush Radar";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1966;
         yearRetired = 2020;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.Radar;
         fireRange = 36000;
         gunnerElevation = 40;
         gunnerRotation = 90;
         gunnerDepression = 0;
         maxGunnerRotation = 0;
         maxGunnerDepression = 90;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.002, 0.440, 1.790);
         stationPosition = new Math.Vector3D(0.017, 0.195, 3.010);
         // A literal, not a derived value. It equals SA_6L's maxTargetRange of 24000 times the
         // 1.20 factor the SA-8 classes use, but changing that range will not update it.
         searchRadarRange = 28800;
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Two-station tank with maxGunnerRotation 0 and a negative gunnerDepression (-4), the same
   /// pattern as the other tank classes below.
   /// </summary>
   public class GroundObjectData_T_34_85 : GroundObjectData
   {
      public GroundObjectData_T_34_85()
         : base()
      {
         modelName = "T-34-85";
         displayName = "T-34/85 Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1945;
         yearRetired = 1958;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 2;
         fireRange = 34400;
         gunnerElevation = 10;
         gunnerRotation = 17;
         gunnerDepression = -4;
         maxGunnerRotation = 0;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.014, 0.548, 2.370);
         stationPosition = new Math.Vector3D(0.112, 1.692, 2.082);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Shares viewPosition and stationPosition exactly with T_55. Only its years, display name,
   /// fireRange 35500 and gunnerRotation 21 differ from that class's settings.
   /// </summary>
   public class GroundObjectData_T_54 : GroundObjectData
   {
      public GroundObjectData_T_54()
         : base()
      {
         modelName = "T-54";
         displayName = "T-54A Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1955;
         yearRetired = 1980;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 2;
         fireRange = 35500;
         gunnerElevation = 10;
         gunnerRotation = 21;
         gunnerDepression = -4;
         maxGunnerRotation = 0;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.000, -0.104, 1.500);
         stationPosition = new Math.Vector3D(0.000, 1.039, 1.819);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Same positions as T_54, with gunnerRotation 17 and fireRange 36000.
   /// </summary>
   public class GroundObjectData_T_55 : GroundObjectData
   {
      public GroundObjectData_T_55()
         : base()
      {
         modelName = "T-55";
         displayName = "T-55A(M) Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1963;
         yearRetired = 1980;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 2;
         fireRange = 36000;
         UpdateSplashRadius();
         gunnerElevation = 10;
         gunnerRotation = 17;
         gunnerDepression = -4;
         maxGunnerRotation = 0;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.000, -0.104, 1.500);
         stationPosition = new Math.Vector3D(0.000, 1.039, 1.819);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Keeps the T_54/T_55 viewPosition; its station z is 1.803 instead of 1.819, and its depression
   /// limits are -3 and 16.
   /// </summary>
   public class GroundObjectData_T_62 : GroundObjectData
   {
      public GroundObjectData_T_62()
         : base()
      {
         modelName = "T-62";
         displayName = "T-62A Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1965;
         yearRetired = 1991;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 2;
         fireRange = 40000;
         gunnerElevation = 10;
         gunnerRotation = 17;
         gunnerDepression = -3;
         maxGunnerRotation = 0;
         maxGunnerDepression = 16;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(0.000, -0.104, 1.500);
         stationPosition = new Math.Vector3D(0.000, 1.039, 1.803);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Two-station tank with its own view and station offsets, both slightly left of centre on x,
   /// and the largest fireRange of the Soviet tanks (41000).
   /// </summary>
   public class GroundObjectData_T_72 : GroundObjectData
   {
      public GroundObjectData_T_72()
         : base()
      {
         modelName = "T-72";
         displayName = "T-72A Tank";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1978;
         yearRetired = 2020;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         stationCount = 2;
         fireRange = 41000;
         gunnerElevation = 10;
         gunnerRotation = 14;
         gunnerDepression = -5;
         maxGunnerRotation = 0;
         maxGunnerDepression = 15;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         viewPosition = new Math.Vector3D(-0.014, -0.209, 1.919);
         stationPosition = new Math.Vector3D(-0.028, 1.078, 1.753);
         UpdateSplashRadius();
      }
   }

   /// <summary>
   /// Like Scud_B, it sets only identity, class and fireRange (5580) and leaves all geometry and
   /// derived values to the base constructor.
   /// </summary>
   public class GroundObjectData_ZIL_157 : GroundObjectData
   {
      public GroundObjectData_ZIL_157()
         : base()
      {
         modelName = "ZIL-157";
         displayName = "ZIL-157 Truck";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1947;
         yearRetired = 1980;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.Vehicle;
         fireRange = 5580;
      }
   }

   /// <summary>
   /// Identical to ZIL_157 apart from the model and display names and skill 3 instead of 4.
   /// </summary>
   public class GroundObjectData_ZIL_157Fuel : GroundObjectData
   {
      public GroundObjectData_ZIL_157Fuel()
         : base()
      {
         modelName = "ZIL-157Fuel";
         displayName = "ZIL-157 Fuel Truck";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1947;
         yearRetired = 1980;
         skillLevel = 3;
         groundObjectClass = GroundObjectClass.Vehicle;
         fireRange = 5580;
      }
   }

   /// <summary>
   /// Two-muzzle gun unit. It allows gunnerDepression down to -10, detects at 1600 and fires at
   /// 950, like M55_Quad, and names its round "14MM_KPV".
   /// </summary>
   public class GroundObjectData_ZPU_2 : GroundObjectData
   {
      public GroundObjectData_ZPU_2()
         : base()
      {
         modelName = "ZPU-2";
         displayName = "ZPU-2 AAA";
         nationality = NationData.Nation.SOVIET;
         yearIntroduced = 1945;
         yearRetired = 1965;
         skillLevel = 4;
         groundObjectClass = GroundObjectClass.AAA;
         fireRange = 950;
         detectRange = 1600;
         gunnerElevation = 30;
         gunnerRotation = 85;
         gunnerDepression = -10;
         maxGunnerRotation = 30;
         maxGunnerDepression = 30;
         maxElevation = 0;
         minElevation = 0;
         elevationOffset = 0;
         weaponStationIndex = 0;
         weaponChannel = 0;
         missileType = "14MM_KPV";
         // Two muzzles mirrored at x ±0.1 at the same height and depth. As with M55_Quad, the
         // array length must match the filled indices.
         gunMuzzlePoints = new Math.Vector3D[2];
         gunMuzzlePoints[0] = new Math.Vector3D(-0.1, 1.69, 1.05);
         gunMuzzlePoints[1] = new Math.Vector3D(0.1, 1.69, 1.05);
         viewPosition = new Math.Vector3D(0.000, 0.000, 0.210);
         stationPosition = new Math.Vector3D(0.000, 0.010, 1.010);
         UpdateSplashRadius();
      }
   }
}
