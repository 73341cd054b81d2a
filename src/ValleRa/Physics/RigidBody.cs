/*
 * Simulates one rigid body with explicit time steps. Callers add body-frame forces and moments
 * with the Add methods, set a world-frame constant force, then call one Update variant. Each
 * variant turns these into world acceleration through invMass, and some compute angular
 * acceleration from Euler's moment equations. It then integrates velocity, position and
 * orientation, refreshes the cached angles and body-frame velocity and acceleration, and clears
 * the accumulated force. A vector multiplied by orientation on the left goes body to world, and on
 * the right world to body.
 */
using UnityEngine;
using System;

using ValleRa.Math;

namespace ValleRa.Physics
{
    public class RigidBody
    {
        /// <summary>
        /// These are public fields. Writing velocity directly leaves bodyVelocity stale until the
        /// next Update, while SetVelocity keeps the two in step.
        /// </summary>
        public Vector3D position = new Vector3D();
        public Vector3D velocity = new Vector3D();
        public Vector3D acceleration = new Vector3D();

        protected double mass;
        protected double invMass;   // inverse of the mass
        protected Vector3D inertia = new Vector3D();   // mass moment of inertia
        protected Vector3D invInertia = new Vector3D();   // inverse of the inertia

        /// <summary>
        /// Accumulated in body axes and rotated into world axes in Update. constantForce is added
        /// in world axes without rotation and is never cleared by the Update variants.
        /// </summary>
        protected Vector3D force = new Vector3D();
        protected Vector3D moment = new Vector3D();
        protected Vector3D constantForce = new Vector3D();
        protected Vector3D bodyAcceleration = new Vector3D();

        // Angular motion
        protected Vector3D bodyVelocity = new Vector3D();
        protected Vector3D angularAcceleration = new Vector3D();
        protected Vector3D angularVelocity = new Vector3D();
        protected Matrix3D orientation = new Matrix3D();
        protected Angles3D angles = new Angles3D();
        /// <summary>
        /// Per-axis clamp on angularVelocity, applied after each angular integration; Reset sets 2π
        /// on every axis.
        /// </summary>
        protected Vector3D angularVelocityLimit = new Vector3D();

        public RigidBody()
        {
            Reset();
        }

        public void SetMass(double Mass)
        {
            mass = Mass;
            // A mass at or below double.Epsilon, including zero or a negative value, falls back to
            // invMass 1 so acceleration stays finite. The stored mass keeps the value given.
            if (mass > double.Epsilon)
                invMass = 1.0f / mass;
            else
                invMass = 1.0f;
        }
        public double GetMass()
        {
            return mass;
        }
        public double GetInvMass()
        {
            return invMass;
        }
        public void SetInertia(double Ix, double Iy, double Iz)
        {
            SetInertia(new Vector3D(Ix, Iy, Iz));
        }
        public void SetInertia(Vector3D Inertia)
        {
            inertia = Inertia;
            // Each axis falls back to an inverse of 1 on its own, so one zero component does not
            // affect the other two.
            if (inertia.x > double.Epsilon)
                invInertia.x = 1.0f / inertia.x;
            else
                invInertia.x = 1.0f;
            if (inertia.y > double.Epsilon)
                invInertia.y = 1.0f / inertia.y;
            else
                invInertia.y = 1.0f;
            if (inertia.z > double.Epsilon)
                invInertia.z = 1.0f / inertia.z;
            else
                invInertia.z = 1.0f;
        }
        public Vector3D GetInertia()
        {
            return inertia;
        }

        public void SetConstantForce(Vector3D Force)
        {
            constantForce = Force;
        }
        public void AddForce(Vector3D Force)
        {
            force += Force;
        }
        public void AddForceOffset(Vector3D Force, Vector3D Offset)
        {
            force += Force;
            // The moment is Offset crossed with Force, with Offset in body axes, so a force
            // applied along a line through the origin adds no moment.
            moment += Vector3D.CrossProduct(Offset, Force);
        }
        public void AddMoment(Vector3D Moment)
        {
            moment += Moment;
        }
        public Vector3D GetForce()
        {
            return force;
        }
        public Vector3D GetMoment()
        {
            return moment;
        }
        public void ZeroForce()
        {
            force.Zero();
        }
        public void ZeroMoment()
        {
            moment.Zero();
        }

        public Vector3D GetBodyAcceleration()
        {
            return bodyAcceleration;
        }
        public Vector3D GetBodyVelocity()
        {
            return bodyVelocity;
        }
        public Vector3D GetAngularAcceleration()
        {
            return angularAcceleration;
        }
        public Vector3D GetAngularVelocity()
        {
            return angularVelocity;
        }
        public Matrix3D GetOrientation()
        {
            return orientation;
        }
        public Angles3D GetAngles()
        {
            return angles;
        }
        public double GetYawAngle()
        {
            return angles.yaw;
        }
        public double GetPitchAngle()
        {
            return angles.pitch;
        }
        public double GetRollAngle()
        {
            return angles.roll;
        }

        public void SetVelocity(Vector3D NewVelocity)
        {
            velocity = NewVelocity;
            // velocity * orientation is the world-to-body mapping, and the body copy must follow
            // every change of world velocity.
            bodyVelocity = velocity * orientation;
        }
        public void SetBodyAcceleration(Vector3D BodyAccel)
        {
            bodyAcceleration = BodyAccel;
            acceleration = orientation * bodyAcceleration;
        }

        public void SetBodyVelocity(Vector3D BodyVelocity)
        {
            bodyVelocity = BodyVelocity;
            velocity = orientation * bodyVelocity;
        }
        public void SetAngularVelocity(Vector3D AngularVelocity)
        {
            angularVelocity = AngularVelocity;
        }
        public void SetOrientation(Matrix3D Orientation)
        {
            orientation = Orientation;
            // Orientation and angles are kept consistent in both directions; changing one without
            // the other would leave GetAngles or the integration out of step.
            angles.SetFromMatrix(orientation);
        }
        public void SetAngles(Angles3D Angles)
        {
            angles = Angles;
            orientation.SetFromAngles(angles.yaw, angles.pitch, angles.roll);
        }

        public double GetBodyAccelerationX()
        {
            return bodyAcceleration.x;
        }
        public double GetBodyAccelerationY()
        {
            return bodyAcceleration.y;
        }
        public double GetBodyAccelerationZ()
        {
            return bodyAcceleration.z;
        }

        public double GetBodyVelocityX()
        {
            return bodyVelocity.x;
        }
        public double GetBodyVelocityY()
        {
            return bodyVelocity.y;
        }
        public double GetBodyVelocityZ()
        {
            return bodyVelocity.z;
        }
        public double GetAngularAccelerationX()
        {
            return angularAcceleration.x;
        }
        public double GetAngularAccelerationY()
        {
            return angularAcceleration.y;
        }
        public double GetAngularAccelerationZ()
        {
            return angularAcceleration.z;
        }
        public double GetAngularVelocityX()
        {
            return angularVelocity.x;
        }
        public double GetAngularVelocityY()
        {
            return angularVelocity.y;
        }
        public double GetAngularVelocityZ()
        {
            return angularVelocity.z;
        }
        public Vector3D GetOrientationVectorI()
        {
            return orientation.i;
        }
        public Vector3D GetOrientationVectorJ()
        {
            return orientation.j;
        }
        public Vector3D GetOrientationVectorK()
        {
            return orientation.k;
        }
        public double GetAngleOffset(Vector3D Vector)
        {
            // The product with orientation.j yields a scalar, the component of Vector along the
            // body j axis. It equals the cosine of the angle between them only when Vector is unit
            // length.
            return Vector * orientation.j;
        }
        public Vector3D ConvertToBodyVector(Vector3D WorldVector)
        {
            return WorldVector * orientation;
        }
        public Vector3D ConvertToWorldVector(Vector3D BodyVector)
        {
            return orientation * BodyVector;
        }
        public Matrix3D ConvertToBodyMatrix(Matrix3D WorldMatrix)
        {
            // Multiplying by the transpose matches the right-hand product used in
            // ConvertToBodyVector, mapping world to body while orientation stays orthonormal.
            return Matrix3D.GetTranspose(orientation) * WorldMatrix;
        }
        public Matrix3D ConvertToWorldMatrix(Matrix3D BodyMatrix)
        {
            return orientation * BodyMatrix;
        }

        public Vector3D GetWorldPosition(Vector3D BodyOffset)
        {
            return position + orientation * BodyOffset;
        }
        public Vector3D GetBodyOffset(Vector3D WorldPosition)
        {
            // Inverse of GetWorldPosition: subtract the body position, then map world to body.
            return (WorldPosition - position) * orientation;
        }
        public Vector3D GetLocalBodyVelocity(Vector3D BodyOffset)
        {
            // The ^ term adds the velocity that rotation gives a point at BodyOffset. The
            // acceleration forms below also add the ω^(ω^r) term for that point.
            return bodyVelocity + (angularVelocity ^ BodyOffset);
        }
        public Vector3D GetLocalBodyAcceleration(Vector3D BodyOffset)
        {
            return bodyAcceleration + (angularAcceleration ^ BodyOffset) +
                                      (angularVelocity ^ (angularVelocity ^ BodyOffset));
        }
        public Vector3D GetLocalVelocity(Vector3D BodyOffset)
        {
            return orientation * (bodyVelocity + (angularVelocity ^ BodyOffset));
        }
        public Vector3D GetLocalAcceleration(Vector3D BodyOffset)
        {
            return orientation * (bodyAcceleration + (angularAcceleration ^ BodyOffset) +
                                                     (angularVelocity ^ (angularVelocity ^ BodyOffset)));
        }
        public void Update(double DeltaT)
        {
            // The default cap on angular acceleration is 8π per axis, four times the default rate
            // limit of 2π.
            Update(DeltaT, 8.0 * System.Math.PI);
        }
        public void Update(double DeltaT, double MaxAngularAccel)
        {
            // A zero or negative step does nothing, and forces and moments added so far stay
            // accumulated for the next call.
            if (DeltaT > 0.0)
            {
                // SaveVelocity is the velocity at the start of the step; it goes to
                // AdamsIntegration together with the new velocity for the position step.
                Vector3D SaveVelocity = velocity;
                Vector3D total = constantForce + (orientation * force);
                acceleration = total * invMass;
                // Euler's moment equation to determine angular acceleration
                angularAcceleration.x = ((moment.x - (angularVelocity.y * angularVelocity.z * (inertia.z - inertia.y))) * invInertia.x);
                // With no moment, ωx=0, ωy=1, ωz=2, Iz=3, Iy=1 and Ix=1, the x line above gives αx
                // = -(1·2·(3-1)) = -4, from coupling alone; the y and z lines follow the same
                // pattern.
                angularAcceleration.y = ((moment.y - (angularVelocity.x * angularVelocity.z * (inertia.x - inertia.z))) * invInertia.y);
                angularAcceleration.z = ((moment.z - (angularVelocity.x * angularVelocity.y * (inertia.y - inertia.x))) * invInertia.z);

                // limit max angular accel
                angularAcceleration = Misc.Clamp(-MaxAngularAccel, MaxAngularAccel, angularAcceleration);

                // euler integration for velocity and position
                velocity += Misc.RectangularIntegration(DeltaT, acceleration);
                angularVelocity += Misc.RectangularIntegration(DeltaT, angularAcceleration);
                // The rate is clamped after integration, so a body spun up beyond
                // angularVelocityLimit by SetAngularVelocity is pulled back on the next step.
                angularVelocity = Misc.Clamp(-angularVelocityLimit, angularVelocityLimit, angularVelocity); // limit max angular rate
                position += Misc.AdamsIntegration(DeltaT, velocity, SaveVelocity);

                // Apply angular velocity to  body axis
                _IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);
                // Angles are re-derived from the integrated matrix, so they follow the new
                // orientation.
                angles.SetFromMatrix(orientation);

                // body axis accel and velocity
                bodyAcceleration = acceleration * orientation;
                bodyVelocity = velocity * orientation;

                // zero out forces and moments
                force.Zero();
                // Force and moment are cleared here, so they must be added again before every
                // step.
                moment.Zero();
            }
        }
        public void UpdateNonRotationalBodyVelocity(double DeltaT)
        {
            if (DeltaT > 0.0)
            {
                double MaxAngularAccel = 8.0 * System.Math.PI;
                Vector3D SaveVelocity = velocity;
                Vector3D total = constantForce + (orientation * force);
                acceleration = total * invMass;
                // Euler's moment equation to determine angular acceleration
                angularAcceleration.x = ((moment.x - (angularVelocity.y * angularVelocity.z * (inertia.z - inertia.y))) * invInertia.x);
                angularAcceleration.y = ((moment.y - (angularVelocity.x * angularVelocity.z * (inertia.x - inertia.z))) * invInertia.y);
                angularAcceleration.z = ((moment.z - (angularVelocity.x * angularVelocity.y * (inertia.y - inertia.x))) * invInertia.z);

                // limit max angular accel
                angularAcceleration = Misc.Clamp(-MaxAngularAccel, MaxAngularAccel, angularAcceleration);

                // euler integration for velocity and position
                velocity += Misc.RectangularIntegration(DeltaT, acceleration);
                // Body velocity is taken from the orientation before this step's rotation and kept
                // only along j. After the rotation, velocity is rebuilt from it along the new j
                // axis, so travel turns with the frame and has no x or z body component.
                Vector3D uncheckedBodyVelocity = velocity * orientation;
                uncheckedBodyVelocity.x = 0.0f;
                uncheckedBodyVelocity.z = 0.0f;
                angularVelocity += Misc.RectangularIntegration(DeltaT, angularAcceleration);
                angularVelocity = Misc.Clamp(-angularVelocityLimit, angularVelocityLimit, angularVelocity); // limit max angular rate
                position += Misc.AdamsIntegration(DeltaT, velocity, SaveVelocity);

                // Apply angular velocity to  body axis
                _IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);
                angles.SetFromMatrix(orientation);

                // body axis accel and velocity
                bodyAcceleration = acceleration * orientation;
                bodyVelocity = uncheckedBodyVelocity;
                velocity = orientation * bodyVelocity;

                // zero out forces and moments
                force.Zero();
                moment.Zero();

            }
        }
        /// <summary>
        /// Translational step only. Moment and angular velocity are ignored, and unlike Update, the
        /// moment is not cleared.
        /// </summary>
        public void UpdateNoRotation(double DeltaT, bool SetFrameToVelocity)
        {
            if (DeltaT > 0.0)
            {
                Vector3D SaveVelocity = velocity;
                Vector3D total = constantForce + (orientation * force);
                acceleration = total * invMass;
                // euler integration for velocity and position
                velocity += Misc.RectangularIntegration(DeltaT, acceleration);
                position += Misc.AdamsIntegration(DeltaT, velocity, SaveVelocity);

                // With SetFrameToVelocity, the frame is rebuilt from the velocity and the current
                // k axis. Otherwise the frame stays put, and below the velocity is forced onto its
                // j axis.
                if (SetFrameToVelocity)
                {
                    // set the body coord frame to the velocity frame
                    orientation.SetFromVectors(velocity, orientation.k);
                    angles.SetFromMatrix(orientation);
                }

                // body axis accel and velocity
                bodyAcceleration = acceleration * orientation;
                bodyVelocity = velocity * orientation;
                if (!SetFrameToVelocity)
                {
                    bodyVelocity.x = 0.0;
                    bodyVelocity.z = 0.0;
                    // This runs after position was integrated, so the removed x and z velocity
                    // still moved the body during this step.
                    velocity = orientation.j * bodyVelocity.y;
                }

                // zero out forces
                force.Zero();
            }
        }
        /// <summary>
        /// Uses only constantForce and leaves accumulated force and moment untouched for a later
        /// call. It keeps turning the frame at the current angular velocity without changing that
        /// velocity.
        /// </summary>
        public void UpdateConstantForceOnly(double DeltaT)
        {
            if (DeltaT > 0.0)
            {
                Vector3D SaveVelocity = velocity;
                acceleration = constantForce * invMass;
                // euler integration for velocity and position
                velocity += Misc.RectangularIntegration(DeltaT, acceleration);
                position += Misc.AdamsIntegration(DeltaT, velocity, SaveVelocity);

                // Apply angular velocity to  body axis
                _IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);
                angles.SetFromMatrix(orientation);

                // body axis accel and velocity
                bodyAcceleration = acceleration * orientation;
                bodyVelocity = velocity * orientation;
            }
        }

        public void SetAngularVelocityLimit(Vector3D RateLimit)
        {
            angularVelocityLimit = RateLimit;
        }

        public void Reset()
        {
            position.Zero();
            velocity.Zero();
            acceleration.Zero();
            // Identity orientation makes body axes coincide with world axes, so body and world
            // vectors start equal.
            orientation.Identity();
            angles.Zero();

            bodyVelocity.Zero();
            angularVelocity.Zero();
            bodyAcceleration.Zero();
            angularAcceleration.Zero();

            force.Zero();
            moment.Zero();
            constantForce.Zero();
            SetMass(1.0);
            SetInertia(new Vector3D(1.0, 1.0, 1.0));

            // 2π per axis is the default rate limit; SetAngularVelocityLimit replaces it.
            angularVelocityLimit.x = 2.0 * System.Math.PI;
            angularVelocityLimit.y = 2.0 * System.Math.PI;
            angularVelocityLimit.z = 2.0 * System.Math.PI;
        }

        /// <summary>
        /// Advances the i and j axes by their rates of change under the angular velocity in one
        /// explicit step. OrthoNormalize then restores unit length and right angles, because the
        /// plain additive step stretches and skews the axes.
        /// </summary>
        protected void _IntegrateOrientationWithAngularVelocity(ref Matrix3D Orientation, Vector3D AngularVelocity, double DeltaT)
        {
            // Apply angular velocity to  body axis
            Vector3D iR = AngularVelocity.z * Orientation.j - AngularVelocity.y * Orientation.k;
            Vector3D jR = AngularVelocity.x * Orientation.k - AngularVelocity.z * Orientation.i;
            Orientation.i += Misc.RectangularIntegration(DeltaT, iR);
            Orientation.j += Misc.RectangularIntegration(DeltaT, jR);
            Orientation.OrthoNormalize();
        }

        static public Vector3D operator -(RigidBody A, RigidBody B)
        {
            // A minus B gives the vector from B's position to A's.
            return (A.position - B.position);
        }
    }
}
