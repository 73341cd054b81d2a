namespace ValleRa
{
	/// <summary>
	/// CombatAI's HeatMissileAttack manoeuvre: points at the target from behind with the short-range
	/// (infrared) missile, holds 1000 m and launches at most two inside the firing cone
	/// (RadarMissileEvasion does the same for the all-aspect missile). It is AiRoleAttackMissile, under the
	/// name CombatAI uses.
	/// </summary>
	public class yiic6987 : AiRoleAttackMissile
	{
	}
}
