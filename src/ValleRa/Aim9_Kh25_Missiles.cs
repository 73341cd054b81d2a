/*
 * Defines one GuidedMissile subclass per weapon variant, and each one's constructor is its only
 * member. Each parameterless constructor assigns a fixed set of inherited properties: names, body
 * and aerodynamic figures, seeker and guidance settings, ranges, motor figures, mount offset and
 * launch flags. It then calls Initialize last. No class keeps state of its own or calls another
 * class. Related variants repeat most values and change a few. Many set ModelName to another
 * variant's ShortName, so several classes can share one ModelName while their performance figures
 * differ.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
    //aim-7p
    public class Aim7P : GuidedMissile
    {
        /// <summary>
        /// AIM-7P parameters. GuidanceType 5 appears only here, and this is the only AIM-prefixed
        /// class with RailLaunched false. It is also the only AIM-prefixed class with nonzero
        /// SustainerRatio and SustainerBurnTime.
        /// </summary>
        public Aim7P()
        {
            ShortName = "AIM-7P";
            FullName = "AIM-7P Sparrow";
            // "AIM-7M" matches no ShortName in this file, so unlike most ModelName values it does
            // not point at a sibling class.
            ModelName = "AIM-7M";
            Mass = 231.33;
            Diameter = 0.200;
            Length = 3.67;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 40.0;
            FuseRadius = 2.0;
            GuidanceType = 5;
            SeekerGimbalLimit = 80;
            MaxG = 15.0;
            ManeuverRate = 6.0;
            Reliability = 95;
            LockOnTime = 0.3;
            SeekerFov = 45;
            CounterMeasureResistance = 0.5;
            MinRange = 500.0;
            MaxRange = 70000;
            Thrust = 114.2;
            SeekerSensitivity = 80;
            // SustainerRatio 0.5 and SustainerBurnTime 23.5 pair with BurnTime 2.61. Every other
            // AIM-9 class here sets both to zero.
            SustainerRatio = 0.5;
            BurnTime = 2.61;
            Impulse = 20.0;
            SustainerBurnTime = 23.5;
            // Only the second component of the offset is nonzero. Variants mounted the same way
            // share one offset, for example -1.41 for most AIM-9 classes.
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.83, 0);
            RailLaunched = false;
            ArmingDelay = 2.5;
            // Initialize is called after every assignment, as in each constructor here. Any value
            // it reads must already be set, so a property assigned after this call would not be
            // seen by it.
            Initialize();
        }
    }

    //aim-9b
    public class Aim9B : GuidedMissile
    {
        /// <summary>
        /// AIM-9B is the only class with GuidanceType 1. It also has the lowest Reliability (70),
        /// SeekerSensitivity (10) and MaxRange (4800) in the file. ModelName is not assigned, so it
        /// keeps GuidedMissile's value, and Aim9F points its ModelName at this ShortName.
        /// </summary>
        public Aim9B()
        {
            ShortName = "AIM-9B";
            FullName = "AIM-9B Sidewinder";
            Mass = 71.22;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.677;
            // LiftCoefficient 2.31 is shared only with Aim9F. The other AIM-9 classes use values
            // between 0.69 and 0.84.
            LiftCoefficient = 2.31;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 1;
            SeekerGimbalLimit = 65;
            MaxG = 14.0;
            ManeuverRate = 2.0;
            Reliability = 70;
            LockOnTime = 0.5;
            SeekerFov = 20;
            CounterMeasureResistance = 0.5;
            MinRange = 400.0;
            MaxRange = 4800;
            Thrust = 13.1;
            SeekerSensitivity = 10;
            SustainerRatio = 0.0;
            BurnTime = 2.2;
            Impulse = 22.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.3;
            Initialize();
        }
    }

    //aim-9d
    public class Aim9D : GuidedMissile
    {
        /// <summary>
        /// AIM-9D parameters: the first GuidanceType 2 variant, with a heavier warhead (10.2) and
        /// higher MaxG (24) than the AIM-9B. Aim9G and Aim9H set their ModelName to "AIM-9D" and
        /// reuse its mass, drag, lift and warhead figures.
        /// </summary>
        public Aim9D()
        {
            ShortName = "AIM-9D";
            FullName = "AIM-9D Sidewinder";
            Mass = 89.36;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.689;
            LiftCoefficient = 0.811;
            WarheadMass = 10.2;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 65;
            MaxG = 24.0;
            ManeuverRate = 4.0;
            Reliability = 75;
            LockOnTime = 0.5;
            SeekerFov = 25;
            CounterMeasureResistance = 0.6;
            MinRange = 400.0;
            MaxRange = 14000;
            Thrust = 30.1;
            SeekerSensitivity = 40;
            SustainerRatio = 0.0;
            // BurnTime and Impulse are set per variant. For example this 2.62 and 21.0 pair
            // becomes 2.61 and 20.0 in Aim9G.
            BurnTime = 2.62;
            Impulse = 21.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9e
    public class Aim9E : GuidedMissile
    {
        /// <summary>
        /// AIM-9E parameters, with lighter mass and warhead than the AIM-9D. Aim9E2 copies every
        /// figure here except Reliability, SeekerFov, CounterMeasureResistance and
        /// SeekerSensitivity.
        /// </summary>
        public Aim9E()
        {
            ShortName = "AIM-9E";
            FullName = "AIM-9E Sidewinder";
            Mass = 74.48;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.651;
            LiftCoefficient = 0.776;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 70;
            MaxG = 18.0;
            ManeuverRate = 2.5;
            Reliability = 75;
            LockOnTime = 0.5;
            SeekerFov = 20;
            CounterMeasureResistance = 0.5;
            MinRange = 400.0;
            MaxRange = 8000;
            Thrust = 15.8;
            SeekerSensitivity = 20;
            SustainerRatio = 0.0;
            BurnTime = 2.2;
            Impulse = 24.4;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9e2
    public class Aim9E2 : GuidedMissile
    {
        /// <summary>
        /// AIM-9E-2 is Aim9E with an improved seeker block. Reliability goes from 75 to 80,
        /// SeekerFov from 20 to 25, CounterMeasureResistance from 0.5 to 0.6 and SeekerSensitivity
        /// from 20 to 40. ModelName "AIM-9E" ties it to Aim9E's ShortName.
        /// </summary>
        public Aim9E2()
        {
            ShortName = "AIM-9E-2";
            FullName = "AIM-9E-2 Sidewinder";
            ModelName = "AIM-9E";
            Mass = 74.48;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.651;
            LiftCoefficient = 0.776;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 70;
            MaxG = 18.0;
            ManeuverRate = 2.5;
            Reliability = 80;
            LockOnTime = 0.5;
            SeekerFov = 25;
            CounterMeasureResistance = 0.6;
            MinRange = 400.0;
            MaxRange = 8000;
            Thrust = 15.8;
            SeekerSensitivity = 40;
            SustainerRatio = 0.0;
            BurnTime = 2.2;
            Impulse = 24.4;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9f
    public class Aim9F : GuidedMissile
    {
        /// <summary>
        /// AIM-9F keeps Aim9B's airframe (drag 0.677, lift 2.31, warhead 4.5) and names it through
        /// ModelName. It changes the seeker and motor: GuidanceType 1 to 2, gimbal 65 to 70,
        /// SeekerFov 20 to 25, SeekerSensitivity 10 to 20, MaxRange 4800 to 5200, and Thrust 13.1
        /// to 12.9 with a longer 2.24 burn.
        /// </summary>
        public Aim9F()
        {
            ShortName = "AIM-9F";
            FullName = "AIM-9F Sidewinder";
            ModelName = "AIM-9B";
            Mass = 76;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.677;
            LiftCoefficient = 2.31;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 70;
            MaxG = 14.0;
            ManeuverRate = 2.0;
            Reliability = 75;
            LockOnTime = 0.5;
            SeekerFov = 25;
            CounterMeasureResistance = 0.6;
            MinRange = 400.0;
            MaxRange = 5200;
            Thrust = 12.9;
            SeekerSensitivity = 20;
            SustainerRatio = 0.0;
            BurnTime = 2.24;
            Impulse = 24.2;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9g
    public class Aim9G : GuidedMissile
    {
        /// <summary>
        /// AIM-9G reuses Aim9D's airframe and warhead. Relative to Aim9D it raises gimbal (65 to
        /// 70), ManeuverRate (4 to 5), SeekerFov (25 to 30), CounterMeasureResistance (0.6 to 0.7),
        /// MaxRange (14000 to 16000) and Thrust (30.1 to 38.6).
        /// </summary>
        public Aim9G()
        {
            ShortName = "AIM-9G";
            FullName = "AIM-9G Sidewinder";
            ModelName = "AIM-9D";
            Mass = 89.36;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.689;
            LiftCoefficient = 0.811;
            WarheadMass = 10.2;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 70;
            MaxG = 24.0;
            ManeuverRate = 5.0;
            Reliability = 80;
            LockOnTime = 0.5;
            SeekerFov = 30;
            CounterMeasureResistance = 0.7;
            MinRange = 400.0;
            MaxRange = 16000;
            Thrust = 38.6;
            SeekerSensitivity = 50;
            SustainerRatio = 0.0;
            BurnTime = 2.61;
            Impulse = 20.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9h
    public class Aim9H : GuidedMissile
    {
        /// <summary>
        /// AIM-9H steps up from Aim9G again: mass drops to 84.5, and gimbal goes to 85, MaxG to 29,
        /// ManeuverRate to 7 and Reliability to 90. LockOnTime falls to 0.4, SeekerFov rises to 35,
        /// MaxRange to 18000 and Thrust to 47.5, with a 2.63 burn.
        /// </summary>
        public Aim9H()
        {
            ShortName = "AIM-9H";
            FullName = "AIM-9H Sidewinder";
            ModelName = "AIM-9D";
            Mass = 84.5;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.689;
            LiftCoefficient = 0.811;
            WarheadMass = 10.2;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 85;
            MaxG = 29.0;
            ManeuverRate = 7.0;
            Reliability = 90;
            LockOnTime = 0.4;
            SeekerFov = 35;
            CounterMeasureResistance = 0.8;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 47.5;
            SeekerSensitivity = 60;
            SustainerRatio = 0.0;
            BurnTime = 2.63;
            Impulse = 20.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9j
    public class Aim9J : GuidedMissile
    {
        /// <summary>
        /// AIM-9J parameters. ModelName is not assigned, while Aim9N, Aim9P, Aim9P2 and Aim9P3 use
        /// "AIM-9J" as theirs. Its drag 0.664 and lift 0.789 carry through the whole P series.
        /// </summary>
        public Aim9J()
        {
            ShortName = "AIM-9J";
            FullName = "AIM-9J Sidewinder";
            Mass = 77.11;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 85;
            MaxG = 22.0;
            ManeuverRate = 7.0;
            Reliability = 85;
            LockOnTime = 0.4;
            SeekerFov = 35;
            CounterMeasureResistance = 0.7;
            MinRange = 400.0;
            MaxRange = 14000;
            Thrust = 33.5;
            SeekerSensitivity = 60;
            SustainerRatio = 0.0;
            BurnTime = 2.14;
            Impulse = 24.4;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9l
    public class Aim9L : GuidedMissile
    {
        /// <summary>
        /// AIM-9L is the first variant here with GuidanceType 4, which Aim9M, Aim9P4, Aim9P5 and
        /// Aim9X also use. Its Length 2.85 is shared only with Aim9M. The other AIM-9 lengths here
        /// are 2.83, except Aim9X at 3.02.
        /// </summary>
        public Aim9L()
        {
            ShortName = "AIM-9L";
            FullName = "AIM-9L Sidewinder";
            Mass = 88.45;
            Diameter = 0.127;
            Length = 2.85;
            DragCoefficient = 0.713;
            LiftCoefficient = 0.834;
            WarheadMass = 9.4;
            FuseRadius = 0.5;
            GuidanceType = 4;
            SeekerGimbalLimit = 90;
            MaxG = 32.0;
            ManeuverRate = 9.0;
            Reliability = 95;
            LockOnTime = 0.3;
            SeekerFov = 35;
            CounterMeasureResistance = 0.8;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 47.2;
            SeekerSensitivity = 70;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9m
    public class Aim9M : GuidedMissile
    {
        /// <summary>
        /// AIM-9M is Aim9L with a tighter seeker. Gimbal goes from 90 to 95, MaxG from 32 to 35,
        /// Reliability from 95 to 98, LockOnTime from 0.3 to 0.18, SeekerFov from 35 to 40,
        /// CounterMeasureResistance from 0.8 to 0.9, MinRange from 400 to 250 and SeekerSensitivity
        /// from 70 to 80.
        /// </summary>
        public Aim9M()
        {
            ShortName = "AIM-9M";
            FullName = "AIM-9M Sidewinder";
            ModelName = "AIM-9L";
            Mass = 88.45;
            Diameter = 0.127;
            Length = 2.85;
            DragCoefficient = 0.713;
            LiftCoefficient = 0.834;
            WarheadMass = 9.4;
            FuseRadius = 0.5;
            GuidanceType = 4;
            SeekerGimbalLimit = 95;
            MaxG = 35.0;
            ManeuverRate = 9.0;
            Reliability = 98;
            LockOnTime = 0.18;
            SeekerFov = 40;
            CounterMeasureResistance = 0.9;
            MinRange = 250.0;
            MaxRange = 18000;
            Thrust = 47.2;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            // ReducedSmoke is assigned only in Aim9M, the P-2 to P-5 variants and Aim9X. Every
            // other class keeps GuidedMissile's value.
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9n
    public class Aim9N : GuidedMissile
    {
        /// <summary>
        /// AIM-9N matches Aim9J in every figure except Reliability (85 to 90) and SeekerSensitivity
        /// (60 to 70), plus the "AIM-9J" ModelName.
        /// </summary>
        public Aim9N()
        {
            ShortName = "AIM-9N";
            FullName = "AIM-9N Sidewinder";
            ModelName = "AIM-9J";
            Mass = 77.11;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 85;
            MaxG = 22.0;
            ManeuverRate = 7.0;
            Reliability = 90;
            LockOnTime = 0.4;
            SeekerFov = 35;
            CounterMeasureResistance = 0.7;
            MinRange = 400.0;
            MaxRange = 14000;
            Thrust = 33.5;
            SeekerSensitivity = 70;
            SustainerRatio = 0.0;
            BurnTime = 2.14;
            Impulse = 24.4;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9p
    public class Aim9P : GuidedMissile
    {
        /// <summary>
        /// AIM-9P starts from Aim9N. It raises gimbal to 90, ManeuverRate to 9, MaxRange to 18000,
        /// Thrust to 49.7 and SeekerSensitivity to 80, and shortens the burn to 2.1 with Impulse
        /// 25.0.
        /// </summary>
        public Aim9P()
        {
            ShortName = "AIM-9P";
            FullName = "AIM-9P Sidewinder";
            ModelName = "AIM-9J";
            Mass = 77.11;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 90;
            MaxG = 22.0;
            ManeuverRate = 9.0;
            Reliability = 90;
            LockOnTime = 0.4;
            SeekerFov = 35;
            CounterMeasureResistance = 0.7;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 49.7;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9p2
    public class Aim9P2 : GuidedMissile
    {
        /// <summary>
        /// AIM-9P-2 differs from Aim9P only in MaxG (22 to 24), Reliability (90 to 95), LockOnTime
        /// (0.4 to 0.3) and the ReducedSmoke flag.
        /// </summary>
        public Aim9P2()
        {
            ShortName = "AIM-9P-2";
            FullName = "AIM-9P-2 Sidewinder";
            ModelName = "AIM-9J";
            Mass = 77.11;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 4.5;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 90;
            MaxG = 24.0;
            ManeuverRate = 9.0;
            Reliability = 95;
            LockOnTime = 0.3;
            SeekerFov = 35;
            CounterMeasureResistance = 0.7;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 49.7;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9p3
    public class Aim9P3 : GuidedMissile
    {
        /// <summary>
        /// AIM-9P-3 starts from Aim9P2. It raises Mass to 88.45, WarheadMass to 9.4 and Reliability
        /// to 97, lifts CounterMeasureResistance to 0.8 and lowers Thrust to 45.6.
        /// </summary>
        public Aim9P3()
        {
            ShortName = "AIM-9P-3";
            FullName = "AIM-9P-3 Sidewinder";
            ModelName = "AIM-9J";
            Mass = 88.45;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 9.4;
            FuseRadius = 0.5;
            GuidanceType = 2;
            SeekerGimbalLimit = 90;
            MaxG = 24.0;
            ManeuverRate = 9.0;
            Reliability = 97;
            LockOnTime = 0.3;
            SeekerFov = 35;
            CounterMeasureResistance = 0.8;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 45.6;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9p4
    public class Aim9P4 : GuidedMissile
    {
        /// <summary>
        /// AIM-9P-4 matches Aim9P3 except for three changes: it drops ModelName, so GuidedMissile's
        /// value stays; it narrows FuseRadius to 0.4, the smallest nonzero value here; and it
        /// switches to GuidanceType 4.
        /// </summary>
        public Aim9P4()
        {
            ShortName = "AIM-9P-4";
            FullName = "AIM-9P-4 Sidewinder";
            Mass = 88.45;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 9.4;
            FuseRadius = 0.4;
            GuidanceType = 4;
            SeekerGimbalLimit = 90;
            MaxG = 24.0;
            ManeuverRate = 9.0;
            Reliability = 97;
            LockOnTime = 0.3;
            SeekerFov = 35;
            CounterMeasureResistance = 0.8;
            MinRange = 400.0;
            MaxRange = 18000;
            Thrust = 45.6;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9p5
    public class Aim9P5 : GuidedMissile
    {
        /// <summary>
        /// AIM-9P-5 builds on Aim9P4. FuseRadius goes back to 0.5, gimbal to 95, LockOnTime to
        /// 0.18, CounterMeasureResistance to 0.9 and MinRange to 250.
        /// </summary>
        public Aim9P5()
        {
            ShortName = "AIM-9P-5";
            FullName = "AIM-9P-5 Sidewinder";
            Mass = 88.45;
            Diameter = 0.127;
            Length = 2.83;
            DragCoefficient = 0.664;
            LiftCoefficient = 0.789;
            WarheadMass = 9.4;
            FuseRadius = 0.5;
            GuidanceType = 4;
            SeekerGimbalLimit = 95;
            MaxG = 24.0;
            ManeuverRate = 9.0;
            Reliability = 97;
            LockOnTime = 0.18;
            SeekerFov = 35;
            CounterMeasureResistance = 0.9;
            MinRange = 250.0;
            MaxRange = 18000;
            Thrust = 45.6;
            SeekerSensitivity = 80;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.41, 0);
            RailLaunched = true;
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            Initialize();
        }
    }
    //aim-9x
    public class Aim9X : GuidedMissile
    {
        /// <summary>
        /// AIM-9X holds the file's highest gimbal (110), MaxG (50), SeekerFov (60) and
        /// SeekerSensitivity (90). Its CounterMeasureResistance of 1.1 is the only value above 1.
        /// It also has the lowest LockOnTime (0.16) and the lowest drag among AIM-9 classes
        /// (0.457).
        /// </summary>
        public Aim9X()
        {
            ShortName = "AIM-9X";
            FullName = "AIM-9X Sidewinder";
            Mass = 85.0;
            Diameter = 0.127;
            Length = 3.02;
            DragCoefficient = 0.457;
            LiftCoefficient = 0.699;
            WarheadMass = 9.4;
            FuseRadius = 1.0;
            GuidanceType = 4;
            SeekerGimbalLimit = 110;
            MaxG = 50.0;
            ManeuverRate = 9.0;
            Reliability = 98;
            LockOnTime = 0.16;
            SeekerFov = 60;
            CounterMeasureResistance = 1.1;
            MinRange = 250.0;
            MaxRange = 40000;
            Thrust = 75.0;
            SeekerSensitivity = 90;
            SustainerRatio = 0.0;
            BurnTime = 2.1;
            Impulse = 25.0;
            SustainerBurnTime = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0, -1.5, 0);
            RailLaunched = true;
            ReducedSmoke = true;
            ArmingDelay = 2.5;
            // ThrustVectoring is assigned in this class alone.
            ThrustVectoring = true;
            Initialize();
        }
    }
    //as-30
    public class As30 : GuidedMissile
    {
        /// <summary>
        /// AS 30 parameters, with the largest Mass (520) and Diameter (0.34) in the file. It shares
        /// GuidanceType 7 with Kh23 and Kh25MR, and shares the 45 gimbal, 15 SeekerFov and 2.0
        /// LockOnTime with Kh23. SeekerSensitivity is not assigned, as in every class after it.
        /// </summary>
        public As30()
        {
            ShortName = "AS-30";
            FullName = "AS 30";
            Mass = 520;
            Diameter = 0.34;
            Length = 3.7;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 30.0;
            // FuseRadius 0.0 is shared by this class and every Kh class. All AIM classes use 0.4
            // to 2.0.
            FuseRadius = 0.0;
            GuidanceType = 7;
            SeekerGimbalLimit = 45;
            MaxG = 10.0;
            ManeuverRate = 2.5;
            Reliability = 75;
            LockOnTime = 2.0;
            SeekerFov = 15;
            CounterMeasureResistance = 0.35;
            MinRange = 1500.0;
            MaxRange = 15400;
            Thrust = 38.8;
            SustainerRatio = 0.1;
            BurnTime = 1.98;
            Impulse = 20.0;
            SustainerBurnTime = 7.3;
            // SustainerFactor 0.865 is the only nonzero SustainerFactor here. It pairs with
            // SustainerRatio 0.1 and SustainerBurnTime 7.3.
            SustainerFactor = 0.865;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.597, 0.0);
            RailLaunched = false;
            ArmingDelay = 1.5;
            Initialize();
        }
    }


    //Kh-25 'AS-10 Karen'
    public class Kh25 : GuidedMissile
    {
        /// <summary>
        /// Kh-25 base entry. Its ShortName "AS-10" is the ModelName of Kh25ML, Kh25MR, Kh25MT and
        /// Kh25MP, which keep its mass, shape, warhead (89.6), motor and 2.0 ArmingDelay.
        /// </summary>
        public Kh25()
        {
            ShortName = "AS-10";
            FullName = "Kh-25 'AS-10 Karen'";
            Mass = 299.0;
            Diameter = 0.275;
            Length = 3.75;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 89.6;
            FuseRadius = 0.0;
            GuidanceType = 8;
            SeekerGimbalLimit = 70;
            MaxG = 10.0;
            ManeuverRate = 3.5;
            Reliability = 80;
            LockOnTime = 1.0;
            SeekerFov = 25;
            CounterMeasureResistance = 0.5;
            MinRange = 1500.0;
            MaxRange = 11000;
            Thrust = 21.2;
            SustainerRatio = 0.3;
            BurnTime = 2.46;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.34, 0.0);
            RailLaunched = false;
            ArmingDelay = 2.0;
            Initialize();
        }
    }
    //Kh-25ML AS-10 'Karen'
    public class Kh25ML : GuidedMissile
    {
        /// <summary>
        /// Kh-25ML relative to Kh25: gimbal 70 to 80, ManeuverRate 3.5 to 4, Reliability 80 to 85,
        /// LockOnTime 1.0 to 0.6, SeekerFov 25 to 30, CounterMeasureResistance 0.5 to 0.6 and
        /// MinRange 1500 to 500.
        /// </summary>
        public Kh25ML()
        {
            ShortName = "AS-10ML";
            FullName = "Kh-25ML AS-10 'Karen'";
            ModelName = "AS-10";
            Mass = 299.0;
            Diameter = 0.275;
            Length = 3.75;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 89.6;
            FuseRadius = 0.0;
            GuidanceType = 8;
            SeekerGimbalLimit = 80;
            MaxG = 10.0;
            ManeuverRate = 4.0;
            Reliability = 85;
            LockOnTime = 0.6;
            SeekerFov = 30;
            CounterMeasureResistance = 0.6;
            MinRange = 500.0;
            MaxRange = 11000;
            Thrust = 21.2;
            SustainerRatio = 0.3;
            BurnTime = 2.46;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.34, 0.0);
            RailLaunched = false;
            ArmingDelay = 2.0;
            Initialize();
        }
    }
    //Kh-25MR AS-10 'Karen'
    public class Kh25MR : GuidedMissile
    {
        /// <summary>
        /// Kh-25MR is Kh25ML with GuidanceType 7 instead of 8. Every other figure matches.
        /// </summary>
        public Kh25MR()
        {
            ShortName = "AS-10MR";
            FullName = "Kh-25MR AS-10 'Karen'";
            ModelName = "AS-10";
            Mass = 299.0;
            Diameter = 0.275;
            Length = 3.75;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 89.6;
            FuseRadius = 0.0;
            GuidanceType = 7;
            SeekerGimbalLimit = 80;
            MaxG = 10.0;
            ManeuverRate = 4.0;
            Reliability = 85;
            LockOnTime = 0.6;
            SeekerFov = 30;
            CounterMeasureResistance = 0.6;
            MinRange = 500.0;
            MaxRange = 11000;
            Thrust = 21.2;
            SustainerRatio = 0.3;
            BurnTime = 2.46;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.34, 0.0);
            RailLaunched = false;
            ArmingDelay = 2.0;
            Initialize();
        }
    }
    //Kh-25MT AS-10 'Karen'
    public class Kh25MT : GuidedMissile
    {
        /// <summary>
        /// Kh-25MT repeats Kh25ML's figures exactly and differs only in ShortName and FullName.
        /// </summary>
        public Kh25MT()
        {
            ShortName = "AS-10MT";
            FullName = "Kh-25MT AS-10 'Karen'";
            ModelName = "AS-10";
            Mass = 299.0;
            Diameter = 0.275;
            Length = 3.75;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 89.6;
            FuseRadius = 0.0;
            GuidanceType = 8;
            SeekerGimbalLimit = 80;
            MaxG = 10.0;
            ManeuverRate = 4.0;
            Reliability = 85;
            LockOnTime = 0.6;
            SeekerFov = 30;
            CounterMeasureResistance = 0.6;
            MinRange = 500.0;
            MaxRange = 11000;
            Thrust = 21.2;
            SustainerRatio = 0.3;
            BurnTime = 2.46;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.34, 0.0);
            RailLaunched = false;
            ArmingDelay = 2.0;
            Initialize();
        }
    }
    //Kh-25MP AS-12 'Kegler'
    public class Kh25MP : GuidedMissile
    {
        /// <summary>
        /// Kh-25MP is the only class with GuidanceType 9. Starting from Kh25ML, it takes LockOnTime
        /// 0.8 and CounterMeasureResistance 0.8 and returns MinRange to 1500.
        /// </summary>
        public Kh25MP()
        {
            ShortName = "AS-12MP";
            FullName = "Kh-25MP AS-12 'Kegler'";
            ModelName = "AS-10";
            Mass = 299.0;
            Diameter = 0.275;
            Length = 3.75;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 89.6;
            FuseRadius = 0.0;
            GuidanceType = 9;
            SeekerGimbalLimit = 80;
            MaxG = 10.0;
            ManeuverRate = 4.0;
            Reliability = 85;
            LockOnTime = 0.8;
            SeekerFov = 30;
            CounterMeasureResistance = 0.8;
            MinRange = 1500.0;
            MaxRange = 11000;
            Thrust = 21.2;
            SustainerRatio = 0.3;
            BurnTime = 2.46;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.34, 0.0);
            RailLaunched = false;
            ArmingDelay = 2.0;
            Initialize();
        }
    }
    //Kh-29 'AS-14 Kedge'
    public class Kh29 : GuidedMissile
    {
        /// <summary>
        /// Kh-29 parameters, with the heaviest warhead here (111.0, shared with Kh23). Its
        /// ModelName "Kh-29T" matches no ShortName in this file. It has the highest Thrust among Kh
        /// classes (49.1) and the shortest burn (1.68).
        /// </summary>
        public Kh29()
        {
            ShortName = "AS-14";
            FullName = "Kh-29 'AS-14 Kedge'";
            ModelName = "Kh-29T";
            Mass = 287.0;
            Diameter = 0.275;
            Length = 3.525;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 111.0;
            FuseRadius = 0.0;
            GuidanceType = 8;
            SeekerGimbalLimit = 85;
            MaxG = 10.0;
            ManeuverRate = 2.5;
            Reliability = 90;
            LockOnTime = 0.5;
            SeekerFov = 35;
            CounterMeasureResistance = 0.7;
            MinRange = 500.0;
            MaxRange = 15400;
            Thrust = 49.1;
            SustainerRatio = 0.3;
            BurnTime = 1.68;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.83, 0.0);
            RailLaunched = false;
            ArmingDelay = 1.5;
            Initialize();
        }
    }
    //Kh-23 'AS-7 Kerry'
    public class Kh23 : GuidedMissile
    {
        /// <summary>
        /// Kh-23 shares Kh29's mass, shape and warhead but uses GuidanceType 7 with a 45 gimbal,
        /// 2.0 LockOnTime and 15 SeekerFov. It has the file's largest MinRange (2000) and lowest
        /// CounterMeasureResistance (0.3), and is the only Kh class with RailLaunched true.
        /// </summary>
        public Kh23()
        {
            ShortName = "AS-7";
            FullName = "Kh-23 'AS-7 Kerry'";
            Mass = 287.0;
            Diameter = 0.275;
            Length = 3.525;
            DragCoefficient = 0.44;
            LiftCoefficient = 0.615;
            WarheadMass = 111.0;
            FuseRadius = 0.0;
            GuidanceType = 7;
            SeekerGimbalLimit = 45;
            MaxG = 10.0;
            ManeuverRate = 2.5;
            Reliability = 75;
            LockOnTime = 2.0;
            SeekerFov = 15;
            CounterMeasureResistance = 0.3;
            MinRange = 2000.0;
            MaxRange = 10000;
            Thrust = 17.1;
            SustainerRatio = 0.3;
            BurnTime = 2.79;
            Impulse = 23.5;
            SustainerBurnTime = 0.0;
            SustainerFactor = 0.0;
            AttachOffset = new ValleRa.Math.Vector3D(0.0, -1.231, 0.0);
            RailLaunched = true;
            ArmingDelay = 2.2;
            Initialize();
        }
    }
}

namespace ValleRa
{
	// The weapon catalogue (WeaponCatalog) names these classes by obfuscated names.
}
