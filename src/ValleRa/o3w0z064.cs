namespace ValleRa
{
	/// <summary>
	/// CombatAI's Turn manoeuvre: a 45-degree bank turn at the corner speed, away from the threat or at
	/// random, holding the height. It is AiRoleEvade, under the name CombatAI uses.
	/// </summary>
	public class o3w0z064 : AiRoleEvade
	{
	}
}
