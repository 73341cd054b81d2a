/*
 * Fills a Soviet AAA entry with literal values, including its cost, shell name and a two-element
 * guns array, and calls CalcBoundary once the array is filled.
 */
using System;
using ValleRa;

public class GroundObjectData_BTR_ZU_23  : GroundObjectData
{
    public GroundObjectData_BTR_ZU_23()
    {
        sysname = "BTR-ZU-23";
        name = "BTR-ZU-23 AAA";
        countries = Loadouts.Nation.SOVIET;
        year_op = 1964;
        year_ed = 1975;
        level = 3;
        type = ObjectType.AAA;
        hp = 11000;
        cost = 2500;
        shell_life = 30;
        reloadTime = 90;
        min_elevation = 0;
        max_elevation = 50;
        miss_radius_90 = 30;
        hv_radius_90 = 0;
        tracer_radius = 0;
        r76_radius = 0;
        weaponType = 0;
        damageType = 0;
        shell = "23MM_ZU23";
        // Two gun positions mirrored across the x axis, at -0.12 and 0.12, with the same y and z.
        guns = new ValleRa.Math.Vector3D[2];
        guns[0] = new ValleRa.Math.Vector3D(-0.12, 1.78, 2.24);
        guns[1] = new ValleRa.Math.Vector3D(0.12, 1.78, 2.24);
        CalcBoundary();
    }
}
