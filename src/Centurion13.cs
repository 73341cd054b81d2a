/*
 * Sets literal values for an RAF tank entry that matches Centurion10Data in every field except
 * sysname, name and the 1966 to 1978 year_op and year_ed span, then calls CalcBoundary last.
 */
using System;
using ValleRa;

public class Centurion13Data : GroundObjectData
{
    public Centurion13Data()
    {
        sysname = "Centurion13";
        name = "Centurion Mk.13 Tank";
        countries = Loadouts.Nation.RAF;
        year_op = 1966;
        year_ed = 1978;
        level = 3;
        type = ObjectType.VEHICLE;
        // Shares the Centurion8 picture with Centurion5, 6 and 10.
        pic_name = "Centurion8";
        num_targets = 2;
        hp = 50000;
        shell_life = 30;
        reloadTime = 18;
        min_elevation = -10;
        max_elevation = 0;
        miss_radius_90 = 24;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0, 0.529, 1.586);
        cam_pos = new ValleRa.Math.Vector3D(0, 1.57, 1.926);
        CalcBoundary();
    }
}
