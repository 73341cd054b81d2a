namespace ValleRa
{
	/// <summary>
	/// CombatAI's Idle manoeuvre: wings level at the cruise speed, holding the present altitude (climbing
	/// to 3000 m above the ground on autopilot). It never fails to start, so CombatAI falls back on it. It
	/// is AiRoleCombatAltitude, under the name CombatAI uses.
	/// </summary>
	public class b810irk5 : AiRoleCombatAltitude
	{
	}
}
