/// <summary>
/// The F-4E definition under the name that the F-4E_atg variant (m7592z1j) and the roster use: F4E of F4C_F4D_F4E.cs.
/// </summary>
public class c6qe65ya : F4E
{
	public c6qe65ya()
	{
	}

	public c6qe65ya(bool spawnForRealUnit) : base(spawnForRealUnit)
	{
	}
}
