namespace ValleRa
{
	/// <summary>
	/// AISkill under the names its callers use.
	/// </summary>
	public class h87890pk : AISkill
	{
		/// <summary>
		/// SkillLevel: the mission gives the enemy less health the lower the level
		/// (0.4, 0.7, 0.9 for these three, full for the higher ones).
		/// </summary>
		public enum p18e8469
		{
			vz8nlfvu = SkillLevel.Novice,
			uev87693 = SkillLevel.Rookie,
			h46oz7jz = SkillLevel.Veteran
		}
	}
}
