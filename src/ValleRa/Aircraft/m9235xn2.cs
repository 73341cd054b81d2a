namespace ValleRa.Aircraft
{
	/// <summary>
	/// The Harrier GR.1 definition that Harrier1Atg builds on (AircraftType names).
	/// Its data is not in the source: it holds only what AircraftType holds.
	/// </summary>
	public class m9235xn2 : AircraftType
	{
	}

	/// <summary>
	/// The Harrier GR.1A definition that Harrier1AAtg builds on (AircraftType names).
	/// Its data is not in the source: it holds only what AircraftType holds.
	/// </summary>
	public class y86ys0mi : AircraftType
	{
	}
}
