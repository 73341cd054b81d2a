namespace ValleRa
{
	/// <summary>
	/// CombatAI's RecoverSpeed manoeuvre: wings level, a 10-degree descent at the cruise speed until the
	/// aircraft is fast enough again; then CombatAI goes idle. It is AiRoleDescend, under the name CombatAI
	/// uses.
	/// </summary>
	public class j2h14e39 : AiRoleDescend
	{
	}
}
