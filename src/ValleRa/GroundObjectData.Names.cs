/*
 * Gives GroundObjectData the ArmorLevel field, three enums that relabel GroundObjectClass values,
 * and four sets of pass-through properties, each reading and writing a backing field with no
 * copying, conversion or range check beyond the enum casts. Because several aliases share one
 * field, the last write under any name wins and every other alias of that field reads the same
 * value back. The type and Role properties cast between their own enum and GroundObjectClass in
 * both directions, keeping the number unchanged. CalcBoundary, UpdateSplashRadius and FinishSetup
 * are three names for one step, Initialize, so a definition in any vocabulary ends the same way.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// GroundObjectData under the other names its definitions and callers use. The definitions were
	/// written in four vocabularies of one schema, in the same field order and with matching values
	/// (the readable names are partly misnomers: "hp", "fireRange" and "Mass" all carry the mass,
	/// the turret rates and limits go by elevation, radius and armour names). Every name hands on to
	/// the one field the fire control and the catalogue read.
	/// </summary>
	public partial class GroundObjectData
	{
		/// <summary>
		/// armour class 0 (soft), 1 (light) or 2 (heavy): the kill chance of gun rounds and the
		/// target choice by difficulty go by it
		/// </summary>
		public int ArmorLevel;

		/// <summary>
		/// the kinds of unit that a mission asks the catalogue for
		/// </summary>
		public enum qd4u84z2
		{
			/// <summary>
			/// Each member takes the value of a GroundObjectClass member, so a cast between this
			/// enum and GroundObjectClass keeps the number; of the three enums, only this one names
			/// MissileSite.
			/// </summary>
			uesdm831 = GroundObjectClass.Vehicle,
			pq0086i5 = GroundObjectClass.AntiAircraftGun,
			f35kgs41 = GroundObjectClass.MissileSite
		}

		/// <summary>
		/// GroundObjectClass under the names of the 1959 definitions
		/// </summary>
		public enum ObjectType
		{
			VEHICLE = GroundObjectClass.Vehicle,
			AAA = GroundObjectClass.AntiAircraftGun,
			/// <summary>
			/// RADAR carries GroundObjectClass.Other, so a radar set through type is stored as
			/// Other and reads back as Other through groundObjectClass.
			/// </summary>
			RADAR = GroundObjectClass.Other
		}

		/// <summary>
		/// GroundObjectClass under the names of the ground gun definitions
		/// </summary>
		public enum GunRole
		{
			/// <summary>
			/// AntiAircraft is the only member and the cast in Role does no check, so Role read on
			/// a unit of another class can yield a GunRole value with no name.
			/// </summary>
			AntiAircraft = GroundObjectClass.AntiAircraftGun
		}

		// ---- the names that GroundObject, the mission set-up and the target manager use ----

		public string d9h6l5d6 { get { return radarName; } set { radarName = value; } }
		/// <summary>
		/// t8v54ea1, guns, gunMuzzlePoints and MuzzlePositions all hand out and replace the same
		/// gunPositions array reference, so an element changed through one is seen through all
		/// four.
		/// </summary>
		public Vector3D[] t8v54ea1 { get { return gunPositions; } set { gunPositions = value; } }
		public GunData o39whu8y { get { return gun; } set { gun = value; } }
		public Vector3D[] a75jm9g9 { get { return launcherPositions; } set { launcherPositions = value; } }
		public MissileDefinition rh08t7y5 { get { return missile; } set { missile = value; } }
		/// <summary>
		/// ecx826y0 and pacLoadMachine are the only names in this file for isStatic; likewise
		/// d9h6l5d6 and associatedStationRadar share radarName.
		/// </summary>
		public bool ecx826y0 { get { return isStatic; } set { isStatic = value; } }
		public bool d5357806 { get { return hasWeaponPositions; } set { hasWeaponPositions = value; } }
		public double uhmo8b2d { get { return radarRange; } set { radarRange = value; } }
		public int jd601fvf { get { return crewCount; } set { crewCount = value; } }
		public double wx0zc9dc { get { return spotRange; } set { spotRange = value; } }

		// ---- the names of the 1959 definitions (Centurion5.cs ... M4A3E8.cs) ----

		public string sysname { get { return Name; } set { Name = value; } }
		/// <summary>
		/// Lower-case name writes DisplayName while sysname writes Name; name and the Name field
		/// differ by case alone, which C# keeps apart.
		/// </summary>
		public string name { get { return DisplayName; } set { DisplayName = value; } }
		public k3xs0is5.vw7djewh countries { get { return Nation; } set { Nation = value; } }
		public int year_op { get { return Year; } set { Year = value; } }
		public int year_ed { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int level { get { return Count; } set { Count = value; } }
		/// <summary>
		/// Converts through casts both ways; a stored class with no ObjectType member, such as
		/// MissileSite, can read back as an unnamed ObjectType value.
		/// </summary>
		public ObjectType type { get { return (ObjectType)objectClass; } set { objectClass = (GroundObjectClass)value; } }
		public string pic_name { get { return ModelName; } set { ModelName = value; } }
		/// <summary>
		/// num_targets and stationCount both store the armour class, so what they hold is what
		/// damage_class returns.
		/// </summary>
		public int num_targets { get { return ArmorLevel; } set { ArmorLevel = value; } }
		public double hp { get { return mass; } set { mass = value; } }
		public double cost { get { return gunRange; } set { gunRange = value; } }
		public double shell_life { get { return pitchRate; } set { pitchRate = value; } }
		public double reloadTime { get { return maxPitch; } set { maxPitch = value; } }
		public double min_elevation { get { return minPitch; } set { minPitch = value; } }
		public double max_elevation { get { return restPitch; } set { restPitch = value; } }
		/// <summary>
		/// The four radius names fill yawRate, maxYaw, minYaw and restYaw in that order; the
		/// support and gun vocabularies fill the same four slots from maxGunnerDepression and
		/// AimTolerance onward.
		/// </summary>
		public double miss_radius_90 { get { return yawRate; } set { yawRate = value; } }
		public double hv_radius_90 { get { return maxYaw; } set { maxYaw = value; } }
		public double tracer_radius { get { return minYaw; } set { minYaw = value; } }
		public double r76_radius { get { return restYaw; } set { restYaw = value; } }
		public int weaponType { get { return rangeErrorSteps; } set { rangeErrorSteps = value; } }
		public int damageType { get { return leadErrorSteps; } set { leadErrorSteps = value; } }
		public string shell { get { return gunName; } set { gunName = value; } }
		public Vector3D[] guns { get { return gunPositions; } set { gunPositions = value; } }
		public Vector3D gun_pos { get { return turretPivot; } set { turretPivot = value; } }
		public Vector3D cam_pos { get { return weaponPivot; } set { weaponPivot = value; } }
		/// <summary>
		/// detect_limit is one of four names for radarRange, with uhmo8b2d, searchRadarRange and
		/// DetectionRange.
		/// </summary>
		public double detect_limit { get { return radarRange; } set { radarRange = value; } }

		/// <summary>
		/// Like UpdateSplashRadius and FinishSetup, this only runs Initialize, so calling it before
		/// the fields are filled runs Initialize on their defaults.
		/// </summary>
		public void CalcBoundary()
		{
			Initialize();
		}

		// ---- the names of the support definitions (GroundObjectData_M55_ZPU_2.cs) ----

		public string modelName { get { return Name; } set { Name = value; } }
		public string displayName { get { return DisplayName; } set { DisplayName = value; } }
		public k3xs0is5.vw7djewh nationality { get { return Nation; } set { Nation = value; } }
		public int yearIntroduced { get { return Year; } set { Year = value; } }
		public int yearRetired { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int skillLevel { get { return Count; } set { Count = value; } }
		public GroundObjectClass groundObjectClass { get { return objectClass; } set { objectClass = value; } }
		public string linkedActorName { get { return ModelName; } set { ModelName = value; } }
		public int stationCount { get { return ArmorLevel; } set { ArmorLevel = value; } }
		public double fireRange { get { return mass; } set { mass = value; } }
		public double detectRange { get { return gunRange; } set { gunRange = value; } }
		public double gunnerElevation { get { return pitchRate; } set { pitchRate = value; } }
		public double gunnerRotation { get { return maxPitch; } set { maxPitch = value; } }
		public double gunnerDepression { get { return minPitch; } set { minPitch = value; } }
		public double maxGunnerRotation { get { return restPitch; } set { restPitch = value; } }
		public double maxGunnerDepression { get { return yawRate; } set { yawRate = value; } }
		public double maxElevation { get { return maxYaw; } set { maxYaw = value; } }
		public double minElevation { get { return minYaw; } set { minYaw = value; } }
		public double elevationOffset { get { return restYaw; } set { restYaw = value; } }
		public int weaponStationIndex { get { return rangeErrorSteps; } set { rangeErrorSteps = value; } }
		public int weaponChannel { get { return leadErrorSteps; } set { leadErrorSteps = value; } }
		public string missileType { get { return gunName; } set { gunName = value; } }
		public Vector3D[] gunMuzzlePoints { get { return gunPositions; } set { gunPositions = value; } }
		public Vector3D viewPosition { get { return turretPivot; } set { turretPivot = value; } }
		public Vector3D stationPosition { get { return weaponPivot; } set { weaponPivot = value; } }
		/// <summary>
		/// maxTargetRange, minTargetRange, maxTargetAltitude, maxManualReloadTime,
		/// maxLoadedMissiles, loadedMissileType, reloadEngagementCost and loadingAmmoElevation are
		/// the only names in this file for their eight backing fields, so only the support
		/// vocabulary can set them.
		/// </summary>
		public double maxTargetRange { get { return missileRange; } set { missileRange = value; } }
		public double minTargetRange { get { return missileMinRange; } set { missileMinRange = value; } }
		public double maxTargetAltitude { get { return maxTargetHeight; } set { maxTargetHeight = value; } }
		public double maxManualReloadTime { get { return launchInterval; } set { launchInterval = value; } }
		public double maxLoadedMissiles { get { return setupTime; } set { setupTime = value; } }
		public string loadedMissileType { get { return missileName; } set { missileName = value; } }
		public Vector3D[] fixedLaunchPoints { get { return launcherPositions; } set { launcherPositions = value; } }
		public bool pacLoadMachine { get { return isStatic; } set { isStatic = value; } }
		public double searchRadarRange { get { return radarRange; } set { radarRange = value; } }
		public string associatedStationRadar { get { return radarName; } set { radarName = value; } }
		public int maxSimultaneousEngagements { get { return crewCount; } set { crewCount = value; } }
		public double radarLinkRange { get { return spotRange; } set { spotRange = value; } }
		/// <summary>
		/// An int name for maxGuidedMissiles; maxLoadedMissiles, whatever its wording, writes the
		/// double setupTime instead.
		/// </summary>
		public int reloadEngagementCost { get { return maxGuidedMissiles; } set { maxGuidedMissiles = value; } }
		public double loadingAmmoElevation { get { return launchAngle; } set { launchAngle = value; } }

		public void UpdateSplashRadius()
		{
			Initialize();
		}

		// ---- the names of the ground gun definitions (_DataBase/Armament/Gun) and ArtilleryInfantryGun ----

		public string FullName { get { return DisplayName; } set { DisplayName = value; } }
		public k3xs0is5.vw7djewh Affiliation { get { return Nation; } set { Nation = value; } }
		public int ServiceStartYear { get { return Year; } set { Year = value; } }
		public int ServiceEndYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Category { get { return Count; } set { Count = value; } }
		public GunRole Role { get { return (GunRole)objectClass; } set { objectClass = (GroundObjectClass)value; } }
		public double Mass { get { return mass; } set { mass = value; } }
		public double EffectiveRange { get { return gunRange; } set { gunRange = value; } }
		public double TraverseRate { get { return pitchRate; } set { pitchRate = value; } }
		public double MaxElevation { get { return maxPitch; } set { maxPitch = value; } }
		public double MinElevation { get { return minPitch; } set { minPitch = value; } }
		public double ElevationRate { get { return restPitch; } set { restPitch = value; } }
		public double AimTolerance { get { return yawRate; } set { yawRate = value; } }
		public double ArmorFront { get { return maxYaw; } set { maxYaw = value; } }
		public double ArmorSide { get { return minYaw; } set { minYaw = value; } }
		public double ArmorRear { get { return restYaw; } set { restYaw = value; } }
		public int FiringGroupCount { get { return rangeErrorSteps; } set { rangeErrorSteps = value; } }
		/// <summary>
		/// CrewCount writes leadErrorSteps, not crewCount; the crewCount field is reached only
		/// through jd601fvf and maxSimultaneousEngagements.
		/// </summary>
		public int CrewCount { get { return leadErrorSteps; } set { leadErrorSteps = value; } }
		public string GunName { get { return gunName; } set { gunName = value; } }
		public Vector3D[] MuzzlePositions { get { return gunPositions; } set { gunPositions = value; } }
		public Vector3D[] EjectPositions { get { return launcherPositions; } set { launcherPositions = value; } }
		public Vector3D TurretPosition { get { return turretPivot; } set { turretPivot = value; } }
		public Vector3D GunPivotOffset { get { return weaponPivot; } set { weaponPivot = value; } }
		public double DetectionRange { get { return radarRange; } set { radarRange = value; } }
		/// <summary>
		/// Read-only here: hasWeaponPositions can be set through d5357806 but not through the gun
		/// vocabulary.
		/// </summary>
		public bool HasTurret { get { return hasWeaponPositions; } }

		/// <summary>
		/// Each GroundGun constructor ends with this call after writing Name.
		/// </summary>
		public void FinishSetup()
		{
			Initialize();
		}
	}
}
