using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// How the main menu is entered: with the title's intro, back from a mission, or from another menu screen.
	/// </summary>
	public class MenuState
	{
		/// <summary>The menu follows the title screen: it opens with the title's picture.</summary>
		public static bool ShowIntro = true;

		/// <summary>The menu follows a mission: it opens with the picture that the mission left.</summary>
		public static bool ReturningFromMission;

		public static bool SkipIntro;

		/// <summary>The menu has been shown in this run.</summary>
		public static bool MenuVisited;

		/// <summary>The screen to go on to, if any.</summary>
		public static string PendingScreen;

		/// <summary>A reward video may be offered (the device is online).</summary>
		public static bool VideoAllowed;

		/// <summary>The picture that the mission left on show (AppGlobals.LoadingTexture).</summary>
		public static Texture2D ReturnTexture
		{
			// ReturnTexture and LoadingTexture are one slot, so setting either replaces the other.
			get { return AppGlobals.LoadingTexture; }
			set { AppGlobals.LoadingTexture = value; }
		}

		/// <summary>The loading picture that the menu leaves for the mission (AppGlobals.LoadingTexture).</summary>
		public static Texture2D LoadingTexture
		{
			get { return AppGlobals.LoadingTexture; }
			set { AppGlobals.LoadingTexture = value; }
		}

		public static void Refresh()
		{
			// Read only here, so VideoAllowed stays as it was until the next Refresh.
			VideoAllowed = Connectivity.IsOnline();
		}
	}
}
