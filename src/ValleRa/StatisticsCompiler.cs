/*
 * Fixed configuration constants plus small helpers that feed end-of-mission statistics. SetupData
 * copies the player's mission score, the campaign's current level and the plane name into
 * StatisticsData. RegisterAircraft adds two aircraft names to AircraftStats, and both alive checks
 * rely on PlayerCareerCamp.playerIsDead.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
    public class StatisticsCompiler
    {
        public const string MissionName = "Strike Fighters Attack";
        public const string WeaponName = "Attack1";
		public const string SpecialFighter = "P-51D_atg";
		public const int firstYear = 1954;
		public const int secondYear = 1992;
		public const bool isDogfight = false;
		public const int startMoney = 5250000;
		public const int startArmor = 100;
		public const int startMainEngine = 100;
		public const int startTailEngine = 100;
		public const int startWeaponIndex = 0;
		public const bool missionFlightControls = true;
		public const string missionCampaign = "na";
		public const int pilotLevelBonus = 0;
		public const string pilotPlaneType = "";
		public const bool mission_pilotLives = false;
		public const bool editor_bombableSpaceStation = false;
		public const bool gen_realisticFPS = true;
		public const bool aileronLimit = false;
		public const bool coordinatedTurns = true;
		public const bool AA_MissilesEnabled = false;
		public const bool realisticAIPilot = true;
		public const bool humanAIPilot = false;
		public const bool enableTurbulence = false;
		public const int environment_RealisticMissionType = 0;
		public const bool button_h_shown = true;
		public const bool re_squat = true;
		public const int re_targeting = 0;

		public static readonly Dictionary<string, string> WarplaneMap = null;

		public static void SetupData(Player p) {
			StatisticsData.SetInt("score", p.missionScore);
			StatisticsData.SetInt("level", PlayerCareerCamp.currentLevel);
			// Apostrophes are removed from the plane name before it is stored.
			StatisticsData.SetString("type", p.plane.name.Replace("'", string.Empty));
		}

		public static void RegisterAircraft() {
			// The SpecialFighter name is registered first, followed by the fixed "AD4" entry.
			AircraftStats.Register(SpecialFighter);
			AircraftStats.Register("AD4");
		}

		/// <summary>
		/// Returns the negation of playerIsDead, so it always gives the opposite of IsPlayerDead.
		/// </summary>
		public static bool IsPlayerStillAlive() {
			if (PlayerCareerCamp.playerIsDead())
				return false;
			return true;
		}

		public static bool IsPlayerDead(Pilot pilot) {
			if (PlayerCareerCamp.playerIsDead())
				return true;
			return false;
		}
	}
}
