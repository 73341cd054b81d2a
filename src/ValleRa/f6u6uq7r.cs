/*
 * Flies one missile as a rigid body and records its progress in a MissileState that callers read.
 * Attach ties it to a launcher body, Launch sets its starting velocity and mode, and SetTarget
 * accepts a target only if CheckTarget passes. Each step, Simulate samples the atmosphere, runs
 * the motor timing, applies thrust, gravity and Mach-dependent drag along the body's forward y
 * axis, and integrates the body. While a target is being guided to, Guide re-validates it, turns
 * the body within the limit from GetTurnRate, and lets CheckProximity decide on detonation. While
 * attached, UpdateAttached pins the body to its mount.
 */
using UnityEngine;
using System;
namespace ValleRa
{
    public class MissileFlight
    {
        /// <summary>
        /// Lower bound on the g limit used by GetTurnRate in Scripted mode, so Scripted shots can
        /// turn at least this hard even when data.ll048p2p is lower.
        /// </summary>
        private const double MinScriptedTurnG = 35d;
        public readonly MissileState state;
        public readonly MissileDefinition data;
        public readonly ValleRa.Physics.RigidBody body;
        private ValleRa.Physics.RigidBody launcher;
        /// <summary>
        /// Body whose forward axis and position set the launch boresight in IsInBoresight. Attach
        /// sets it to the launcher, and Detach clears it only if it still refers to that launcher.
        /// </summary>
        private ValleRa.Physics.RigidBody aimReference;
        private ValleRa.Physics.RigidBody target;
        private m77eh4b9 targetInfo;
        private AircraftType targetSignature;
        /// <summary>
        /// Position of the missile in the launcher's frame. During a rail launch Simulate moves it
        /// forward along the rail each step.
        /// </summary>
        private ValleRa.Math.Vector3D mountOffset;
        private bool hasMountRotation;
        private ValleRa.Math.Matrix3D mountRotation;
        private double flightTime;
        /// <summary>
        /// Fraction of full turn authority, rising by dt per GetTurnRate call until it reaches 1.
        /// SetTarget and the rail phase reset it to 0, so turning starts gently.
        /// </summary>
        private double turnRamp;
        /// <summary>
        /// Seconds spent without a guided target once the motor is in Sustain or Burnout. Past 10
        /// the missile is terminated, and LoseTarget presets it to 5 to halve that grace.
        /// </summary>
        private double coastTime;
        private ValleRa.Math.Vector3D lineOfSight;
        /// <summary>
        /// Distance to the target from the last CheckTarget, measured before any loft. Guide
        /// compares it with the previous value to spot a miss that is opening up.
        /// </summary>
        private double targetDistance;
        private bool hasPreviousLineOfSight;
        private ValleRa.Math.Vector3D previousLineOfSight;
        /// <summary>
        /// True while world gravity is set as the body's constant force. This flag keeps Simulate
        /// from setting that force again every step and tells it when the force must be cleared.
        /// </summary>
        private bool gravityApplied;
        /// <summary>
        /// Speed along the rail relative to the launcher. It is integrated from thrust only while a
        /// rail launch is in progress.
        /// </summary>
        private double railSpeed;
        /// <summary>
        /// Set when Attach gets no launcher. IsInBoresight then passes any target as long as an aim
        /// reference exists.
        /// </summary>
        private bool noLauncher;
        private bool restrictBoresight;
        /// <summary>
        /// Sets the mass and builds the inertia of a solid cylinder. Half of data.gpx4f42r is used
        /// as the radius and data.z2k3w25i as the length in the 1/12 m L squared term, and the same
        /// value goes to both transverse axes.
        /// </summary>
        public MissileFlight(MissileDefinition missileData)
        {
            this.data = missileData;
            this.state = new MissileState();
            this.body = this.state.body;
            this.body.SetMass(this.data.u6vt4ewb);
            double radius = this.data.gpx4f42r * 0.5;
            double radiusSquared = radius * radius;
            double transverseInertia = 0.25 * this.data.u6vt4ewb * radiusSquared + (0.08333333333333333 * this.data.u6vt4ewb) * (this.data.z2k3w25i * this.data.z2k3w25i);
            double axialInertia = 0.5 * this.data.u6vt4ewb * radiusSquared;
            body.SetInertia(transverseInertia, axialInertia, transverseInertia);
        }

        /// <summary>
        /// Puts the missile in the attached, idle state. With a null launcher the mount offset and
        /// rotation are left as they are and noLauncher is set instead. The mount rotation is built
        /// only when hasRotation is true, so its absence leaves the launcher's own orientation in
        /// use.
        /// </summary>
        public void Attach(ValleRa.Physics.RigidBody launcherBody, ValleRa.Math.Vector3D offset, bool hasRotation, ValleRa.Math.Angles3D rotation, bool restrict)
        {
            this.launcher = launcherBody;
            this.aimReference = this.launcher;
            if (this.launcher != null)
            {
                this.mountOffset = offset;
                if (hasRotation)
                {
                    this.hasMountRotation = hasRotation;
                    this.mountRotation = new ValleRa.Math.Matrix3D();
                    this.mountRotation.SetFromAngles(rotation);
                }
            }
            else
            {
                this.noLauncher = true;
            }
            this.state.attached = true;
            this.state.guidanceState = MissileState.GuidanceState.Attached;
            this.state.motorPhase = MissileState.MotorPhase.Idle;
            this.restrictBoresight = restrict;
        }

        /// <summary>
        /// Starts flight. A non-rail drop inherits the launcher's velocity plus 4 along the
        /// launcher's negative K axis and detaches at once. A rail launch stays attached, and
        /// flightTime is set to the motor delay so the motor lights on the first step. Without a
        /// launcher the missile starts at 10 along its own J axis.
        /// </summary>
        public void Launch(MissileState.LaunchMode mode, bool railLaunch)
        {
            this.coastTime = 0;
            if (this.launcher != null)
            {
                ValleRa.Math.Vector3D velocity = this.launcher.velocity;
                if (!railLaunch)
                {
                    velocity += -4 * this.launcher.GetOrientationVectorK();
                    this.state.attached = false;
                }
                else
                {
                    this.railSpeed = 0;
                    this.flightTime = this.data.wx2380m2;
                }
                this.body.SetVelocity(velocity);
            }
            else
            {
                ValleRa.Math.Vector3D velocity = 10 * this.body.GetOrientationVectorJ();
                this.body.SetVelocity(velocity);
                this.flightTime = this.data.wx2380m2;
                this.state.attached = false;
            }
            this.state.guidanceState = MissileState.GuidanceState.Launched;
            this.state.launchMode = mode;
            this.state.motorPhase = MissileState.MotorPhase.Launched;
            this.state.railLaunch = railLaunch;
        }

        public void SetTarget(ValleRa.Physics.RigidBody targetBody, k41h7698 contact)
        {
            // The previous target is cleared first, so a rejected contact leaves no target.
            // Because target is null when CheckTarget fails here, LoseTarget does not preset
            // coastTime.
            this.target = null;
            this.targetInfo = null;
            this.targetSignature = null;
            if (targetBody != null && contact != null && this.CheckTarget(targetBody, contact.ks4npznl))
            {
                this.target = targetBody;
                this.targetInfo = contact.ks4npznl;
                this.targetSignature = contact.uti8u5sg;
            }
            // A new target restarts the turn ramp and drops the stored line of sight, so the first
            // navigation step has a zero line-of-sight rate.
            this.turnRamp = 0;
            this.hasPreviousLineOfSight = false;
        }

        public void Detach()
        {
            // Keeps an aim reference that was set separately with SetAimReference. Only the
            // launcher's own reference is cleared.
            if (object.ReferenceEquals(this.aimReference, this.launcher))
            {
                this.aimReference = null;
            }
            this.launcher = null;
            this.state.railLaunch = false;
            this.state.attached = false;
        }

        public void SetAimReference(ValleRa.Physics.RigidBody reference)
        {
            this.aimReference = reference;
        }

        public void ClearAimReference()
        {
            this.aimReference = null;
        }

        public void SetMountOffset(ValleRa.Math.Vector3D offset)
        {
            this.mountOffset = offset;
        }

        public void Simulate(double dt)
        {
            // Simulation is skipped entirely while tu01pcmf.r36n7b2p is set.
            if (tu01pcmf.r36n7b2p)
            {
                return;
            }
            // Nothing is integrated while the missile still sits on the launcher before launch.
            // Once launched, or after detaching, it runs every step.
            if (!this.state.attached || this.state.guidanceState != MissileState.GuidanceState.Attached)
            {
                ValleRa.Environment.Atmosphere.SetCurrentAltitude(this.body.position.z);
                double invSpeedOfSound = ValleRa.Environment.Atmosphere.GetCurrentInvSpeedOfSound();
                double density = ValleRa.Environment.Atmosphere.GetCurrentDensity();
                ValleRa.Environment.Atmosphere.ClearCurrentAltitude();
                ValleRa.Math.Vector3D bodyVelocity = this.body.GetBodyVelocity();
                // Dynamic pressure 0.5 times density times speed squared. Mach uses only the
                // forward body-axis speed.
                double dynamicPressure = (0.5 * density) * bodyVelocity.GetSquare();
                double mach = bodyVelocity.y * invSpeedOfSound;
                ValleRa.Math.Vector3D force = ValleRa.Math.Vector3D.ZeroVector();
                this.flightTime += dt;
                // Motor timing, measured from launch. For example, with delay wx2380m2 = 0.2,
                // xpx6fn2h = 2 and rt206gny = 3, t = 1 is Boost, t = 3 is Sustain and t = 5.5 is
                // Burnout. Until the delay passes, motorPhase stays Launched. Thrust is an
                // acceleration from data times the mass.
                if (this.state.motorPhase != MissileState.MotorPhase.Burnout && this.flightTime > this.data.wx2380m2)
                {
                    double boostEnd = this.data.wx2380m2 + this.data.xpx6fn2h;
                    if (this.flightTime < boostEnd)
                    {
                        this.state.motorPhase = MissileState.MotorPhase.Boost;
                        force.y = this.data.fj5h112z * this.data.u6vt4ewb;
                    }
                    else
                    {
                        if (this.flightTime < boostEnd + this.data.rt206gny)
                        {
                            this.state.motorPhase = MissileState.MotorPhase.Sustain;
                            force.y = this.data.y75yg55f * this.data.u6vt4ewb;
                        }
                        else
                        {
                            this.state.motorPhase = MissileState.MotorPhase.Burnout;
                        }
                        // A rail launch ends once boost is over, even if the rail time has not
                        // been reached.
                        this.state.railLaunch = false;
                    }
                }
                if (!this.state.attached)
                {
                    // Guidance activates after vs5y65yi seconds, or after 0.5 s for a non-rail
                    // Scripted shot. If btvtqyzp is 0 no guidance runs and the state stays
                    // Launched.
                    if (this.flightTime > this.data.vs5y65yi || !this.state.railLaunch && this.state.launchMode == MissileState.LaunchMode.Scripted && this.flightTime > 0.5)
                    {
                        if (this.data.btvtqyzp != 0)
                        {
                            if (this.state.guidanceState == MissileState.GuidanceState.Launched)
                            {
                                if (this.state.launchMode != MissileState.LaunchMode.Unguided)
                                {
                                    this.state.guidanceState = MissileState.GuidanceState.Guiding;
                                }
                                else
                                {
                                    this.state.guidanceState = MissileState.GuidanceState.Lost;
                                }
                            }
                            if (this.state.guidanceState == MissileState.GuidanceState.Guiding)
                            {
                                this.Guide(dt);
                            }
                        }
                    }
                }
                // While guiding or attached, only the component of gravity along the forward axis
                // is applied, as part of the axial force. Any world constant force is removed
                // first. Otherwise full world gravity acts as a constant force, set once.
                if (this.state.guidanceState == MissileState.GuidanceState.Guiding || this.state.attached)
                {
                    if (this.gravityApplied)
                    {
                        this.body.SetConstantForce(ValleRa.Math.Vector3D.ZeroVector());
                        this.gravityApplied = false;
                    }
                    ValleRa.Math.Vector3D bodyGravity = this.body.ConvertToBodyVector(ValleRa.Environment.Gravity.vector);
                    force.y += bodyGravity.y * this.data.u6vt4ewb;
                }
                else if (!this.gravityApplied)
                {
                    this.body.SetConstantForce(ValleRa.Environment.Gravity.vector * this.data.u6vt4ewb);
                    this.gravityApplied = true;
                }
                double dragCoefficient;
                // Coast drag is used before ignition (Launched) and after Burnout, and powered
                // drag while the motor runs. Scripted shots get half the drag.
                if (this.state.motorPhase == MissileState.MotorPhase.Burnout || this.state.motorPhase == MissileState.MotorPhase.Launched)
                {
                    dragCoefficient = GetCoastDrag(this.body.position.z, mach, this.data);
                }
                else
                {
                    dragCoefficient = GetPoweredDrag(this.body.position.z, mach, this.data);
                }
                if (this.state.launchMode == MissileState.LaunchMode.Scripted)
                {
                    dragCoefficient *= 0.5;
                }
                // Drag force is dynamic pressure times the coefficient times data.fl2gf35e, and it
                // opposes forward motion along body y.
                force.y -= (dynamicPressure * dragCoefficient) * this.data.fl2gf35e;
                if (!this.state.attached)
                {
                    this.body.AddForce(force);
                    this.body.UpdateNoRotation(dt, this.state.guidanceState != MissileState.GuidanceState.Guiding);
                    // Timeout and loss checks apply only after guidance has started and when
                    // guidance is not forced. Non-Scripted shots are lost once flightTime passes
                    // e6mi8d7z.
                    if (!this.state.forcedGuidance && this.state.guidanceState > MissileState.GuidanceState.Launched)
                    {
                        if (this.state.launchMode != MissileState.LaunchMode.Scripted && this.flightTime > this.data.e6mi8d7z)
                        {
                            this.state.guidanceState = MissileState.GuidanceState.Lost;
                        }
                        // Without a guided target and with the motor past boost, the missile is
                        // terminated when it drops below Mach 0.6, coasts more than 10 s, or
                        // reaches the flight-time limit.
                        if (this.target == null || this.state.guidanceState != MissileState.GuidanceState.Guiding)
                        {
                            if (this.state.motorPhase == MissileState.MotorPhase.Sustain || this.state.motorPhase == MissileState.MotorPhase.Burnout)
                            {
                                this.coastTime += dt;
                                if (mach < 0.6 || this.coastTime > 10 || this.flightTime > this.data.e6mi8d7z)
                                {
                                    this.state.guidanceState = MissileState.GuidanceState.Lost;
                                    this.state.terminated = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Rail slide: thrust acceleration is integrated into railSpeed, then into
                    // distance, which moves the mount offset along the mount's j axis, or along
                    // local y when there is no mount rotation. Velocity is the launcher's plus
                    // railSpeed along the missile's forward axis. turnRamp is held at 0 so the
                    // turn ramp starts only after leaving the rail.
                    if (this.state.railLaunch && this.launcher != null)
                    {
                        double previousRailSpeed = this.railSpeed;
                        double railAcceleration = force.y * this.body.GetInvMass();
                        this.railSpeed += ValleRa.Math.Misc.RectangularIntegration(dt, railAcceleration);
                        double railDistance = ValleRa.Math.Misc.AdamsIntegration(dt, this.railSpeed, previousRailSpeed);
                        this.mountOffset += (this.hasMountRotation ? this.mountRotation.j : new ValleRa.Math.Vector3D(0, 1, 0)) * railDistance;
                        ValleRa.Math.Vector3D velocity = this.launcher.velocity + this.railSpeed * this.body.GetOrientationVectorJ();
                        this.body.SetVelocity(velocity);
                        if (this.flightTime >= this.data.of2bnshp)
                        {
                            this.state.railLaunch = false;
                        }
                        this.turnRamp = 0;
                    }
                    else
                    {
                        this.state.railLaunch = false;
                    }
                    // An attached body is positioned by UpdateAttached rather than integrated, so
                    // the forces gathered this step are discarded.
                    this.body.ZeroForce();
                }
            }
        }

        /// <summary>
        /// Places the body at the mount on the launcher, with the launcher's orientation and the
        /// optional mount rotation. After launch, once no rail slide is in progress, this is where
        /// attached is cleared.
        /// </summary>
        public void UpdateAttached()
        {
            if (this.state.attached && this.launcher != null)
            {
                this.body.position = this.launcher.GetWorldPosition(this.mountOffset);
                ValleRa.Math.Matrix3D orientation = this.launcher.GetOrientation();
                if (this.hasMountRotation)
                {
                    orientation *= this.mountRotation;
                }
                this.body.SetOrientation(orientation);
                if (this.state.guidanceState != MissileState.GuidanceState.Attached && !this.state.railLaunch)
                {
                    this.state.attached = false;
                }
            }
        }

        /// <summary>
        /// Piecewise drag coefficient: h382el89 up to Mach 0.8, a linear blend toward 0.8643 times
        /// the supersonic value by Mach 1.0, that value to Mach 1.2, then supersonic times (0.1067
        /// + 0.9091 / mach). At Mach 4 this gives 0.1067 + 0.2273 = 0.333975, the constant used
        /// beyond it, so the curve has no step there.
        /// </summary>
        public static double GetCoastDrag(double altitude, double mach, MissileDefinition missileData)
        {
            double drag = missileData.h382el89;
            if (mach > 0.8)
            {
                double supersonicDrag = GetSupersonicDrag(altitude, missileData);
                if (mach > 1.2)
                {
                    if (mach < 4)
                    {
                        drag = supersonicDrag * (0.1067 + 0.9091 / mach);
                    }
                    else
                    {
                        drag = supersonicDrag * 0.333975;
                    }
                }
                else
                {
                    double transonicDrag = supersonicDrag * 0.8643;
                    if (mach < 1.0)
                    {
                        // Blend weight runs from 0 at Mach 0.8 to 1 at Mach 1.0. For example, Mach
                        // 0.9 gives 0.5, an even mix of the subsonic and transonic values.
                        double blend = (mach - 0.8) * 5;
                        double inverseBlend = 1 - blend;
                        drag = drag * inverseBlend + transonicDrag * blend;
                    }
                    else
                    {
                        drag = transonicDrag;
                    }
                }
            }
            return drag;
        }

        /// <summary>
        /// Scales rlfj6np9 by a quadratic in altitude. Clamp receives baseDrag and 5 as its first
        /// two arguments, the bounds-first order of the other Clamp calls here.
        /// </summary>
        public static double GetSupersonicDrag(double altitude, MissileDefinition missileData)
        {
            double baseDrag = missileData.rlfj6np9;
            double drag = baseDrag * (1d - 7.27e-10 * altitude + 6.12e-10 * altitude * altitude);
            drag = ValleRa.Math.Misc.Clamp<double>(baseDrag, 5, drag);
            return drag;
        }

        /// <summary>
        /// Same curve as GetCoastDrag, less 0.5714 times a reduction term. The reduction is 0.135
        /// below Mach 0.8, blends to 0.1963 by Mach 1.0, and above Mach 1.2 follows a cubic in Mach
        /// that gives about 0.1963 at 1.2 and about 0.146 at Mach 2.
        /// </summary>
        public static double GetPoweredDrag(double altitude, double mach, MissileDefinition missileData)
        {
            double thrustDragReduction = 0.135;
            double drag = missileData.h382el89;
            if (mach > 0.8)
            {
                double supersonicDrag = GetSupersonicDrag(altitude, missileData);
                if (mach > 1.2)
                {
                    if (mach < 4)
                    {
                        drag = supersonicDrag * (0.1067 + 0.9091 / mach);
                    }
                    else
                    {
                        drag = supersonicDrag * 0.333975;
                    }
                    double machSquared = mach * mach;
                    double machCubed = machSquared * mach;
                    thrustDragReduction = 0.2957 - 0.0956 * mach + 0.0111 * machSquared - 0.00039999999f * machCubed;
                }
                else
                {
                    double transonicReduction = 0.1963;
                    double transonicDrag = supersonicDrag * 0.8643;
                    if (mach < 1.0)
                    {
                        double blend = (mach - 0.8) * 5;
                        double inverseBlend = 1 - blend;
                        thrustDragReduction = thrustDragReduction * inverseBlend + transonicReduction * blend;
                        drag = drag * inverseBlend + transonicDrag * blend;
                    }
                    else
                    {
                        thrustDragReduction = transonicReduction;
                        drag = transonicDrag;
                    }
                }
            }
            drag -= thrustDragReduction * 0.5714;
            return drag;
        }

        /// <summary>
        /// Accepts the target only if three gates pass in turn: a boresight gate, a range gate
        /// (distance at most b89el98z), and a seeker cone gate (alignment at least i19dsg72).
        /// Forced guidance bypasses all three, and Scripted mode bypasses the last two. Any failure
        /// calls LoseTarget and returns false. It also refreshes targetDistance and lineOfSight,
        /// which Guide then uses.
        /// </summary>
        private bool CheckTarget(ValleRa.Physics.RigidBody targetBody, m77eh4b9 info)
        {
            if (targetBody != null && info != null)
            {
                ValleRa.Math.Vector3D toTarget = targetBody - this.body;
                this.targetDistance = toTarget.GetMagnitude();
                if (this.state.forcedGuidance || iw7rs9bm.ss34r96w(this.data) || IsInBoresight(targetBody, info))
                {
                    if (this.state.forcedGuidance || this.state.launchMode == MissileState.LaunchMode.Scripted || this.targetDistance <= this.data.b89el98z)
                    {
                        if (iw7rs9bm.r557r32x(this.data))
                        {
                            // Loft raises the aim point by distance / 60, kept between 1 and 50.
                            // For example, 1200 m aims 20 above the target.
                            double loftHeight = ValleRa.Math.Misc.Clamp<double>(1, 50, this.targetDistance / 60);
                            toTarget.z += loftHeight;
                        }
                        // Dividing by the distance measured before the loft turns the offset into
                        // the line of sight. At 1 m or less the offset is used unscaled, which
                        // keeps the reciprocal from blowing up.
                        double inverseDistance = 1;
                        if (this.targetDistance > 1)
                        {
                            inverseDistance = 1.0 / this.targetDistance;
                        }
                        this.lineOfSight = toTarget * inverseDistance;
                        double alignment = this.body.GetOrientationVectorJ() * this.lineOfSight;
                        if (this.state.forcedGuidance || this.state.launchMode == MissileState.LaunchMode.Scripted || alignment >= this.data.i19dsg72)
                        {
                            return true;
                        }
                    }
                }
                LoseTarget();
            }
            return false;
        }

        /// <summary>
        /// A lost target with an existing target gives only 5 s more of coast before Simulate
        /// terminates the missile.
        /// </summary>
        private void LoseTarget()
        {
            if (this.target != null)
            {
                this.coastTime = 5;
            }
            this.state.guidanceState = MissileState.GuidanceState.Lost;
        }

        /// <summary>
        /// Checks the target against the aim reference's forward axis, using the stricter of
        /// i19dsg72 and 0.966. With restrictBoresight set, the check runs only when info.g0a96d18
        /// or iw7rs9bm.r557r32x holds, and otherwise fails. With no aim reference it fails.
        /// </summary>
        private bool IsInBoresight(ValleRa.Physics.RigidBody targetBody, m77eh4b9 info)
        {
            if (this.aimReference != null)
            {
                if (!this.noLauncher)
                {
                    ValleRa.Math.Vector3D direction = targetBody - this.aimReference;
                    if (!this.restrictBoresight || info.g0a96d18 || iw7rs9bm.r557r32x(this.data))
                    {
                        direction.Normalize();
                        double alignment = this.aimReference.GetOrientationVectorJ() * direction;
                        double threshold = System.Math.Max(this.data.i19dsg72, 0.966);
                        if (alignment > threshold)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private void Guide(double dt)
        {
            // Saved before CheckTarget overwrites targetDistance, so the miss test below can
            // compare this step's distance with the last one.
            double previousDistance = this.targetDistance;
            if (CheckTarget(this.target, this.targetInfo))
            {
                // When iw7rs9bm.r557r32x holds, the missile uses direct pursuit toward the lofted
                // line of sight instead of proportional navigation.
                if (iw7rs9bm.r557r32x(this.data))
                {
                    TurnTowards(dt, this.lineOfSight);
                    CheckProximity();
                }
                else
                {
                    if (this.state.launchMode == MissileState.LaunchMode.Scripted || this.data.btvtqyzp != 1)
                    {
                        // Proportional navigation. The line-of-sight rate is a finite difference
                        // over dt, moved into the body frame and turned into yaw and pitch angles
                        // against the forward component. It is then scaled by gain times closing
                        // speed, where closing speed is the negative of the line of sight dotted
                        // with relative velocity.
                        ValleRa.Math.Vector3D relativeVelocity = this.target.velocity - this.body.velocity;
                        ValleRa.Math.Vector3D lineOfSightRate = ValleRa.Math.Vector3D.ZeroVector();
                        if (!this.hasPreviousLineOfSight)
                        {
                            this.previousLineOfSight = this.lineOfSight;
                            this.hasPreviousLineOfSight = true;
                        }
                        else
                        {
                            double inverseDt = 1.0 / dt;
                            lineOfSightRate = (this.lineOfSight - this.previousLineOfSight) * inverseDt;
                            this.previousLineOfSight = this.lineOfSight;
                        }
                        ValleRa.Math.Vector3D turnCommand = this.body.ConvertToBodyVector(lineOfSightRate);
                        turnCommand.x = ValleRa.Math.SafeTrig.Atan2(turnCommand.x, turnCommand.y);
                        turnCommand.z = ValleRa.Math.SafeTrig.Atan2(turnCommand.z, turnCommand.y);
                        double alignment = this.body.GetOrientationVectorJ() * this.lineOfSight;
                        // Gain rises from 0.05 to 3 as the target nears the seeker axis.
                        double gain = this.GetNavigationGain(alignment, 0.05, 3);
                        double scale = -gain * (this.lineOfSight * relativeVelocity);
                        turnCommand.x *= scale;
                        turnCommand.z *= scale;
                        this.ApplyProportionalTurn(dt, turnCommand);
                    }
                    else
                    {
                        TurnTowards(dt, this.lineOfSight);
                    }
                    CheckProximity();
                }
            }
            else if (!CheckProximity())
            {
                this.state.guidanceState = MissileState.GuidanceState.Lost;
            }
            // With the motor past boost, growing distance means the closest approach has passed.
            // The missile terminates, detonating only on a certain hit inside the fuse range of
            // moz4a579 + r6as7ej7.
            if (!this.state.forcedGuidance && this.state.guidanceState != MissileState.GuidanceState.Launched)
            {
                if (this.state.motorPhase == MissileState.MotorPhase.Sustain || this.state.motorPhase == MissileState.MotorPhase.Burnout)
                {
                    if (this.targetDistance > previousDistance)
                    {
                        this.state.terminated = true;
                        if (this.IsCertainHit() && this.targetDistance < this.data.moz4a579 + this.data.r6as7ej7)
                        {
                            this.state.guidanceState = MissileState.GuidanceState.Detonated;
                        }
                        else
                        {
                            this.state.guidanceState = MissileState.GuidanceState.Lost;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inside fuse range, a Scripted shot always detonates and an Inert one never does. Other
        /// shots roll the chance from iw7rs9bm.u69ej23x, using an aspect equal to the target's
        /// forward axis dotted with the line of sight, and a failed roll is lost. Returns true
        /// whenever the state is Detonated, even if it was already Detonated before.
        /// </summary>
        private bool CheckProximity()
        {
            if (this.target != null && !this.state.forcedGuidance && this.state.guidanceState != MissileState.GuidanceState.Launched && this.targetDistance < this.data.moz4a579 + this.data.r6as7ej7)
            {
                if (this.IsCertainHit())
                {
                    this.state.guidanceState = MissileState.GuidanceState.Detonated;
                    this.state.terminated = true;
                }
                else if (this.state.launchMode != MissileState.LaunchMode.Inert)
                {
                    double aspect = this.target.GetOrientationVectorJ() * this.lineOfSight;
                    int chance = iw7rs9bm.u69ej23x(this.data, this.targetInfo, aspect, this.targetSignature);
                    if (ValleRa.Math.Random.CheckChance(chance))
                    {
                        this.state.guidanceState = MissileState.GuidanceState.Detonated;
                        this.state.terminated = true;
                    }
                    else
                    {
                        this.state.guidanceState = MissileState.GuidanceState.Lost;
                    }
                }
            }
            return this.state.guidanceState == MissileState.GuidanceState.Detonated;
        }

        /// <summary>
        /// Linear gain from minGain at alignment i19dsg72 up to maxGain at 1. For example, with
        /// i19dsg72 = 0.8 and alignment 0.9, it gives 0.05 + 2.95 × 0.1 / 0.2 = 1.525. Below the
        /// threshold it returns minGain.
        /// </summary>
        private double GetNavigationGain(double alignment, double minGain, double maxGain)
        {
            double excess = alignment - this.data.i19dsg72;
            if (excess < 0)
            {
                return minGain;
            }
            return minGain + (maxGain - minGain) * excess / (1 - this.data.i19dsg72);
        }

        /// <summary>
        /// The command's combined x and z magnitude is scaled down to the turn acceleration limit,
        /// then divided by forward speed to get an angular rate. For example, 300 at 600 m/s over
        /// dt = 0.02 gives 0.01 rad. Each angle is clamped to plus or minus half pi, and yaw is
        /// applied before pitch.
        /// </summary>
        private void ApplyProportionalTurn(double dt, ValleRa.Math.Vector3D command)
        {
            double maxTurn = this.GetTurnRate(dt);
            if (maxTurn > 0)
            {
                double speed = this.body.GetBodyVelocityY();
                // Speeds of 1 or less use a divisor of 1, so a slow missile cannot produce an
                // unbounded turn.
                double inverseSpeed = 1;
                if (speed > 1)
                {
                    inverseSpeed = 1.0 / speed;
                }
                double maxTurnSquared = maxTurn * maxTurn;
                ValleRa.Math.Vector3D limited = command;
                double magnitudeSquared = limited.x * limited.x + limited.z * limited.z;
                if (magnitudeSquared > maxTurnSquared)
                {
                    double scale = System.Math.Sqrt(maxTurnSquared / magnitudeSquared);
                    limited.x *= scale;
                    limited.z *= scale;
                }
                ValleRa.Math.Matrix3D orientation = this.body.GetOrientation();
                double yaw = ValleRa.Math.Misc.Clamp<double>(-Math.Angle.halfPi, Math.Angle.halfPi, limited.x * inverseSpeed * dt);
                double pitch = ValleRa.Math.Misc.Clamp<double>(-Math.Angle.halfPi, Math.Angle.halfPi, limited.z * inverseSpeed * dt);
                orientation.RotateYaw(yaw);
                orientation.RotatePitch(pitch);
                this.body.SetOrientation(orientation);
            }
        }

        /// <summary>
        /// Turns the forward axis toward a world direction by at most the turn acceleration divided
        /// by speed, times dt, radians.
        /// </summary>
        private void TurnTowards(double dt, ValleRa.Math.Vector3D direction)
        {
            double maxTurn = this.GetTurnRate(dt);
            if (maxTurn > 0)
            {
                ValleRa.Math.Vector3D bodyDirection = this.body.ConvertToBodyVector(direction);
                double speed = this.body.GetBodyVelocityY();
                double inverseSpeed = 1;
                if (speed > 1)
                {
                    inverseSpeed = 1.0 / speed;
                }
                double maxAngle = maxTurn * inverseSpeed * dt;
                this.RotateTowards(bodyDirection, maxAngle);
            }
        }

        private bool RotateTowards(ValleRa.Math.Vector3D direction, double maxAngle)
        {
            ValleRa.Math.Matrix3D rotation = new ValleRa.Math.Matrix3D();
            double angle = 0;
            // The angle to the target comes from the forward (y) component of the direction.
            // Values outside (-1, 1) leave the angle at 0, which counts as reached.
            if (direction.y < 1 && direction.y > -1)
            {
                angle = System.Math.Acos(direction.y);
            }
            // Within reach, the orientation is aligned to the direction exactly. Otherwise the yaw
            // and pitch rotation is cut to the fraction maxAngle / angle of its full angle about
            // the same axis.
            bool reached = angle <= maxAngle;
            if (reached)
            {
                rotation.SetFromVector(direction);
            }
            else
            {
                double fraction = maxAngle / angle;
                double horizontal = System.Math.Sqrt(direction.x * direction.x + direction.y * direction.y);
                double pitch = ValleRa.Math.SafeTrig.Atan2(direction.z, horizontal);
                double yaw = ValleRa.Math.SafeTrig.Atan2(direction.x, direction.y);
                ValleRa.Math.Quaternion quaternion = new ValleRa.Math.Quaternion();
                quaternion.SetFromAngles(yaw, pitch);
                ValleRa.Math.Vector3D axis;
                double rotationAngle;
                quaternion.GetAxisAndRotation(out axis, out rotationAngle);
                quaternion.SetAxisAndRotation(axis, rotationAngle * fraction);
                rotation.SetFromQuaternion(quaternion.w, quaternion.x, quaternion.y, quaternion.z);
            }
            ValleRa.Math.Matrix3D orientation = this.body.GetOrientation();
            // Multiplying on the right applies the rotation in the body frame, which matches the
            // body-frame direction from ConvertToBodyVector.
            orientation *= rotation;
            this.body.SetOrientation(orientation);
            return reached;
        }

        /// <summary>
        /// Turn acceleration is ll048p2p g (at least 35 g when Scripted) times 9.80665. It is
        /// scaled by turnRamp, which is read before it is incremented, so the first call after a
        /// reset returns 0 and no turn happens. For example, a ramp of 0.5 gives half the rate.
        /// </summary>
        private double GetTurnRate(double dt)
        {
            double maxG = this.data.ll048p2p;
            if (this.state.launchMode == MissileState.LaunchMode.Scripted && maxG < MinScriptedTurnG)
            {
                maxG = MinScriptedTurnG;
            }
            double rate = maxG * 9.80665;
            if (this.turnRamp < 1)
            {
                rate *= this.turnRamp;
                this.turnRamp += dt;
            }
            return rate;
        }

        /// <summary>
        /// Only Scripted shots count as certain hits. This drives detonation in CheckProximity and
        /// in the miss test in Guide.
        /// </summary>
        private bool IsCertainHit()
        {
            if (this.state.launchMode == MissileState.LaunchMode.Scripted)
            {
                return true;
            }
            return false;
        }
    }
}

namespace ValleRa
{
    /// <summary>
    /// MissileFlight under the names its callers use.
    /// </summary>
    public static class f6u6uq7r
    {
        /// <summary>GetCoastDrag.</summary>
        public static double rcm55t1a(double altitude, double mach, MissileDefinition missileData)
        {
            // Forwards unchanged to MissileFlight.GetCoastDrag.
            return MissileFlight.GetCoastDrag(altitude, mach, missileData);
        }
    }
}
