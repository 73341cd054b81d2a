using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// The combat AI (CombatAI) as the AiRole classes see it: the aircraft and its target, their states, the
	/// controls and the pilot's tuning.
	/// </summary>
	public class AiMind
	{
		private readonly CombatAI ai;

		/// <summary>The target as the pilot weighs it for his weapons.</summary>
		public readonly AiMind.Skill skill;

		/// <summary>The limits the pilot flies to.</summary>
		public readonly AiMind.Settings settings;

		/// <summary>
		/// Skill and Settings share this CombatAI and read it on every access, so they follow its
		/// present target and aircraft data rather than a snapshot.
		/// </summary>
		public AiMind(CombatAI combatAI)
		{
			ai = combatAI;
			skill = new AiMind.Skill(combatAI);
			settings = new AiMind.Settings(combatAI);
		}

		/// <summary>The skill settings of the pilot's level.</summary>
		public AISkill.SkillSettings tactics
		{
			// ai.skill is cast from h87890pk.p18e8469 to AISkill.SkillLevel, so the two enums must
			// keep matching numbers. The settings are fetched anew on each read.
			get { return AISkill.GetSkillSettings((AISkill.SkillLevel)ai.skill); }
		}

		/// <summary>The AI's aircraft.</summary>
		public RigidBody craft { get { return ai.rigidBody; } }

		/// <summary>The target, null if none.</summary>
		public RigidBody enemyCraft { get { return ai.targetRigidBody; } }

		/// <summary>The controls the AI flies with.</summary>
		public AiControls controls { get { return ai.controls; } }

		/// <summary>The time step, s.</summary>
		public double updateTime { get { return ai.deltaTime; } }

		/// <summary>The skill level.</summary>
		public h87890pk.p18e8469 difficulty { get { return ai.skill; } }

		/// <summary>The corner speed.</summary>
		public double combatSpeed { get { return ai.cornerSpeed; } }

		/// <summary>The target's flight state.</summary>
		public kk028x12 enemyState { get { return ai.targetStatus; } }

		/// <summary>The aircraft's flight state.</summary>
		public kk028x12 ownState { get { return ai.status; } }

		/// <summary>IsFastEnough: the speed is recovered.</summary>
		public bool IsDescentFinished()
		{
			// The descent ends on speed alone; altitude is not checked here.
			return ai.IsFastEnough();
		}

		/// <summary>
		/// The target as the pilot weighs it: RadarMissileEvasion passes the target's range factor where
		/// AiRoleAttackMissile passes missileSkill, and the cockpit's target list (e29g2o6y) derates ranges by
		/// the same factors of the target.
		/// </summary>
		public class Skill
		{
			private readonly CombatAI ai;

			public Skill(CombatAI combatAI)
			{
				ai = combatAI;
			}

			/// <summary>The skill level.</summary>
			public AISkill.SkillLevel level { get { return (AISkill.SkillLevel)ai.skill; } }

			/// <summary>GunDispersion of the pilot's level, m.</summary>
			public double gunSpread { get { return AISkill.GetSkillSettings(level).GunDispersion; } }

			/// <summary>The target's range factor against infrared seekers (j9w9zj56).</summary>
			public double missileSkill { get { return ai.targetAircraftData.j9w9zj56; } }

			/// <summary>The target's radar signature (glvdx4pz).</summary>
			public double missileRangeFactor { get { return ai.targetAircraftData.glvdx4pz; } }

			/// <summary>The target's countermeasures, % (q02p6x0n).</summary>
			public double stressPercent { get { return ai.targetAircraftData.q02p6x0n; } }
		}

		/// <summary>
		/// The limits the pilot flies to.
		/// </summary>
		public class Settings
		{
			private readonly CombatAI ai;

			public Settings(CombatAI combatAI)
			{
				ai = combatAI;
			}

			/// <summary>
			/// The player chose the rudder (GameSettings.rudder), the harder way to fly: the mission gives
			/// less help with it, and the AI shoots short bursts.
			/// </summary>
			public bool useHardMode { get { return GameSettings.rudder; } }

			/// <summary>The aircraft's radar range: a radar missile is not launched beyond it.</summary>
			public double maxMissileRange { get { return ai.aircraftData.oub5v74f; } }

			/// <summary>The aircraft's cruise speed (x6lq3n9r).</summary>
			public double descentSpeed { get { return ai.aircraftData.x6lq3n9r; } }
		}
	}
}
