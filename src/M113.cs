/*
 * Gives a USMC vehicle entry only its names, years, level, type and 10400 hp, and leaves other
 * inherited fields untouched.
 */
using ValleRa;

public class M113Data : GroundObjectData
{
    public M113Data()
    {
        sysname = "M113";
        name = "M113 APC";
        countries = Loadouts.Nation.USMC;
        year_op = 1960;
        year_ed = 1990;
        level = 4;
        type = ObjectType.VEHICLE;
        hp = 10400;
    }
}
