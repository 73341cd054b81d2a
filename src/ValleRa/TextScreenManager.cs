using UnityEngine;

namespace ValleRa
{
	// Info scene download screens
	public class TextScreenManager
	{
		// language strings
		public const string DownloadInfoScreenObbExplanation = "Loading data, please wait...";

		// demo flag at the last positioning
		private static bool hasDoneLangDL;

		// position and style are initialized
		private static bool isLangBoxInit;

		// screen height when the font was set
		private static int screenHeightSetup;

		// position of the text band
		private static Rect langDLBandPos;

		// Text style
		private static GUIStyle langStyle;

		// show the loading text
		public static void ShowTextByLanguage(bool pastDemo)
		{
			// All state is static and shared by every caller and scene.
			InitDownScreenLang(pastDemo);
			GUI.Label(langDLBandPos, DownloadInfoScreenObbExplanation, langStyle);
		}

		// show a custom text shifted down by an offset
		public static void ShowTextCustom(string obbFilepath, float yOffset)
		{
			InitDownScreenLang(false);
			Rect labelPosition;
			labelPosition = new Rect();
			labelPosition.x = langDLBandPos.x;
			// yOffset is added to the band's y in screen pixels.
			labelPosition.y = langDLBandPos.y + yOffset;
			labelPosition.width = langDLBandPos.width;
			labelPosition.height = langDLBandPos.height;

			// contingency plan for missing obb file reference
			if (string.IsNullOrEmpty(obbFilepath))
			{
				// Null or empty text falls back to the loading message.
				GUI.Label(labelPosition, DownloadInfoScreenObbExplanation, langStyle);
			}
			else
			{
				GUI.Label(labelPosition, obbFilepath, langStyle);
			}
		}

		// uses an absolute vertical position scaled from a 320 pixel high screen
		public static void ShowTextCustomAbsolute(string obbFilepath, float yOffset)
		{
			// font also calculated here
			InitDownScreenLang(false);
			Rect labelPosition;
			labelPosition = new Rect();
			labelPosition.x = langDLBandPos.x;

			// scale the offset to the screen height
			labelPosition.y = yOffset * Screen.height / 320f;
			labelPosition.width = langDLBandPos.width;
			labelPosition.height = langDLBandPos.height;

			// contingency plan for missing obb file reference
			if (string.IsNullOrEmpty(obbFilepath))
			{
				GUI.Label(labelPosition, DownloadInfoScreenObbExplanation, langStyle);
			}
			else
			{
				GUI.Label(labelPosition, obbFilepath, langStyle);
			}
		}

		// prevent overlap text positions between flight and demo mode
		public static void ClearLangText()
		{
			// force re-initialization
			isLangBoxInit = false;
		}

		// reinitialize the lang data whenever the box is invalidated
		private static void InitDownScreenLang(bool pastDemo)
		{
			// set up the style when not initialized
			if (!isLangBoxInit)
			{
				// initialize basic texture, height will auto correct later
				InitLangTexture();
			}
			else
			{
				// prevent video menu changes from colliding with text
				RecheckFontSize();
			}

			// also recheck position when the demo flag changed
			if (!isLangBoxInit || pastDemo && hasDoneLangDL != GameConfig.redundantDemoBool)
			{
				// Position is redone on first use, after a font reload, or when pastDemo is set
				// and the demo flag has changed. && binds tighter than ||.
				InitPositionTexture();
			}
		}

		// basic font
		private static void InitLangTexture()
		{
			// modify font
			langStyle = new GUIStyle();
			langStyle.font = Globals.GetFont();

			// remember the screen height
			screenHeightSetup = Screen.height;
			langStyle.alignment = TextAnchor.MiddleCenter;
			langStyle.normal.textColor = Globals.GetColor02();
		}

		// reload the font when the screen height changed
		private static void RecheckFontSize()
		{
			// check the screen height the font was set for
			if (screenHeightSetup != Screen.height)
			{
				langStyle.font = Globals.GetFont();
				screenHeightSetup = Screen.height;
				// Clearing the flag makes the position check that follows in InitDownScreenLang
				// rebuild the band in the same call.
				isLangBoxInit = false;
			}
		}

		// set specific language offset position
		private static void InitPositionTexture()
		{
			// fixed text band near the bottom of the screen
			langDLBandPos = Viper.GetScreen(new Rect(0f, 270f, 480f, 50f));

			// prevent recalculation when not needed
			isLangBoxInit = true;
			// The band is 480x50 at y 270 in 480x320 units, so it fills the bottom 50. The demo
			// flag is stored to detect later changes.
			hasDoneLangDL = GameConfig.redundantDemoBool;
		}
	}
}
