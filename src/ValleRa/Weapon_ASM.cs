/*
 * Defines eleven missile types, each a MissileWeapon subclass whose constructor assigns fixed
 * values to inherited properties and ends by calling Initialize. They fall into groups by
 * GuidanceType: 7 for the three AGM-12 classes, 8 for the five AGM-65 classes, and 9 for the two
 * AGM-45 classes and AGM78D. SeekerGeneration is 0 in every class here, and FireAndForget is true
 * only in the AGM-65 group. FamilyName is set on some classes only. AGM45B uses AGM45A's Name,
 * while the others use strings such as AGM-12, AGM-65 and AGM-78 that match no Name here.
 */
using ValleRa.Math;

namespace ValleRa
{
    //AGM-12A Bullpup
    public class AGM12A : MissileWeapon
    {
        /// <summary>
        /// Only this class in the file assigns CounterCountermeasures. Every later class here
        /// leaves it at whatever MissileWeapon provides.
        /// </summary>
        public AGM12A()
        {
            Name = "AGM-12A";
            FullName = "AGM-12A Bullpup-A";
            FamilyName = "AGM-12";
            Mass = 259;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 0;
            GuidanceType = 7;
            GuidanceRating = 45;
            MaxG = 10;
            ManeuverRating = 2.5;
            Reliability = 60;
            ResponseTime = 2;
            SeekerGimbalLimit = 10;
            SeekerSensitivity = 0.25;
            MinRange = 2000;
            MaxRange = 11000;
            MaxFlightTime = 21.5;
            CounterCountermeasures = 10;
            LaunchDelay = 0.3;
            BurnTime = 2.13;
            BoostAcceleration = 23.5;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.309, 0);
            FireAndForget = false;
            MaxMach = 1.8;
            // As in every class here, Initialize comes after all assignments, so anything it reads
            // already holds the final values.
            Initialize();
        }
    }

    //AGM-12B Bullpup
    public class AGM12B : MissileWeapon
    {
        /// <summary>
        /// AGM12B matches AGM12A except for GuidanceRating (45 to 50), Reliability (60 to 70),
        /// SeekerGimbalLimit (10 to 15) and SeekerSensitivity (0.25 to 0.3), plus the lack of a
        /// CounterCountermeasures assignment.
        /// </summary>
        public AGM12B()
        {
            Name = "AGM-12B";
            FullName = "AGM-12B Bullpup-A";
            FamilyName = "AGM-12";
            Mass = 259;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 0;
            GuidanceType = 7;
            GuidanceRating = 50;
            MaxG = 10;
            ManeuverRating = 2.5;
            Reliability = 70;
            ResponseTime = 2;
            SeekerGimbalLimit = 15;
            SeekerSensitivity = 0.3;
            MinRange = 2000;
            MaxRange = 11000;
            MaxFlightTime = 21.5;
            LaunchDelay = 0.3;
            BurnTime = 2.13;
            BoostAcceleration = 23.5;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.309, 0);
            FireAndForget = false;
            MaxMach = 1.8;
            Initialize();
        }
    }

    //AGM-12C Bullpup
    public class AGM12C : MissileWeapon
    {
        /// <summary>
        /// AGM12C sets no FamilyName and lengthens MaxRange to 16000 and MaxFlightTime to 28.3. It
        /// has Reliability 75, SeekerSensitivity 0.35, Mass 810 against 259 for the other two
        /// AGM-12 classes, and an AttachOffset y of -1.499 instead of -1.309.
        /// </summary>
        public AGM12C()
        {
            Name = "AGM-12C";
            FullName = "AGM-12C Bullpup-B";
            Mass = 810;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 0;
            GuidanceType = 7;
            GuidanceRating = 50;
            MaxG = 10;
            ManeuverRating = 2.5;
            Reliability = 75;
            ResponseTime = 2;
            SeekerGimbalLimit = 15;
            SeekerSensitivity = 0.35;
            MinRange = 2000;
            MaxRange = 16000;
            MaxFlightTime = 28.3;
            LaunchDelay = 0.3;
            BurnTime = 2.13;
            BoostAcceleration = 23.5;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.499, 0);
            FireAndForget = false;
            MaxMach = 1.8;
            Initialize();
        }
    }


    //AGM-45A Shrieke
    public class AGM45A : MissileWeapon
    {
        /// <summary>
        /// BurnTime 3.18 at BoostAcceleration 25 gives a product of 79.5, with both sustain figures
        /// zero. MaxMach 2 sits above the 1.8 of the AGM-12 classes.
        /// </summary>
        public AGM45A()
        {
            Name = "AGM-45A";
            FullName = "AGM-45A Shrike";
            Mass = 209;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 9;
            GuidanceRating = 60;
            MaxG = 10;
            ManeuverRating = 3.5;
            Reliability = 70;
            ResponseTime = 1;
            SeekerGimbalLimit = 20;
            SeekerSensitivity = 0.5;
            MinRange = 500;
            MaxRange = 12000;
            MaxFlightTime = 42.2;
            LaunchDelay = 0;
            BurnTime = 3.18;
            BoostAcceleration = 25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = false;
            MaxMach = 2;
            Initialize();
        }
    }

    //AGM-45B Shrieke
    public class AGM45B : MissileWeapon
    {
        /// <summary>
        /// AGM45B changes only GuidanceRating (60 to 70), Reliability (70 to 75), ResponseTime (1
        /// to 0.8), SeekerGimbalLimit (20 to 25) and SeekerSensitivity (0.5 to 0.6) compared with
        /// AGM45A.
        /// </summary>
        public AGM45B()
        {
            Name = "AGM-45B";
            FullName = "AGM-45B Shrike";
            FamilyName = "AGM-45A";
            Mass = 209;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 9;
            GuidanceRating = 70;
            MaxG = 10;
            ManeuverRating = 3.5;
            Reliability = 75;
            ResponseTime = 0.8;
            SeekerGimbalLimit = 25;
            SeekerSensitivity = 0.6;
            MinRange = 500;
            MaxRange = 12000;
            MaxFlightTime = 42.2;
            LaunchDelay = 0;
            BurnTime = 3.18;
            BoostAcceleration = 25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = false;
            MaxMach = 2;
            Initialize();
        }
    }



    //AGM-65A
    public class AGM65A : MissileWeapon
    {
        /// <summary>
        /// The AGM-65 classes pair the lowest DragCoefficient in these files, 0.135, with the
        /// highest InducedDrag, 2.414. They also add a sustain phase after the boost: 1.94 × 22 =
        /// 42.68 for the boost against 26.7 × 7.5 = 200.25 for the sustain.
        /// </summary>
        public AGM65A()
        {
            Name = "AGM-65A";
            FullName = "AGM-65A Maverick";
            FamilyName = "AGM-65";
            Mass = 209;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.135; 
            InducedDrag = 2.414;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 8;
            GuidanceRating = 70;
            MaxG = 10;
            ManeuverRating = 3.5;
            Reliability = 85;
            ResponseTime = 0.6;
            SeekerGimbalLimit = 25;
            SeekerSensitivity = 0.5;
            MinRange = 500;
            MaxRange = 12000;
            MaxFlightTime = 29.1;
            LaunchDelay = 0;
            BurnTime = 1.94;
            BoostAcceleration = 22;
            SustainTime = 26.7;
            SustainAcceleration = 7.5;
            AttachOffset = new Vector3D(0, -1.202, 0);
            // FireAndForget is true in all five AGM-65 classes and false in the other six classes
            // of this file.
            FireAndForget = true;
            MaxMach = 1.4;
            Initialize();
        }
    }

    //AGM-65B
    public class AGM65B : MissileWeapon
    {
        /// <summary>
        /// AGM65B keeps AGM65A's airframe and motor but raises GuidanceRating to 80, ManeuverRating
        /// to 4, Reliability to 90, SeekerGimbalLimit to 30 and SeekerSensitivity to 0.6. It cuts
        /// ResponseTime to 0.5 and extends MaxRange to 22000 and MaxFlightTime to 74.2.
        /// </summary>
        public AGM65B()
        {
            Name = "AGM-65B";
            FullName = "AGM-65B Maverick";
            FamilyName = "AGM-65";
            Mass = 209;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.135;
            InducedDrag = 2.414;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 8;
            GuidanceRating = 80;
            MaxG = 10;
            ManeuverRating = 4;
            Reliability = 90;
            ResponseTime = 0.5;
            SeekerGimbalLimit = 30;
            SeekerSensitivity = 0.6;
            MinRange = 500;
            MaxRange = 22000;
            MaxFlightTime = 74.2;
            LaunchDelay = 0;
            BurnTime = 1.94;
            BoostAcceleration = 22;
            SustainTime = 26.7;
            SustainAcceleration = 7.5;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = true;
            MaxMach = 1.4;
            Initialize();
        }
    }

    //AGM-65D
    public class AGM65D : MissileWeapon
    {
        /// <summary>
        /// Every numeric and flag value here is the same as in AGM65A. Only Name, FullName and the
        /// lack of a FamilyName assignment set the two apart.
        /// </summary>
        public AGM65D()
        {
            Name = "AGM-65D";
            FullName = "AGM-65D Maverick";
            Mass = 209;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.135;
            InducedDrag = 2.414;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 8;
            GuidanceRating = 70;
            MaxG = 10;
            ManeuverRating = 3.5;
            Reliability = 85;
            ResponseTime = 0.6;
            SeekerGimbalLimit = 25;
            SeekerSensitivity = 0.5;
            MinRange = 500;
            MaxRange = 12000;
            MaxFlightTime = 29.1;
            LaunchDelay = 0;
            BurnTime = 1.94;
            BoostAcceleration = 22;
            SustainTime = 26.7;
            SustainAcceleration = 7.5;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = true;
            MaxMach = 1.4;
            Initialize();
        }
    }

    //AGM-65E
    public class AGM65E : MissileWeapon
    {
        /// <summary>
        /// AGM65E is heavier at 286 and steps up GuidanceRating to 90, ManeuverRating to 5.5,
        /// Reliability to 95, SeekerGimbalLimit to 40 and SeekerSensitivity to 0.8. It has
        /// ResponseTime 0.25, MaxRange 27000 and MaxFlightTime 100, and it sets no FamilyName.
        /// </summary>
        public AGM65E()
        {
            Name = "AGM-65E";
            FullName = "AGM-65E Maverick";
            Mass = 286;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.135;
            InducedDrag = 2.414;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 8;
            GuidanceRating = 90;
            MaxG = 10;
            ManeuverRating = 5.5;
            Reliability = 95;
            ResponseTime = 0.25;
            SeekerGimbalLimit = 40;
            SeekerSensitivity = 0.8;
            MinRange = 500;
            MaxRange = 27000;
            MaxFlightTime = 100;
            LaunchDelay = 0;
            BurnTime = 1.94;
            BoostAcceleration = 22;
            SustainTime = 26.7;
            SustainAcceleration = 7.5;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = true;
            MaxMach = 1.4;
            Initialize();
        }
    }

    //AGM-65F
    public class AGM65F : MissileWeapon
    {
        /// <summary>
        /// AGM65F builds on AGM65E with Mass 306 and WarheadMass 104, against 57 for the other
        /// AGM-65 classes. It also has GuidanceRating 95, ManeuverRating 6, SeekerGimbalLimit 45,
        /// SeekerSensitivity 0.9 and MaxRange 38000.
        /// </summary>
        public AGM65F()
        {
            Name = "AGM-65F";
            FullName = "AGM-65F Maverick";
            Mass = 306;
            Diameter = 0.312;
            Length = 2.444;
            DragCoefficient = 0.135;
            InducedDrag = 2.414;
            WarheadMass = 104;
            SeekerGeneration = 0;
            GuidanceType = 8;
            GuidanceRating = 95;
            MaxG = 10;
            ManeuverRating = 6;
            Reliability = 95;
            ResponseTime = 0.25;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.9;
            MinRange = 500;
            MaxRange = 38000;
            MaxFlightTime = 100;
            LaunchDelay = 0;
            BurnTime = 1.94;
            BoostAcceleration = 22;
            SustainTime = 26.7;
            SustainAcceleration = 7.5;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = true;
            MaxMach = 1.4;
            Initialize();
        }
    }

    //AGM-78D
    public class AGM78D : MissileWeapon
    {
        /// <summary>
        /// AGM78D is the longest class in this file at Length 4.57. Its sustain phase of 69.6 at
        /// 1.359 is the longest in these files, a product of about 94.6, and follows a 3.03 × 25 =
        /// 75.75 boost. Its MaxRange is 90000 and its MaxFlightTime 148.9.
        /// </summary>
        public AGM78D()
        {
            Name = "AGM-78D";
            FullName = "AGM-78D Standard ARM";
            FamilyName = "AGM-78";
            Mass = 635;
            Diameter = 0.343;
            Length = 4.57;
            DragCoefficient = 0.616;
            InducedDrag = 0.633;
            WarheadMass = 57;
            SeekerGeneration = 0;
            GuidanceType = 9;
            GuidanceRating = 80;
            MaxG = 10;
            ManeuverRating = 3.5;
            Reliability = 80;
            ResponseTime = 0.8;
            SeekerGimbalLimit = 30;
            SeekerSensitivity = 0.8;
            MinRange = 500;
            MaxRange = 90000;
            MaxFlightTime = 148.9;
            LaunchDelay = 0;
            BurnTime = 3.03;
            BoostAcceleration = 25;
            SustainTime = 69.6;
            SustainAcceleration = 1.359;
            AttachOffset = new Vector3D(0, -1.202, 0);
            FireAndForget = false;
            MaxMach = 2.5;
            Initialize();
        }
    }
}

namespace ValleRa
{
	// The weapon catalogue (WeaponCatalog) names these classes by obfuscated names.
}
