namespace ValleRa
{
	/// <summary>
	/// CombatAI's Pursue manoeuvre: flies a lag pursuit toward a point behind the target, matching and then
	/// beating its speed to close on it. It is AiRolePursue, under the name CombatAI uses.
	/// </summary>
	public class tm9v7sre : AiRolePursue
	{
	}
}
