/*
 * Sets only the names, nation, year_op, year_ed, level, RADAR type and hp, and leaves all other
 * inherited fields untouched.
 */
using ValleRa;

public class GroundObjectData_BarLock  : GroundObjectData
{
    public GroundObjectData_BarLock()
    {
        sysname = "BarLock";
        name = "P-35 Bar Lock Radar";
        countries = Loadouts.Nation.SOVIET;
        year_op = 1959;
        year_ed = 2000;
        level = 3;
        type = ObjectType.RADAR;
        hp = 36000;
    }
}
