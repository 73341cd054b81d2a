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
			/// <summary>
			/// The values are SkillLevel's own, so a cast in either direction keeps the level, and
			/// xlsy2xfy relies on that.
			/// </summary>
			vz8nlfvu = SkillLevel.Novice,
			uev87693 = SkillLevel.Rookie,
			h46oz7jz = SkillLevel.Veteran
		}

		/// <summary>
		/// SkillSettings under the names CombatAI and the manoeuvres use.
		/// </summary>
		public class u2yn643o
		{
			/// <summary>
			/// Read on every property access.
			/// </summary>
			private readonly SkillSettings settings;

			/// <summary>
			/// Stores the settings it is given. Every property below reads them when called and
			/// caches nothing.
			/// </summary>
			public u2yn643o(SkillSettings skillSettings)
			{
				settings = skillSettings;
			}

			/// <summary>ReactionTime: CombatAI chooses its state again this often, s.</summary>
			public double x6r9wr45 { get { return settings.ReactionTime; } }

			/// <summary>AimError: the AI keeps this much height above the ground, m.</summary>
			public double ocd2wi41 { get { return settings.AimError; } }

			/// <summary>SearchConeCos: a target inside this cone is attacked.</summary>
			public double px46o6y5 { get { return settings.SearchConeCos; } }

			/// <summary>ThreatConeCos: a target inside this cone is seen as a threat.</summary>
			public double c737qbgb { get { return settings.ThreatConeCos; } }

			/// <summary>EvadeChance: chance to keep an evasive manoeuvre going, %.</summary>
			public double wsj8sr0h { get { return settings.EvadeChance; } }

			/// <summary>CloseRangeSq.</summary>
			public double l7895t2l { get { return settings.CloseRangeSq; } }

			/// <summary>GunRangeSq.</summary>
			public double pz79cn4c { get { return settings.GunRangeSq; } }

			/// <summary>LeadPursuitChance: chance to turn into the threat (Dive), %.</summary>
			public double a1n0529g { get { return settings.LeadPursuitChance; } }

			/// <summary>VerticalChance: chance to break upward (Climb), %.</summary>
			public double ua2destf { get { return settings.VerticalChance; } }

			/// <summary>ScissorsChance: chance to turn, %.</summary>
			public double vk51xjwb { get { return settings.ScissorsChance; } }

			/// <summary>HighYoYoChance: chance to stay nose high, %.</summary>
			public double g7pa327f { get { return settings.HighYoYoChance; } }

			/// <summary>MissileFiringConeCos.</summary>
			public double wa56741b { get { return settings.MissileFiringConeCos; } }

			/// <summary>ControlDelay: added to the wait before a missile launch, s.</summary>
			public double ikl0435h { get { return settings.ControlDelay; } }

			/// <summary>BreakTurnChance: chance to break away from the threat rather than at random, %.</summary>
			public double i9sde093 { get { return settings.BreakTurnChance; } }
		}

		/// <summary>GetSkillSettings.</summary>
		public static u2yn643o xlsy2xfy(p18e8469 skill)
		{
			// The cast is exact because each p18e8469 value equals its SkillLevel. A new u2yn643o
			// is made on every call, so do not compare results by reference.
			return new u2yn643o(GetSkillSettings((SkillLevel)skill));
		}

		/// <summary>GetReactionFactor: the throttle that holds an aircraft's speed.</summary>
		public static double knl0rz2a(AircraftType unit)
		{
			// Passes the aircraft through unchanged.
			return GetReactionFactor(unit);
		}

		/// <summary>Initialize.</summary>
		public static void b96021yw()
		{
			Initialize();
		}
	}
}
