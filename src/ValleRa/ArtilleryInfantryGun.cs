/*
 * Builds a turreted ground gun from a placed object instance and advances it each frame. The
 * constructor takes the instance's data and rigid body, places, orients and weights the body,
 * creates the turret, and adds a MuzzleLocator only when the data declares a turret. Update steps
 * the turret first, then recomputes the gun origin from the turret's new orientation, then copies
 * the turret's yaw and pitch into the shared GunState. MuzzleLocator turns the per-muzzle and
 * eject offsets in the gun data into world positions through the turret orientation and the body
 * transform.
 */
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
    public partial class ArtilleryInfantryGun
    {
        public readonly GunState State;
        public readonly GroundGunData Data;
        public readonly RigidBody Body;
        public readonly GunTurret Turret;
        public readonly MuzzleLocator Muzzle;

        //=====================================
        //      Constructor
        //=====================================
        public ArtilleryInfantryGun(GroundObjectInstance instance)
        {
            this.Data = instance.Data;
            this.Body = instance.Physics.Body;
            this.State = new GunState();
            // The turret must be assigned before the MuzzleLocator is built, because MuzzleLocator
            // stores gun.Turret in its own constructor; building the locator first would leave it
            // holding null.
            this.Turret = new GunTurret(this, instance);
            this.Body.position = instance.Placement.position;
            this.Body.SetAngles(instance.Placement.GetAngles());
            this.Body.SetMass(this.Data.Mass);
            // When HasTurret is false, Muzzle stays null and Update skips the muzzle step
            // entirely.
            if (this.Data.HasTurret)
            {
                this.Muzzle = new MuzzleLocator(this);
            }
        }

        public void Update(double deltaTime)
        {
            // A paused or destroyed gun does no work this frame, so State keeps the yaw and pitch
            // copied on the last active update.
            if (GameClock.IsPaused || this.State.IsDestroyed)
            {
                return;
            }
            if (this.Turret != null)
            {
                this.Turret.Update(deltaTime);
            }
            if (this.Muzzle != null)
            {
                // Runs after the turret update so the pivot rotation uses this frame's turret
                // orientation rather than the previous one.
                this.Muzzle.UpdatePosition();
            }
            if (this.Turret != null)
            {
                // Mirrors the turret angles into State after both updates, so readers of State see
                // the same orientation the muzzle positions were built from.
                this.State.Yaw = this.Turret.Angles.yaw;
                this.State.Pitch = this.Turret.Angles.pitch;
            }
        }
    }

    public partial class GunState
    {
        public bool IsDestroyed;
        public double Damage;
        public bool IsFiring;
        public double Yaw;
        public double Pitch;
        public bool HasTarget;
        public bool IsTracking;
        public bool IsReloading;
        public int Ammo;
        public bool IsHidden;
        public bool IsSuppressed;
    }

    public partial class MuzzleLocator
    {
        private GroundGunData data;
        private GunTurret turret;
        private RigidBody body;
        /// <summary>
        /// Gun origin in body coordinates, rebuilt by UpdatePosition; it holds its default value
        /// until the first call and is read by both world-position getters.
        /// </summary>
        private Vector3D gunOrigin;

        public MuzzleLocator(ArtilleryInfantryGun gun)
        {
            this.data = gun.Data;
            this.turret = gun.Turret;
            this.body = gun.Body;
        }

        /// <summary>
        /// Rotates the pivot offset about the vertical axis by the turret yaw and adds it to the
        /// turret position; with no turret the previous origin is kept.
        /// </summary>
        public void UpdatePosition()
        {
            if (this.turret != null)
            {
                this.gunOrigin = this.data.TurretPosition;
                // Yaw cosine and sine come from the turret orientation's i vector. With the ZSU-57
                // data at cosYaw 0 and sinYaw 1, pivot (0.08, 0.81, 2.11) gives x 0 + 0.81 = 0.81,
                // y 0.21 - 0.08 = 0.13, z 1.9 + 2.11 = 4.01, so the origin is (0.81, 0.13, 4.01).
                double cosYaw = this.turret.Orientation.i.x;
                double sinYaw = -this.turret.Orientation.i.y;
                this.gunOrigin.x += this.data.GunPivotOffset.x * cosYaw + this.data.GunPivotOffset.y * sinYaw;
                this.gunOrigin.y += -this.data.GunPivotOffset.x * sinYaw + this.data.GunPivotOffset.y * cosYaw;
                // The z offset is added unrotated because only yaw is applied to the pivot.
                this.gunOrigin.z += this.data.GunPivotOffset.z;
            }
        }

        /// <summary>
        /// Expects a non-null turret and an index inside MuzzlePositions. Uses the origin from the
        /// latest UpdatePosition, so call it after Update for current-frame positions; the offset
        /// is turned by the full turret orientation before the body maps it to world space.
        /// </summary>
        public Vector3D GetMuzzleWorldPosition(int index)
        {
            var vector3D = this.gunOrigin;
            vector3D += this.turret.Orientation * this.data.MuzzlePositions[index];
            return this.body.GetWorldPosition(vector3D);
        }

        /// <summary>
        /// Same path as GetMuzzleWorldPosition but with EjectPositions, so the same index and
        /// turret preconditions apply.
        /// </summary>
        public Vector3D GetEjectWorldPosition(int index)
        {
            var vector3D = this.gunOrigin;
            vector3D += this.turret.Orientation * this.data.EjectPositions[index];
            return this.body.GetWorldPosition(vector3D);
        }
    }
}
