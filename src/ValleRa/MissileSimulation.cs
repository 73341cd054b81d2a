namespace ValleRa
{
    /// <summary>
    /// MissileFlight under the names MissileObject uses.
    /// </summary>
    public class MissileSimulation : MissileFlight
    {
        public MissileSimulation(MissileDefinition missileData) : base(missileData)
        {
        }

        /// <summary>state.</summary>
        public MissileState State
        {
            // MissileState is a class, so setting IsAttached or StationIndex through it changes
            // this flight's own state.
            get { return state; }
        }

        /// <summary>body.</summary>
        public ValleRa.Physics.RigidBody Body
        {
            get { return body; }
        }

        /// <summary>SetAimReference: the body whose boresight the seeker starts from.</summary>
        public void SetGuidanceSource(ValleRa.Physics.RigidBody source)
        {
            SetAimReference(source);
        }

        /// <summary>ClearAimReference.</summary>
        public void ClearGuidanceSource()
        {
            ClearAimReference();
        }

        /// <summary>Detach: the launcher is gone.</summary>
        public void OnLauncherLost()
        {
            // Only forwards to Detach; the aim reference is cleared separately, through
            // ClearGuidanceSource.
            Detach();
        }

        /// <summary>SetMountOffset.</summary>
        public void SetAttachPosition(ValleRa.Math.Vector3D offset)
        {
            SetMountOffset(offset);
        }

        /// <summary>Simulate.</summary>
        public void Update(double dt)
        {
            Simulate(dt);
        }
    }
}
