/*
 * Builds a USAF tank entry from literal values with two targets, 35500 hp and a 1986 to 2020 span,
 * and calls CalcBoundary once gun_pos and cam_pos are set.
 */
using System;
using ValleRa;

public class M1A1Data : GroundObjectData
{
    public M1A1Data()
    {
        sysname = "M1A1";
        name = "M1A1 Abrams Tank";
        countries = Loadouts.Nation.USAF;
        year_op = 1986;
        year_ed = 2020;
        level = 4;
        type = ObjectType.VEHICLE;
        // No pic_name is set here, and M1Data names this entry's sysname as its picture.
        num_targets = 2;
        hp = 35500;
        shell_life = 25;
        reloadTime = 20;
        min_elevation = -10;
        max_elevation = 0;
        miss_radius_90 = 40;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0.087, 0.104, 1.46);
        cam_pos = new ValleRa.Math.Vector3D(0.093, 1.455, 1.992);
        CalcBoundary();
    }
}
