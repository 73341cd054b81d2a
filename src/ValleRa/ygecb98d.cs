namespace ValleRa
{
	/// <summary>
	/// CombatAI's Approach manoeuvre: turns onto a lead-collision course (at most 5 s ahead of the target)
	/// at full throttle to close on a distant target. It is AiRoleIntercept, under the name CombatAI uses.
	/// </summary>
	public class ygecb98d : AiRoleIntercept
	{
	}
}
