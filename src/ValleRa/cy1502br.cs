using UnityEngine;
namespace ValleRa
{
    public partial class MissileState
    {
        public enum MotorPhase
        {
            Idle = 0,
            Launched = 1,
            Boost = 2,
            /// <summary>
            /// Burning is another name for Boost; both equal 2, so a switch cannot list both as
            /// cases.
            /// </summary>
            Burning = Boost,
            Sustain = 3,
            Burnout = 4
        }

        public enum GuidanceState
        {
            Attached = 0,
            Launched = 1,
            Guiding = 2,
            Detonated = 3,
            Lost = 4
        }

        public enum LaunchMode
        {
            Normal = 0,
            Unguided = 1,
            Scripted = 2,
            Inert = 3
        }

        public MissileState.GuidanceState guidanceState;
        public MissileState.LaunchMode launchMode;
        public bool terminated;
        public bool attached;
        public bool marked;
        public bool railLaunch;
        public MissileState.MotorPhase motorPhase;
        public int identifier;
        public ValleRa.Physics.RigidBody body;
        public bool forcedGuidance;
        public MissileState()
        {
            this.forcedGuidance = false;
            // body is created here, so it is never null straight after construction.
            this.body = new ValleRa.Physics.RigidBody();
        }
    }
}

namespace ValleRa
{
    /// <summary>
    /// MissileState under the names its callers use.
    /// </summary>
    public class cy1502br : MissileState
    {
        /// <summary>
        /// LaunchMode, the mode a store is launched with (ControlInput.Mode, handed to the launch). The
        /// player's controls keep the default, Normal; the AI's good shot is Scripted (a certain hit),
        /// its rushed one Unguided (RadarMissileEvasion, AiControls.LaunchMode).
        /// </summary>
        public enum z0j0xpux
        {
            /// <summary>
            /// Each value equals a LaunchMode value, so casting between the two enums keeps the
            /// mode. Inert has no name here.
            /// </summary>
            puq05o4t = LaunchMode.Normal,
            aybf2m3c = LaunchMode.Unguided,
            a7gr0853 = LaunchMode.Scripted
        }
    }
}
