/*
 * Drives an anti-aircraft gun in cycles. After a reaction delay, it fires a burst while the target
 * is within gunRange and inside a cone around the gun's j axis, then waits again. Range and lead
 * corrections are scaled by error-step counts, and these grow by one after each burst, so later
 * bursts aim closer. FieldPieceAI calls Update each tick, then turns the turret toward
 * desiredAngles and copies isFiring into the gun state.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class AntiAircraftGunAI
    {
        /// <summary>
        /// This is the cosine of 30 degrees; Update uses the literal value in its alignment test.
        /// </summary>
        private const double FireAngleCosine = 0.866;
        public bool isFiring;
        private FieldPieceAI owner;
        private int rangeErrorSteps;
        private int leadErrorSteps;
        private w95a6n7x burstTimer;
        private w95a6n7x reactionTimer;
        private bool isReady;
        private int skill;

        public AntiAircraftGunAI(FieldPieceAI fieldPiece, int skillLevel)
        {
            owner = fieldPiece;
            skill = skillLevel;
            var reactionTime = FieldPieceAI.GetReactionTime(skill);
            reactionTimer = new w95a6n7x(reactionTime);
            // Burst length is (3 − 0.5 × skill) times gun.mtkh0n42, so skill 2 gives 2 × mtkh0n42.
            var burstFactor = 3.0 - 0.5 * System.Convert.ToDouble(skillLevel);
            burstTimer = new w95a6n7x(burstFactor * owner.data.gun.mtkh0n42);
            burstTimer.l58myx9u();
            reactionTimer.l58myx9u();
            reactionTimer.r7cnv635(Random.GetRandom(reactionTime));
            ResetErrors();
        }

        public void Update(double deltaTime)
        {
            if (owner.target != null)
            {
                var v = owner.target - owner.body;
                double magnitude = v.GetMagnitude();
                double flightTime = magnitude * owner.data.gun.b7aj92h6;
                // With 4 range steps the factor is 1 − 0.05 × 6 = 0.7, so 49% of the full drop is
                // corrected. At 10 or more steps the correction is complete, and at 0 steps the
                // factor is 0.5.
                double dropTime = flightTime * Misc.Clamp(0.0, 1.0, 1.0 - 0.05 * System.Convert.ToDouble(10 - rangeErrorSteps));
                // Raises the aim point by the fall under gravity, 0.5·g·t², over the corrected
                // time.
                v.z += 0.5 * dropTime * dropTime * 9.80665;
                // Lead is zero at 0 steps and full at 10. At 5 steps the aim leads by half the
                // predicted target travel.
                double leadFactor = Misc.Clamp(0.0, 1.0, 0.1 * System.Convert.ToDouble(leadErrorSteps));
                if (leadFactor > 0.0)
                {
                    v += owner.target.velocity * (flightTime * leadFactor);
                }
                bool aimAtTarget = true;
                bool inRange = magnitude < owner.data.gunRange;
                if (isFiring)
                {
                    UpdateBurst(deltaTime);
                    // The burst has just ended. Both error counts grow, and isReady is cleared so
                    // the reaction delay must pass again.
                    if (!isFiring)
                    {
                        rangeErrorSteps++;
                        leadErrorSteps++;
                        isReady = false;
                    }
                }
                else
                {
                    if (!isReady && reactionTimer.r7cnv635(deltaTime))
                    {
                        isReady = true;
                    }
                    if (isReady && inRange)
                    {
                        v.Normalize();
                        // Because v was just normalized, this dot product is the cosine between
                        // the gun's j axis and the aim direction.
                        if (owner.worldMatrix.j * v >= 0.866)
                        {
                            isFiring = true;
                            burstTimer.l58myx9u();
                        }
                    }
                    // Out of range while idle, the gun returns to rest. During a burst it keeps
                    // tracking until the burst ends.
                    if (!inRange)
                    {
                        aimAtTarget = false;
                    }
                }
                if (aimAtTarget)
                {
                    owner.desiredAngles.SetFromVector(owner.body.ConvertToBodyVector(v));
                }
                else
                {
                    ReturnToRest();
                }
            }
            else
            {
                // Losing the target restores the starting error counts. A burst already under way
                // still runs to its end, with the gun heading to rest.
                ResetErrors();
                if (isFiring)
                {
                    UpdateBurst(deltaTime);
                    ReturnToRest();
                }
            }
        }

        private void ResetErrors()
        {
            // Starting error is the data's base steps plus skill, so higher skill begins with
            // fuller range and lead corrections.
            rangeErrorSteps = owner.data.rangeErrorSteps + skill;
            leadErrorSteps = owner.data.leadErrorSteps + skill;
        }

        private void UpdateBurst(double deltaTime)
        {
            if (burstTimer.r7cnv635(deltaTime))
            {
                isFiring = false;
                reactionTimer.l58myx9u();
            }
        }

        private void ReturnToRest()
        {
            owner.desiredAngles.yaw = owner.data.restYaw;
            owner.desiredAngles.pitch = owner.data.restPitch;
        }
    }
}
