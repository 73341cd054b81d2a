/*
 * Simulates one fired round as a point mass under constant gravity and speed-squared drag until it
 * runs out of lifetime or slows too much. Both constructors take the launch velocity from the gun
 * data, one of them adding the shooter's velocity, then set mass and gravity and sample the
 * atmosphere once at launch. The gun reference is needed only during construction and is cleared
 * afterwards, so each bullet keeps just its drag factor, inverse speed of sound squared and
 * remaining lifetime. Update is the per-frame step and sets IsExpired.
 */
using System;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
    public class Bullet
    {

        public readonly PointMass Body;

        public bool IsExpired;

        private readonly GunData gun;

        private readonly double invSpeedOfSoundSquared;

        private readonly double dragFactor;

        private double lifeTime;

        //================================================
        //	Constructor
        //================================================
        public Bullet(GunData gunData, RigidBody shooter, Vector3D position)
        {
            this.gun = gunData;
            this.Body = new PointMass();
            this.Body.position = position;
            // The shot leaves along the shooter's J orientation vector, and the shooter's velocity
            // is added so the round inherits the platform's motion.
            this.Body.velocity = shooter.velocity + this.gun.GetMuzzleVelocity(shooter.GetOrientationVectorJ());
            this.SetupMass();
            this.ComputeAtmosphere(out this.invSpeedOfSoundSquared, out this.dragFactor);
            // SetupMass and ComputeAtmosphere both read this.gun, so they must run before the
            // reference is cleared.
            this.gun = null;
        }

        public Bullet(GunData gunData, Vector3D direction, Vector3D position)
        {
            this.gun = gunData;
            this.Body = new PointMass();
            this.Body.position = position;
            this.Body.velocity = this.gun.GetMuzzleVelocity(direction);
            this.SetupMass();
            this.ComputeAtmosphere(out this.invSpeedOfSoundSquared, out this.dragFactor);
            this.gun = null;
        }

        private void SetupMass()
        {
            this.Body.SetMass(this.gun.BulletMass);
            // Gravity is a constant force, the gravity vector times bullet mass, applied on every
            // integration step.
            this.Body.SetConstantForce(Environment.Gravity.vector * this.gun.BulletMass);
        }

        private void ComputeAtmosphere(out double invSoundSquared, out double drag)
        {
            // The atmosphere is sampled once, at z plus the vertical velocity component, and the
            // current altitude is cleared afterwards; drag and speed of sound then stay fixed for
            // the bullet's whole flight.
            Environment.Atmosphere.SetCurrentAltitude(this.Body.position.z + this.Body.velocity.z);
            double invSpeedOfSound = Environment.Atmosphere.GetCurrentInvSpeedOfSound();
            double num = Environment.Atmosphere.GetCurrentDensityRatio();
            Environment.Atmosphere.ClearCurrentAltitude();
            invSoundSquared = invSpeedOfSound * invSpeedOfSound;
            // GunData.DragCoefficient is negative, so scaling it by the density ratio keeps the
            // drag factor negative.
            drag = this.gun.DragCoefficient * num;
            this.lifeTime = this.gun.MaxFlightTime;
        }

        public void Update(double deltaTime)
        {
            if (this.IsExpired || GameClock.IsPaused)
            {
                return;
            }
            double num = this.Body.velocity.GetMagnitude();
            // Force is dragFactor times speed times velocity; the negative factor points it
            // against the motion and its size grows with speed squared.
            this.Body.AddForce(this.dragFactor * num * this.Body.velocity);
            this.Body.Update(deltaTime);
            this.lifeTime -= deltaTime;
            // Speed squared times the inverse speed of sound squared is the Mach number squared.
            // Below 0.49 the round is slower than Mach 0.7; with a local speed of sound of 340 m/s
            // it expires below 238 m/s.
            double num2 = this.Body.velocity.GetSquare() * this.invSpeedOfSoundSquared;
            if (this.lifeTime < 0.0 || num2 < 0.48999999999999994)
            {
                this.IsExpired = true;
            }
        }
    }
}
