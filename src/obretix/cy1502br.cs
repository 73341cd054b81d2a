using UnityEngine;
namespace ValleRa
{
    public class MissileState
    {
        public enum MotorPhase
        {
            Idle = 0,
            Launched = 1,
            Boost = 2,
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
            this.body = new ValleRa.Physics.RigidBody();
        }
    }
}
