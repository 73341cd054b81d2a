/*
 * Gives a USAF vehicle entry only its names, years, level, type and 3075 hp, and leaves other
 * inherited fields untouched.
 */
using ValleRa;

public class GroundObjectData_HMMWV  : GroundObjectData
{
    public GroundObjectData_HMMWV()
    {
        sysname = "HMMWV";
        name = "M998 HMMWV";
        countries = Loadouts.Nation.USAF;
        year_op = 1980;
        year_ed = 2000;
        level = 4;
        type = ObjectType.VEHICLE;
        hp = 3075;
    }
}
