/*
 * Holds literal values for a USAF RADAR entry identical to Hawk_RadarBData except sysname, name
 * and the 1982 to 2050 year_op and year_ed span, and calls CalcBoundary last.
 */
using System;
using ValleRa;

public class Hawk_RadarCData : GroundObjectData
{
    public Hawk_RadarCData()
    {
        sysname = "Hawk_RadarC";
        name = "MPQ-57 Radar";
        countries = Loadouts.Nation.USAF;
        year_op = 1982;
        year_ed = 2050;
        level = 3;
        type = ObjectType.RADAR;
        pic_name = "Hawk_Radar";
        hp = 36000;
        shell_life = 20;
        reloadTime = 90;
        min_elevation = 0;
        max_elevation = 0;
        miss_radius_90 = 45;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0, 0, 1.18);
        cam_pos = new ValleRa.Math.Vector3D(0, 0, 2.74);
        // Unchanged from Hawk_RadarB at 48000.
        detect_limit = 48000;
        CalcBoundary();
    }
}
