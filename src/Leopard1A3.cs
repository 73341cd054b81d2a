/*
 * Sets a West German tank entry to literal values; its level 2 is the lowest of the Leopard
 * entries, and it calls CalcBoundary once every field is in place.
 */
using System;
using ValleRa;

public class Leopard1A3Data : GroundObjectData
{
    public Leopard1A3Data()
    {
        sysname = "Leopard1A3";
        name = "Leopard 1A3 Tank";
        countries = Loadouts.Nation.WGERMANY;
        year_op = 1973;
        year_ed = 1987;
        level = 2;
        type = ObjectType.VEHICLE;
        // Shares the Leopard1A4 picture with Leopard1A1, 1A2 and 1A5.
        pic_name = "Leopard1A4";
        num_targets = 2;
        hp = 42500;
        shell_life = 16;
        reloadTime = 20;
        min_elevation = -10;
        max_elevation = 0;
        miss_radius_90 = 24;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        gun_pos = new ValleRa.Math.Vector3D(0.024, 0.906, 1.48);
        cam_pos = new ValleRa.Math.Vector3D(0.024, 1.93, 1.851);
        CalcBoundary();
    }
}
