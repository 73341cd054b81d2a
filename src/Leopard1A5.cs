/*
 * Builds a West German tank entry from literal values with level 4 and the latest span of the
 * Leopard entries, 1984 to 2003, and calls CalcBoundary after all fields are set.
 */
using System;
using ValleRa;

public class Leopard1A5Data : GroundObjectData
{
    public Leopard1A5Data()
    {
        sysname = "Leopard1A5";
        name = "Leopard 1A5 Tank";
        countries = Loadouts.Nation.WGERMANY;
        year_op = 1984;
        year_ed = 2003;
        level = 4;
        type = ObjectType.VEHICLE;
        // Reuses the Leopard1A4 picture.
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
