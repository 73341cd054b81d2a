/*
 * Runs a missile site as a phase machine. Phase 0 waits for setup, 1 waits a reaction delay while
 * a target is valid, 2 is ready to launch, and 3 waits the launch interval before returning to 1.
 * A launch needs the target within missileRange, beyond half missileMinRange, below
 * maxTargetHeight after lead, and inside the launch cone. The guided-missile count must also be
 * below the limit. hasLaunched is true only on the launching update, and FieldPieceAI copies it
 * into the state afterwards.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class MissileSiteAI
    {
        /// <summary>
        /// Lead time is distance times this, so 1200 gives 2 units of lead. Update uses the literal
        /// value.
        /// </summary>
        private const double LeadFactor = 0.0016666666666666668;
        public bool hasLaunched;
        private FieldPieceAI owner;
        private w95a6n7x reactionTimer;
        private w95a6n7x launchTimer;
        private w95a6n7x setupTimer;
        private int launchCount;
        private int phase;
        private bool isAtRest;

        public MissileSiteAI(FieldPieceAI fieldPiece, int skill)
        {
            owner = fieldPiece;
            var reactionTime = FieldPieceAI.GetReactionTime(skill);
            reactionTimer = new w95a6n7x(reactionTime);
            launchTimer = new w95a6n7x(owner.data.launchInterval);
            setupTimer = new w95a6n7x(owner.data.setupTime);
            reactionTimer.l58myx9u();
            launchTimer.l58myx9u();
            setupTimer.l58myx9u();
            // setupTimer receives skill × 3.0 before the first update, for example 6.0 at skill 2.
            setupTimer.r7cnv635(skill * 3.0);
            phase = 0;
        }

        public void Update(double deltaTime)
        {
            bool returnToRest = true;
            hasLaunched = false;
            // This clears the owner's shared target field, which stays null until SetTarget
            // supplies another.
            if (!owner.state.w3f1lm74)
            {
                owner.target = null;
            }
            if (phase == 0 && setupTimer.r7cnv635(deltaTime))
            {
                phase = 1;
            }
            if (phase > 0 && owner.target != null)
            {
                // Launches are limited to the number of launcher positions, unless reloadModelName
                // is null; then launchCount sets no limit.
                if (launchCount < owner.data.launcherPositions.Length || owner.data.reloadModelName == null)
                {
                    var v = owner.target - owner.body;
                    double magnitude = v.GetMagnitude();
                    double leadTime = magnitude * 0.0016666666666666668;
                    v += owner.target.velocity * leadTime;
                    bool inRange = magnitude < owner.data.missileRange;
                    if (inRange && owner.state.s385zn97)
                    {
                        returnToRest = false;
                        if (phase == 1)
                        {
                            if (reactionTimer.r7cnv635(deltaTime))
                            {
                                phase = 2;
                            }
                        }
                        else if (phase >= 3)
                        {
                            // Waiting between launches counts as returning to rest. The exception
                            // is a site without a reload model, which the block below keeps
                            // tracking.
                            returnToRest = true;
                            if (launchTimer.r7cnv635(deltaTime))
                            {
                                phase = 1;
                                reactionTimer.l58myx9u();
                            }
                        }
                        // v.z includes the lead, so the height test uses the predicted position.
                        if (phase == 2 && owner.state.cz9hs973 < owner.data.maxGuidedMissiles && magnitude > 0.5 * owner.data.missileMinRange && v.z < owner.data.maxTargetHeight)
                        {
                            v.Normalize();
                            if (owner.worldMatrix.j * v >= owner.data.launchAngleCosine)
                            {
                                hasLaunched = true;
                                launchCount++;
                                phase = 3;
                                launchTimer.l58myx9u();
                            }
                        }
                    }
                    else if (phase > 1)
                    {
                        // Losing range or state.s385zn97 after the reaction delay drops back to
                        // phase 1.
                        phase = 1;
                        setupTimer.l58myx9u();
                    }
                    if (!returnToRest || owner.data.reloadModelName == null)
                    {
                        owner.desiredAngles.SetFromVector(owner.body.ConvertToBodyVector(v));
                        returnToRest = false;
                        isAtRest = false;
                    }
                }
            }
            // Rest is taken only when reactionTimer reports true, and isAtRest stops it repeating.
            // The same timer also gates the move from phase 1 to phase 2.
            if (returnToRest && !isAtRest && reactionTimer.r7cnv635(deltaTime))
            {
                ReturnToRest();
                isAtRest = true;
            }
        }

        private void ReturnToRest()
        {
            owner.desiredAngles.yaw = owner.data.restYaw;
            owner.desiredAngles.pitch = owner.data.restPitch;
        }
    }
}
