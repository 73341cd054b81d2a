namespace ValleRa
{
	/// <summary>
	/// Rules of the AI pilot's conduct.
	/// </summary>
	public static class PilotRules
	{
		/// <summary>
		/// A pilot below Veteran is cautious: CombatAI lets only Veterans and better attack a target that
		/// still has its guns, and sends the lower levels idle more readily.
		/// </summary>
		public static bool IsCautious(AiMind.Skill skill)
		{
			// Depends on the order of SkillLevel: every level declared before Veteran counts as
			// cautious.
			return skill.level < AISkill.SkillLevel.Veteran;
		}
	}
}
