namespace ValleRa
{
	/// <summary>
	/// CombatAI's GunAttack manoeuvre: tracks the target with the guns, leading it, holds the gun range
	/// behind it and fires a burst when the aim is inside the firing cone. It is AiRoleAttackGun, under the
	/// name CombatAI uses.
	/// </summary>
	public class xvrg58q5 : AiRoleAttackGun
	{
	}
}
