namespace ValleRa
{
	/// <summary>
	/// The Su-7B definition that Su7BAttack builds on, written in the Su7_SuperMystere_Vampire_Vautour_Yak36.cs scheme of AircraftDefinition.
	/// Its data is not in the source: it holds only what AircraftDefinition holds.
	/// </summary>
	public class Su7B : AircraftDefinition
	{
	}
}
