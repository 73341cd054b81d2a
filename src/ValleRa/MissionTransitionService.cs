using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The way from a mission through its debrief back to the main menu: the mission last flown (the flight state's
	/// record, Define.missionRecord) as the debrief reads it, and how the main menu is entered afterwards (MenuState),
	/// under the names that the debrief screen uses.
	/// </summary>
	public class MissionTransitionService
	{
		/// <summary>The mission last flown, as the debrief reads it; null when there is none.</summary>
		public static MissionBrief debriefMission
		{
			get
			{
				// Rebuilt whenever the flight state's record is no longer the one the cached brief
				// came from, so a new mission never shows the previous debrief; the same record
				// reuses the brief.
				if ((brief == null) || (brief.mission != Define.missionRecord))
				{
					// No record gives null, and the cache is cleared with it.
					brief = (Define.missionRecord != null) ? new MissionBrief(Define.missionRecord) : null;
				}
				return brief;
			}
		}

		/// <summary>The device is online: reviews, offers and reward videos may be offered (MenuState.VideoAllowed).</summary>
		public static bool servicesAvailable
		{
			get { return MenuState.VideoAllowed; }
		}

		/// <summary>The main menu follows a mission: it opens from the picture that the debrief leaves.</summary>
		public static bool skipIntroFade
		{
			get { return MenuState.ReturningFromMission; }
			set { MenuState.ReturningFromMission = value; }
		}

		/// <summary>The picture that the debrief leaves on show for the main menu to open from.</summary>
		public static Texture2D transitionBackground
		{
			get { return MenuState.ReturnTexture; }
			set { MenuState.ReturnTexture = value; }
		}

		/// <summary>Looks again whether the device is online (MenuState.Refresh).</summary>
		public static void Tick()
		{
			MenuState.Refresh();
		}

		/// <summary>The debrief is left: the mission's record is done with (Define.ExitMission).</summary>
		public static void ExitMission()
		{
			Define.ExitMission();
		}

		/// <summary>
		/// Cache behind debriefMission, kept until the record changes.
		/// </summary>
		private static MissionBrief brief;
	}
}
