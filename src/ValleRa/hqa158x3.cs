namespace ValleRa
{
	/// <summary>
	/// CombatAI's LongRangeAttack manoeuvre: pursues the target with the radar missile selected and
	/// launches at most two once it is inside the missile's and the radar's range and the firing cone. It
	/// is AiRoleAttackMissileLongRange, under the name CombatAI uses.
	/// </summary>
	public class hqa158x3 : AiRoleAttackMissileLongRange
	{
	}
}
