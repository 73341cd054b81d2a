/*
 * Describes a ground object, with defaults for movement, armour, weapons, turret geometry and
 * radar that catalog subclasses overwrite. Subclasses assign angles in degrees and positions in
 * model coordinates. Initialize then converts these in place into radians, pivot-relative
 * positions and resolved gun and missile definitions. FieldPieceAI, AntiAircraftGunAI,
 * MissileSiteAI and SensorUtils read the results.
 */
using ValleRa.Math;

namespace ValleRa
{
    public partial class GroundObjectData : u1197ex3
    {
        public int modelIndex;
        public GroundObjectClass objectClass;
        public double maxSpeed = 20;
        public double cruiseSpeed;
        public double acceleration = 4;
        public double turnRate;
        public double frontArmor;
        public double sideArmor;
        public double mass = 14058.9;
        public double damageThreshold;
        public double explosionRadius;
        public string destroyedEffect = "VehicleDestroyed";
        public double gunRange;
        public double missileRange;
        public double missileMinRange;
        public double maxTargetHeight;
        public double pitchRate;
        public double maxPitch;
        public double minPitch;
        public double restPitch;
        public double yawRate;
        public double maxYaw;
        public double minYaw;
        public double restYaw;
        public int rangeErrorSteps;
        public int leadErrorSteps;
        public double launchInterval;
        public double setupTime;
        public string reloadModelName;
        public string missileName;
        public Vector3D[] launcherPositions;
        public bool isStatic;
        public string gunName;
        public Vector3D[] gunPositions;
        public Vector3D turretPivot;
        public Vector3D weaponPivot;
        /// <summary>
        /// Below this primary distance, GetGroundRadarFactor scales ground radar range down
        /// linearly.
        /// </summary>
        public double radarMinDistance = 100;
        public double radarRange;
        public string radarName;
        public double launchAngle;
        public int crewCount = 1;
        public double spotRange = 50.0;
        public bool hasWeaponPositions;
        public bool hasYawLimits;
        public GunData gun;
        public MissileDefinition missile;
        /// <summary>
        /// Initialize derives this from launchAngle. MissileSiteAI launches only when the aim
        /// direction's dot product with the j axis is at least this value.
        /// </summary>
        public double launchAngleCosine;
        /// <summary>
        /// MissileSiteAI launches only while state.cz9hs973 is below this.
        /// </summary>
        public int maxGuidedMissiles = 1;

        protected GroundObjectData() : base(u13v0x2a.m35o3k40)
        {
            ea2zvv71 = 10;
        }

        /// <summary>
        /// Converts in place, so it belongs after a subclass has set its fields, and only once. A
        /// second call would subtract the pivots and convert the angles again.
        /// </summary>
        public void Initialize()
        {
            if (launcherPositions != null)
            {
                hasWeaponPositions = true;
                for (int index = 0; index < launcherPositions.Length; index++)
                {
                    // Positions are offset before weaponPivot itself is made relative to
                    // turretPivot, so they use its model-space value.
                    launcherPositions[index] -= weaponPivot;
                }
            }
            if (gunPositions != null)
            {
                hasWeaponPositions = true;
                for (int index = 0; index < gunPositions.Length; index++)
                {
                    gunPositions[index] -= weaponPivot;
                }
            }
            weaponPivot -= turretPivot;
            pitchRate *= Math.Angle.deg2Rad;
            maxPitch *= Math.Angle.deg2Rad;
            minPitch *= Math.Angle.deg2Rad;
            restPitch *= Math.Angle.deg2Rad;
            yawRate *= Math.Angle.deg2Rad;
            maxYaw *= Math.Angle.deg2Rad;
            minYaw *= Math.Angle.deg2Rad;
            restYaw *= Math.Angle.deg2Rad;
            // Equal limits mean unbounded yaw. This is how 0 and 0 give a freely turning turret.
            hasYawLimits = minYaw != maxYaw;
            // A range that wraps through zero is unwrapped. For example, 300° to 60° becomes −60°
            // to 60°, in radians.
            if (hasYawLimits && minYaw > maxYaw)
            {
                minYaw -= Math.Angle.twoPi;
            }
            if (missileName != null)
            {
                missile = pca4l7h5.bd558g13(missileName);
            }
            if (gunName != null)
            {
                gun = a1s5q83q.tq60r113(gunName);
            }
            // launchAngle itself stays in degrees. Its default of 0 gives a cosine of 1.
            launchAngleCosine = System.Math.Cos(launchAngle * Math.Angle.deg2Rad);
        }

        public enum GroundObjectClass
        {
            Vehicle,
            AntiAircraftGun,
            MissileSite,
            Other,
            /// <summary>
            /// These aliases share values with the primary names, so AAA equals AntiAircraftGun.
            /// </summary>
            AAA = AntiAircraftGun,
            SAM = MissileSite,
            Radar = Other
        }
    }
}
