/*
 * Defines catalog entries for four vehicles and one anti-aircraft gun. Each is a GroundObjectData
 * subclass whose constructor only assigns fixed values to inherited fields. All five share the
 * same t88om52o value and a b14l5e81 of 4, and they differ mainly in names, objectClass and mass.
 */
using ValleRa;
using ValleRa.Math;

public class GroundObjectData_BM_14_16 : GroundObjectData
{
    public GroundObjectData_BM_14_16()
    {
        w644g5m0 = "BM-14-16";
        wnm1rm5c = "BM-14 Katyusha MRL";
        t88om52o = k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1955;
        uw0oe8z6 = 1980;
        b14l5e81 = 4;
        objectClass = GroundObjectClass.Vehicle;
        mass = 8500;
    }
}

public class GroundObjectData_BRDM : GroundObjectData
{
    public GroundObjectData_BRDM()
    {
        w644g5m0 = "BRDM";
        wnm1rm5c = "BRDM Recon Car";
        t88om52o = k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1959;
        uw0oe8z6 = 1980;
        b14l5e81 = 4;
        objectClass = GroundObjectClass.Vehicle;
        mass = 5600;
    }
}

public class GroundObjectData_BTR_152 : GroundObjectData
{
    public GroundObjectData_BTR_152()
    {
        w644g5m0 = "BTR-152";
        wnm1rm5c = "BTR-152 APC";
        t88om52o = k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1950;
        uw0oe8z6 = 1970;
        b14l5e81 = 4;
        objectClass = GroundObjectClass.Vehicle;
        mass = 8900;
    }
}

public class GroundObjectData_BTR_50PK : GroundObjectData
{
    public GroundObjectData_BTR_50PK()
    {
        w644g5m0 = "BTR-50PK";
        wnm1rm5c = "BTR-50PK APC";
        t88om52o = k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1954;
        uw0oe8z6 = 1980;
        b14l5e81 = 4;
        objectClass = GroundObjectClass.Vehicle;
        mass = 14000;
    }
}

public class GroundObjectData_BTR_ZPU : GroundObjectData
{
    public GroundObjectData_BTR_ZPU()
    {
        w644g5m0 = "BTR-ZPU";
        wnm1rm5c = "BTR-ZPU AAA";
        t88om52o = k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1955;
        uw0oe8z6 = 1970;
        b14l5e81 = 4;
        // This is the one entry here with gun and turret data. Once Initialize resolves gunName
        // into a gun, FieldPieceAI gives it an AntiAircraftGunAI.
        objectClass = GroundObjectClass.AntiAircraftGun;
        mass = 11000;
        gunRange = 1600;
        pitchRate = 30;
        maxPitch = 85;
        minPitch = 0;
        restPitch = 30;
        yawRate = 30;
        // Equal limits leave hasYawLimits false after Initialize, so the turret yaws without
        // bounds.
        maxYaw = 0;
        minYaw = 0;
        restYaw = 0;
        rangeErrorSteps = 0;
        leadErrorSteps = 0;
        gunName = "14MM_KPV";
        // Initialize makes these relative to weaponPivot. For example, (-0.1, 0.7, 2.41) becomes
        // (-0.1, 1.675, -0.033), and weaponPivot itself becomes (0, 0.015, 0.804) relative to
        // turretPivot.
        gunPositions = new Vector3D[2];
        gunPositions[0] = new Vector3D(-0.1, 0.7, 2.41);
        gunPositions[1] = new Vector3D(0.1, 0.7, 2.41);
        turretPivot = new Vector3D(0.0, -0.99, 1.639);
        weaponPivot = new Vector3D(0.0, -0.975, 2.443);
        // Runs last because it converts the degree values and positions assigned above in place.
        Initialize();
    }
}
