namespace ValleRa
{
	public partial class AISkill
	{
		/// <summary>
		/// The skill settings under the names the AiRole classes use (aiMind.tactics). Where the manoeuvres
		/// use the same tuning under obfuscated names (h87890pk.u2yn643o), the same setting is given.
		/// </summary>
		public partial class SkillSettings
		{
			/// <summary>MaxBurstInterval: length of a gun burst, s.</summary>
			public double burstDuration { get { return MaxBurstInterval; } }

			/// <summary>MinBurstInterval: length of a short burst, s.</summary>
			public double shortBurstDuration { get { return MinBurstInterval; } }

			/// <summary>SightRangeSq: inside it the gun attack closes to shoot.</summary>
			public double gunCheckRange { get { return SightRangeSq; } }

			/// <summary>GunRangeSq: the range held behind the target to shoot.</summary>
			public double gunAimRange { get { return GunRangeSq; } }

			/// <summary>CloseRangeSq: closer than this the gun attack slows down.</summary>
			public double gunMinRange { get { return CloseRangeSq; } }

			/// <summary>GunFiringConeCos.</summary>
			public double gunAimDot { get { return GunFiringConeCos; } }

			/// <summary>MaxBankAngle: the guns fire only at less bank.</summary>
			public double gunMaxBank { get { return MaxBankAngle; } }

			/// <summary>Cos15Degrees: a target inside this cone is tracked finely.</summary>
			public double missileAheadRatio { get { return Cos15Degrees; } }

			/// <summary>MissileFiringConeCos (u2yn643o.wa56741b).</summary>
			public double shortMissileAimDot { get { return MissileFiringConeCos; } }

			/// <summary>MissileFiringConeCos.</summary>
			public double missileAimDot { get { return MissileFiringConeCos; } }

			/// <summary>ControlDelay (u2yn643o.ikl0435h).</summary>
			public double missileLaunchDelay { get { return ControlDelay; } }

			/// <summary>ReactionTime (u2yn643o.x6r9wr45): the random part of the wait before a launch.</summary>
			public double missileLaunchRandom { get { return ReactionTime; } }

			/// <summary>BreakTurnChance (u2yn643o.i9sde093).</summary>
			public double breakChance { get { return BreakTurnChance; } }
		}
	}
}
