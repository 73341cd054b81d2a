/*
 * Simulates a tracer as a unit point mass under constant gravity, with velocity damping, until
 * Lifetime runs out.
 */
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
    public class TracerRound
    {
        public const double Lifetime = 4.0;
        public const double DragFactor = 0.5;
        public bool isExpired;
        private PointMass pointMass;
        private double timeLeft;

        public TracerRound(Vector3D position, Vector3D velocity)
        {
            pointMass = new PointMass();
            pointMass.SetMass(1.0);
            pointMass.position = position;
            pointMass.velocity = velocity;
            pointMass.SetConstantForce(Gravity.vector);
            timeLeft = 4.0;
        }

        /// <summary>
        /// Usable only while isExpired is false, because expiry sets pointMass to null.
        /// </summary>
        public Vector3D GetPosition()
        {
            return pointMass.position;
        }

        public void Update(double deltaTime)
        {
            if (isExpired)
            {
                return;
            }
            timeLeft -= deltaTime;
            if (timeLeft > 0.0)
            {
                // Velocity loses 0.5 × deltaTime of itself before integrating, so a step of 0.02
                // removes 1%.
                var drag = 1.0 - 0.5 * deltaTime;
                pointMass.velocity.x *= drag;
                pointMass.velocity.y *= drag;
                pointMass.velocity.z *= drag;
                pointMass.Update(deltaTime);
                return;
            }
            // Once expired, later Update calls return immediately.
            pointMass = null;
            isExpired = true;
        }
    }
}
