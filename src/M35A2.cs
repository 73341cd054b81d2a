/*
 * Assigns a USMC truck entry its names, years, level, VEHICLE type and 6228 hp, and no other
 * fields.
 */
using ValleRa;

public class M35A2Data : GroundObjectData
{
    public M35A2Data()
    {
        sysname = "M35A2";
        name = "M35A2 Truck";
        countries = Loadouts.Nation.USMC;
        year_op = 1945;
        year_ed = 1995;
        level = 4;
        type = ObjectType.VEHICLE;
        hp = 6228;
    }
}
