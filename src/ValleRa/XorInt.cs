namespace ValleRa
{
	/// <summary>
	/// An int kept with a random offset (ObscuredInt) under the name that the save guard (ERAManager) uses.
	/// </summary>
	public class XorInt : ObscuredInt
	{
	}
}
