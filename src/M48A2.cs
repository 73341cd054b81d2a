/*
 * Sets a USMC tank entry from literal values and calls CalcBoundary last; M48A3Data repeats it
 * except for the names, a 1963 start year and 48500 hp.
 */
using System;
using ValleRa;

public class M48A2Data : GroundObjectData
{
    public M48A2Data()
    {
        sysname = "M48A2";
        name = "M48A2 Patton Tank";
        countries = Loadouts.Nation.USMC;
        year_op = 1956;
        year_ed = 1970;
        level = 4;
        type = ObjectType.VEHICLE;
        num_targets = 2;
        hp = 47600;
        // shell_life 4, as on M48A3 and M4A3E8, where the other tank entries use 16 to 30.
        shell_life = 4;
        reloadTime = 19;
        min_elevation = -9;
        max_elevation = 0;
        miss_radius_90 = 24;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0, 0.57, 2.249);
        cam_pos = new ValleRa.Math.Vector3D(0, 1.509, 2.153);
        CalcBoundary();
    }
}
