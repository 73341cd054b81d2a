/*
 * Assigns a USMC vehicle entry its names, years, level, type and 4000 hp, and nothing else.
 */
using ValleRa;

public class GroundObjectData_M38Jeep  : GroundObjectData
{
    public GroundObjectData_M38Jeep()
    {
        sysname = "M38Jeep";
        name = "M38 Jeep";
        countries = Loadouts.Nation.USMC;
        year_op = 1950;
        year_ed = 1980;
        level = 4;
        type = ObjectType.VEHICLE;
        hp = 4000;
    }
}
