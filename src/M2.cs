/*
 * Sets a USAF vehicle entry from literal values with shell_life 60 and reloadTime 59, and calls
 * CalcBoundary after every field.
 */
using System;
using ValleRa;

public class M2Data : GroundObjectData
{
    public M2Data()
    {
        sysname = "M2";
        name = "M2 Bradley IFV";
        countries = Loadouts.Nation.USAF;
        year_op = 1980;
        year_ed = 2000;
        level = 4;
        type = ObjectType.VEHICLE;
        pic_name = "M2A2";
        // One target, where the tank entries set two.
        num_targets = 1;
        hp = 35500;
        shell_life = 60;
        reloadTime = 59;
        min_elevation = -9;
        max_elevation = 0;
        miss_radius_90 = 60;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0.077, -0.933, 2.699);
        cam_pos = new ValleRa.Math.Vector3D(0.187, 0.037, 2.649);
        CalcBoundary();
    }
}
