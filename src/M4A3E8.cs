/*
 * Builds a USAF tank entry from literal values with the earliest span of the tank entries, 1947 to
 * 1958, and calls CalcBoundary after every field is assigned.
 */
using System;
using ValleRa;

public class M4A3E8Data : GroundObjectData
{
    public M4A3E8Data()
    {
        sysname = "M4A3E8";
        name = "M4A3E8 Sherman Tank";
        countries = Loadouts.Nation.USAF;
        year_op = 1947;
        year_ed = 1958;
        level = 3;
        type = ObjectType.VEHICLE;
        num_targets = 2;
        hp = 34000;
        shell_life = 4;
        reloadTime = 20;
        // At -12, this is the lowest min_elevation of all these entries.
        min_elevation = -12;
        max_elevation = 0;
        miss_radius_90 = 24;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0, 0.092, 1.871);
        cam_pos = new ValleRa.Math.Vector3D(0, 0.82, 2.214);
        CalcBoundary();
    }
}
