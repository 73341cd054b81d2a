using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// Definition of a ground gun (AAA piece): service, turret limits, armour, the gun it
	/// fires (by its registry name) and where the muzzles sit. ObjectLibrary catalogues them.
	/// </summary>
	public class GroundGunData
	{
		public enum GunRole
		{
			AntiAircraft
		}

		public string Name;
		public string FullName;
		public k3xs0is5.vw7djewh Affiliation;
		public int ServiceStartYear;
		public int ServiceEndYear;
		public int Category;
		public GunRole Role;
		public int ArmorLevel;
		public double Mass;
		public double EffectiveRange;
		public double TraverseRate;
		public double MaxElevation;
		public double MinElevation;
		public double ElevationRate;
		public double AimTolerance;
		public double ArmorFront;
		public double ArmorSide;
		public double ArmorRear;
		public int FiringGroupCount;
		public int CrewCount;
		public string GunName;
		public Vector3D[] MuzzlePositions;
		public Vector3D[] EjectPositions;
		public Vector3D TurretPosition;
		public Vector3D GunPivotOffset;
		public double DetectionRange;
		public bool HasTurret;

		/// <summary>
		/// Called last by each definition: a gun with muzzle positions turns on a turret.
		/// </summary>
		public void FinishSetup()
		{
			HasTurret = MuzzlePositions != null;
		}
	}
}
