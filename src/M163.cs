/*
 * Fills a USAF AAA entry with literal values, including one gun point, a shell name, weaponType 4,
 * damageType 7 and a detect_limit derived from cost, then calls CalcBoundary.
 */
using System;
using ValleRa;

public class M163Data : GroundObjectData
{
    public M163Data()
    {
        sysname = "M163";
        name = "M163 Vulcan AAA";
        countries = Loadouts.Nation.USAF;
        year_op = 1969;
        year_ed = 2050;
        level = 3;
        type = ObjectType.AAA;
        hp = 12500;
        cost = 2000;
        shell_life = 60;
        reloadTime = 80;
        min_elevation = -5;
        max_elevation = 0;
        miss_radius_90 = 75;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        weaponType = 4;
        damageType = 7;
        shell = "20MM_M168";
        guns = new ValleRa.Math.Vector3D[1];
        guns[0] = new ValleRa.Math.Vector3D(0.085, 2.242, 2.33);
        gun_pos = new ValleRa.Math.Vector3D(0.01, -0.04, 1.87);
        cam_pos = new ValleRa.Math.Vector3D(0.08, 0.37, 2.22);
        // Derived from the cost assigned above, so it must come after that line: 2000 * 1.2 gives
        // 2400, and any change to cost moves this limit too.
        detect_limit = cost * 1.2;
        CalcBoundary();
    }
}
