/*
 * Holds the aiming state of one emplaced weapon and advances it each tick. The constructor copies
 * data, state and body from the unit, then attaches a gun AI or missile AI, depending on whether
 * data.gun or data.missile is set. Update lets that AI, or a plain aim-at-target fallback, set
 * desiredAngles. It then turns currentAngles toward them at limited rates, copies the AI's flag
 * into state, and rebuilds the matrices. The AIs read worldMatrix in their alignment tests, so
 * they see the orientation from the previous Update.
 */
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
    public partial class FieldPieceAI
    {
        public GroundObjectData data;
        public GunState state;
        public RigidBody body;
        public Matrix3D localMatrix;
        public Matrix3D worldMatrix;
        public RigidBody target;
        public kk028x12 targetObject;
        public Angles3D desiredAngles;
        public Angles3D currentAngles;
        private AntiAircraftGunAI gunAI;
        private MissileSiteAI missileAI;

        public FieldPieceAI(ArtilleryInfantryGun unit, k41h7698 settings)
        {
            data = unit.x6332rh1;
            state = unit.oi4j22o0;
            body = unit.ry87dc3w;
            // Both angle sets start at rest, so a new piece begins without turning.
            currentAngles.yaw = data.restYaw;
            currentAngles.pitch = data.restPitch;
            desiredAngles = currentAngles;
            localMatrix = default(Matrix3D);
            localMatrix.SetFromAngles(currentAngles);
            worldMatrix = body.ConvertToWorldMatrix(localMatrix);
            if (data.gun != null)
            {
                // settings.unsr6ye4 becomes the skill level for either AI.
                gunAI = new AntiAircraftGunAI(this, System.Convert.ToInt32(settings.unsr6ye4));
            }
            if (data.missile != null)
            {
                missileAI = new MissileSiteAI(this, System.Convert.ToInt32(settings.unsr6ye4));
            }
        }

        /// <summary>
        /// Reaction time halves per level: 8 at skill 0 or below, then 4, 2 and 1, and 0.5 above 3.
        /// </summary>
        public static double GetReactionTime(int skill)
        {
            if (skill <= 0)
            {
                return 8.0;
            }
            if (skill <= 1)
            {
                return 4.0;
            }
            if (skill <= 2)
            {
                return 2.0;
            }
            if (skill <= 3)
            {
                return 1.0;
            }
            return 0.5;
        }

        public void SetTarget(cim34964 newTarget)
        {
            // A null target clears both references, which the AIs and AimAtTarget test for.
            if (newTarget != null)
            {
                target = newTarget.quc4mf99;
                targetObject = newTarget.t4v79cv3;
            }
            else
            {
                target = null;
                targetObject = null;
            }
        }

        public void Update(double deltaTime)
        {
            // A unit with both a gun and a missile runs only the gun AI.
            if (gunAI != null)
            {
                gunAI.Update(deltaTime);
            }
            else if (missileAI != null)
            {
                missileAI.Update(deltaTime);
            }
            else if (target != null)
            {
                AimAtTarget();
            }
            else
            {
                desiredAngles.yaw = data.restYaw;
                desiredAngles.pitch = data.restPitch;
            }
            // Turning follows the AI step, so this tick's aim starts taking effect at once,
            // limited by the rates.
            TurnTurret(deltaTime);
            if (gunAI != null)
            {
                state.z7a1pu33 = gunAI.isFiring;
            }
            else if (missileAI != null)
            {
                state.yhac15g4 = missileAI.hasLaunched;
            }
            // Matrices are rebuilt from the turned angles, so the next tick's alignment tests use
            // this tick's turret position.
            localMatrix.SetFromAngles(currentAngles);
            worldMatrix = body.ConvertToWorldMatrix(localMatrix);
        }

        private bool TurnTurret(double deltaTime)
        {
            bool result = true;
            // Each axis moves at most rate × deltaTime toward its desired angle, and an axis with
            // a zero rate never moves. Pitch always gets its limits passed; yaw gets them only
            // when hasYawLimits is set.
            if (data.pitchRate > 0.0)
            {
                result &= currentAngles.PanPitch(desiredAngles.pitch, data.pitchRate * deltaTime, data.minPitch, data.maxPitch, true);
            }
            if (data.yawRate > 0.0)
            {
                if (data.hasYawLimits)
                {
                    result &= currentAngles.PanYaw(desiredAngles.yaw, data.yawRate * deltaTime, data.minYaw, data.maxYaw, true);
                }
                else
                {
                    result &= currentAngles.PanYaw(desiredAngles.yaw, data.yawRate * deltaTime);
                }
            }
            return result;
        }

        private void AimAtTarget()
        {
            var v = target - body;
            desiredAngles.SetFromVector(body.ConvertToBodyVector(v));
        }
    }
}
