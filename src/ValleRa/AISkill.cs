/*
 * Holds tuning values for computer-controlled aircraft at each skill level. Each SkillSettings
 * subclass fills every field in its constructor, and Initialize builds one instance of each into
 * the shared static skillSettings array, indexed by the SkillLevel's integer value.
 * GetSkillSettings reads from that array, so Initialize must run before it. The array is built
 * only once, and every caller then shares the same instances. Cone angles are stored as cosines
 * and ranges as squares, while the constants and GetReactionFactor supply further fixed values.
 */
using System;

namespace ValleRa
{
	public partial class AISkill
	{
		/// <summary>
		/// Values 0 to 4 are the array slots that Initialize fills, so reordering members needs the
		/// same change there. Count equals the array length and has no settings of its own.
		/// </summary>
		public enum SkillLevel
		{
			Novice = 0,
			Rookie = 1,
			Veteran = 2,
			Elite = 3,
			Ace = 4,
			Count = 5
		}

		public partial class SkillSettings
		{
			/// <summary>
			/// Falls from 6.0 for Novice to 0.5 for Ace in the tables below.
			/// </summary>
			public double ReactionTime;

			public double AimError;

			/// <summary>
			/// Cosine of a cone half-angle, so a wider cone gives a smaller value, down to -1 for
			/// Ace.
			/// </summary>
			public double SearchConeCos;

			public double ThreatConeCos;

			/// <summary>
			/// This and every other Chance field lies between 0 and 100 in all five tables, and
			/// EvenChance stands for 50.
			/// </summary>
			public double EvadeChance;

			public double BreakTurnChance;

			public double ScissorsChance;

			public double VerticalChance;

			public double LagPursuitChance;

			public double LeadPursuitChance;

			public double HighYoYoChance;

			public double GunFiringConeCos;

			/// <summary>
			/// Stored squared, so Novice's 3500 becomes 12,250,000; it must be compared with a
			/// squared distance.
			/// </summary>
			public double SightRangeSq;

			public double GunRangeSq;

			public double CloseRangeSq;

			/// <summary>
			/// Unlike the cone fields, this is not stored as a cosine; it runs from 45 to 180
			/// across the levels.
			/// </summary>
			public double MaxTurnAngle;

			public double ControlDelay;

			public double GunDispersion;

			public double MissileFiringConeCos;

			public double RocketFiringConeCos;

			public double BombReleaseConeCos;

			/// <summary>
			/// Each table keeps this below MaxBurstInterval, for example 2.0 to 4.0 for Novice.
			/// </summary>
			public double MinBurstInterval;

			public double MaxBurstInterval;
		}

		public class NoviceSettings : AISkill.SkillSettings
		{
			public NoviceSettings()
			{
				ReactionTime = 6.0;
				AimError = 500.0;
				// Math.Cos takes radians: 1.0471975511965976 is 60 degrees, the same value as
				// MaxBankAngle, giving a cosine of 0.5.
				SearchConeCos = System.Math.Cos(1.0471975511965976);
				ThreatConeCos = System.Math.Cos(1.0471975511965976);
				EvadeChance = 0.0;
				BreakTurnChance = 10.0;
				ScissorsChance = AISkill.EvenChance;
				VerticalChance = 25.0;
				LagPursuitChance = 100.0;
				LeadPursuitChance = 5.0;
				HighYoYoChance = 0.0;
				GunFiringConeCos = System.Math.Cos(0.17453292519943295);
				MaxTurnAngle = 45.0;
				ControlDelay = 0.6;
				GunDispersion = AISkill.NoviceDispersion;
				MissileFiringConeCos = System.Math.Cos(AISkill.FiveDegrees);
				RocketFiringConeCos = System.Math.Cos(0.17453292519943295);
				BombReleaseConeCos = System.Math.Cos(0.17453292519943295);
				MinBurstInterval = 2.0;
				MaxBurstInterval = 4.0;
				// Ranges are written as plain distances and squared just below, so retuning only
				// needs these three locals.
				double num = 3500.0;
				double num2 = 600.0;
				double num3 = 300.0;
				SightRangeSq = num * num;
				GunRangeSq = num2 * num2;
				CloseRangeSq = num3 * num3;
			}
		}

		public class RookieSettings : AISkill.SkillSettings
		{
			public RookieSettings()
			{
				ReactionTime = 4.0;
				AimError = 400.0;
				// halfPi is a 90-degree half-angle, whose cosine is zero apart from floating-point
				// rounding.
				SearchConeCos = System.Math.Cos(Math.Angle.halfPi);
				ThreatConeCos = System.Math.Cos(Math.Angle.halfPi);
				EvadeChance = 25.0;
				BreakTurnChance = 40.0;
				ScissorsChance = 100.0;
				VerticalChance = AISkill.EvenChance;
				LagPursuitChance = 100.0;
				LeadPursuitChance = 10.0;
				HighYoYoChance = 0.0;
				GunFiringConeCos = System.Math.Cos(0.10471975511965978);
				MaxTurnAngle = 60.0;
				ControlDelay = 0.5;
				GunDispersion = 1.0;
				MissileFiringConeCos = System.Math.Cos(0.12217304763960307);
				RocketFiringConeCos = System.Math.Cos(0.20943951023931956);
				BombReleaseConeCos = System.Math.Cos(0.2617993877991494);
				MinBurstInterval = 1.5;
				MaxBurstInterval = 3.5;
				// At 800, Rookie's gun range is the largest of any level, while sight range
				// shrinks at every level.
				double num = 3000.0;
				double num2 = 800.0;
				double num3 = 250.0;
				SightRangeSq = num * num;
				GunRangeSq = num2 * num2;
				CloseRangeSq = num3 * num3;
			}
		}

		public class VeteranSettings : AISkill.SkillSettings
		{
			public VeteranSettings()
			{
				ReactionTime = 2.0;
				AimError = 300.0;
				// 120 degrees takes the cone past 90, giving a negative cosine of -0.5.
				SearchConeCos = System.Math.Cos(2.0943951023931953);
				ThreatConeCos = System.Math.Cos(Math.Angle.halfPi);
				EvadeChance = AISkill.EvenChance;
				BreakTurnChance = 80.0;
				ScissorsChance = 100.0;
				VerticalChance = 100.0;
				LagPursuitChance = AISkill.EvenChance;
				LeadPursuitChance = 25.0;
				HighYoYoChance = 10.0;
				GunFiringConeCos = System.Math.Cos(0.06981317007977318);
				MaxTurnAngle = 75.0;
				ControlDelay = 0.4;
				GunDispersion = 0.8;
				MissileFiringConeCos = System.Math.Cos(0.13962634015954636);
				RocketFiringConeCos = System.Math.Cos(0.24434609527920614);
				BombReleaseConeCos = System.Math.Cos(0.3490658503988659);
				MinBurstInterval = 1.0;
				MaxBurstInterval = 3.0;
				double num = 2500.0;
				double num2 = 700.0;
				double num3 = 200.0;
				SightRangeSq = num * num;
				GunRangeSq = num2 * num2;
				CloseRangeSq = num3 * num3;
			}
		}

		public class EliteSettings : AISkill.SkillSettings
		{
			public EliteSettings()
			{
				ReactionTime = 1.0;
				AimError = 200.0;
				SearchConeCos = System.Math.Cos(2.6179938779914944);
				ThreatConeCos = System.Math.Cos(2.0943951023931953);
				EvadeChance = 75.0;
				BreakTurnChance = 100.0;
				ScissorsChance = 100.0;
				VerticalChance = 100.0;
				LagPursuitChance = AISkill.EvenChance;
				LeadPursuitChance = 45.0;
				HighYoYoChance = AISkill.EvenChance;
				GunFiringConeCos = System.Math.Cos(0.05235987755982989);
				MaxTurnAngle = 90.0;
				ControlDelay = 0.3;
				GunDispersion = 0.6;
				MissileFiringConeCos = System.Math.Cos(0.15707963267948966);
				RocketFiringConeCos = System.Math.Cos(0.2617993877991494);
				BombReleaseConeCos = System.Math.Cos(0.4363323129985824);
				MinBurstInterval = 0.5;
				MaxBurstInterval = 2.5;
				double num = 2250.0;
				double num2 = 600.0;
				double num3 = 150.0;
				SightRangeSq = num * num;
				GunRangeSq = num2 * num2;
				CloseRangeSq = num3 * num3;
			}
		}

		public class AceSettings : AISkill.SkillSettings
		{
			public AceSettings()
			{
				ReactionTime = 0.5;
				AimError = 167.0;
				// pi gives the lowest possible cosine, -1, so no angle falls outside this cone.
				SearchConeCos = System.Math.Cos(Math.Angle.pi);
				ThreatConeCos = System.Math.Cos(2.0943951023931953);
				EvadeChance = 100.0;
				BreakTurnChance = 100.0;
				ScissorsChance = 100.0;
				VerticalChance = 100.0;
				LagPursuitChance = 25.0;
				LeadPursuitChance = AISkill.EvenChance;
				HighYoYoChance = 100.0;
				GunFiringConeCos = System.Math.Cos(0.04363323129985824);
				// Largest MaxTurnAngle of any level.
				MaxTurnAngle = 180.0;
				ControlDelay = 0.25;
				GunDispersion = 0.5;
				MissileFiringConeCos = System.Math.Cos(0.17453292519943295);
				RocketFiringConeCos = System.Math.Cos(0.3490658503988659);
				BombReleaseConeCos = System.Math.Cos(0.5235987755982988);
				MinBurstInterval = 0.25;
				MaxBurstInterval = 2.0;
				double num = 2000.0;
				double num2 = 500.0;
				double num3 = 100.0;
				SightRangeSq = num * num;
				GunRangeSq = num2 * num2;
				CloseRangeSq = num3 * num3;
			}
		}

		public const double MaxLoadFactor = 4.0;

		public const double NoviceDispersion = 1.2;

		public const double MinLoadFactor = -1.5;

		public const double FullThrottle = 1.0;

		public const double PitchDownLimit = -0.1;

		public const double PitchDeadband = 0.05;

		public const double NegativePitchDeadband = -0.01;

		public const double EvenChance = 50.0;

		public const double NegativeEvenChance = -50.0;

		/// <summary>
		/// Same value as AimToleranceAngle and as Rookie's bomb-release angle.
		/// </summary>
		public const double FifteenDegrees = 0.2617993877991494;

		public const double MinusTenDegrees = -0.17453292519943295;

		public const double RollDamping = 0.004;

		public const double StickDeadband = 0.01;

		public const double NegativeStickDeadband = -0.01;

		public const double MinSpeedMargin = 15.0;

		public const double MinusHalf = -0.5;

		public const double SlowSpeedRatio = 0.23;

		public const double FiveDegrees = 0.08726646259971647;

		public const double MaxBankAngle = 1.0471975511965976;

		public const double MaxPitchAngle = 1.0471975511965976;

		public const double FortyFiveDegrees = 0.7853981633974483;

		public const double UnitGain = 1.0;

		public const double NegativeTenth = -0.1;

		/// <summary>
		/// Rounded cosine of FifteenDegrees (about 0.9659), written as a literal rather than
		/// computed.
		/// </summary>
		public const double Cos15Degrees = 0.966;

		public const double AimToleranceAngle = 0.2617993877991494;

		/// <summary>
		/// Matches SkillLevel.Count and the array length used in Initialize.
		/// </summary>
		public const int SkillLevelCount = 5;

		/// <summary>
		/// Null until Initialize runs, then shared by all callers.
		/// </summary>
		public static AISkill.SkillSettings[] skillSettings;

		/// <summary>
		/// Returns the shared instance itself, so changing its fields changes that level for every
		/// caller. Passing Count or any value outside 0 to 4 throws IndexOutOfRangeException, and
		/// calling before Initialize throws NullReferenceException.
		/// </summary>
		public static AISkill.SkillSettings GetSkillSettings(AISkill.SkillLevel skill)
		{
			return AISkill.skillSettings[(int)skill];
		}

		/// <summary>
		/// Builds the array only while it is null, so later calls keep the existing instances and
		/// any edits made to them.
		/// </summary>
		public static void Initialize()
		{
			if (AISkill.skillSettings == null)
			{
				AISkill.skillSettings = new AISkill.SkillSettings[5];
				AISkill.skillSettings[0] = new AISkill.NoviceSettings();
				AISkill.skillSettings[1] = new AISkill.RookieSettings();
				AISkill.skillSettings[2] = new AISkill.VeteranSettings();
				AISkill.skillSettings[3] = new AISkill.EliteSettings();
				AISkill.skillSettings[4] = new AISkill.AceSettings();
				return;
			}
		}

		/// <summary>
		/// Returns 0.5 when the unit's j9164xrl flag is set and 0.7 otherwise, whatever the skill
		/// level.
		/// </summary>
		public static double GetReactionFactor(AircraftType unit)
		{
			if (unit.j9164xrl)
			{
				return 0.5;
			}
			return 0.7;
		}
	}
}
