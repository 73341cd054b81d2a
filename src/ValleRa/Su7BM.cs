namespace ValleRa
{
	/// <summary>
	/// The Su-7BM definition that Su7BMAttack builds on, written in the Su7_SuperMystere_Vampire_Vautour_Yak36.cs scheme of AircraftDefinition.
	/// Its data is not in the source: it holds only what AircraftDefinition holds.
	/// </summary>
	public class Su7BM : AircraftDefinition
	{
	}
}
