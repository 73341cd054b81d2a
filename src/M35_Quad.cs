/*
 * Fills a USAF AAA entry with literal values, including cost, shell name, four gun points, gun_pos
 * and cam_pos, and calls CalcBoundary only after the guns array is filled.
 */
using System;
using ValleRa;

public class M35_QuadData : GroundObjectData
{
    public M35_QuadData()
    {
        sysname = "M35_Quad";
        name = "M35 Gun Truck AAA";
        countries = Loadouts.Nation.USAF;
        year_op = 1966;
        year_ed = 1975;
        level = 2;
        type = ObjectType.AAA;
        hp = 950;
        cost = 1400;
        shell_life = 60;
        reloadTime = 80;
        min_elevation = 0;
        max_elevation = 30;
        miss_radius_90 = 60;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        weaponType = 0;
        damageType = 0;
        shell = "50CAL_M2";
        // Four gun points in two mirrored pairs: x ±0.52 at y -1.05 and z 2.63, and x ±0.59 at y
        // -1.34 and z 2.31.
        guns = new ValleRa.Math.Vector3D[4];
        guns[0] = new ValleRa.Math.Vector3D(-0.52, -1.05, 2.63);
        guns[1] = new ValleRa.Math.Vector3D(0.52, -1.05, 2.63);
        guns[2] = new ValleRa.Math.Vector3D(-0.59, -1.34, 2.31);
        guns[3] = new ValleRa.Math.Vector3D(0.59, -1.34, 2.31);
        gun_pos = new ValleRa.Math.Vector3D(0, -2.13, 1.61);
        cam_pos = new ValleRa.Math.Vector3D(0.08, -2.34, 2.42);
        CalcBoundary();
    }
}
