/*
 * Builds a Soviet RADAR entry from literal values with a 1968 to 1993 year_op and year_ed span,
 * and calls CalcBoundary only after all fields, gun_pos and cam_pos included, are set.
 */
using System;
using ValleRa;

public class FanSongFData : GroundObjectData
{
    public FanSongFData()
    {
        sysname = "FanSongF";
        name = "Fan Song-F Radar";
        countries = Loadouts.Nation.SOVIET;
        year_op = 1968;
        year_ed = 1993;
        level = 3;
        type = ObjectType.RADAR;
        pic_name = "Fansong";
        hp = 36000;
        shell_life = 20;
        reloadTime = 90;
        min_elevation = 0;
        max_elevation = 0;
        miss_radius_90 = 42;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0.002, 0, 2.578);
        cam_pos = new ValleRa.Math.Vector3D(-1.44, 0.002, 5.642);
        // Same detect_limit as FanSongE.
        detect_limit = 66000;
        CalcBoundary();
    }
}
