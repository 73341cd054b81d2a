namespace ValleRa.Aircraft
{
	/// <summary>
	/// The Harrier GR.1 definition that Harrier1Atg builds on (liqp5wia names).
	/// Its data is not in the source: it holds only what liqp5wia holds.
	/// </summary>
	public class m9235xn2 : liqp5wia
	{
	}

	/// <summary>
	/// The Harrier GR.1A definition that Harrier1AAtg builds on (liqp5wia names).
	/// Its data is not in the source: it holds only what liqp5wia holds.
	/// </summary>
	public class y86ys0mi : liqp5wia
	{
	}
}
