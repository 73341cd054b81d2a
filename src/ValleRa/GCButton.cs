using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The debrief screen's leaderboard or achievements button: a sliding image button (MenuButtonBase).
	/// </summary>
	public class GCButton : MenuButtonBase
	{
		public GCButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ScreenAnchor.Offset OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>The button opens the achievements rather than the leaderboards.</summary>
		public void setShowAchievements(bool Achievements)
		{
			showAchievements = Achievements;
		}

		public void FadeIn()
		{
			MoveOnScreen();
		}

		public void FlyOut()
		{
			MoveOffScreen();
		}

		public void updateButtonTransition()
		{
			Update();
		}

		/// <summary>Draws the button; true when it was tapped, and the game service shows the leaderboards or the achievements.</summary>
		public bool clicked()
		{
			// Calling this draws the button, so it must be called every OnGUI pass for the button
			// to show.
			bool clicked = Draw(true, false);
			if (clicked)
			{
				// This is set before the service is asked, so it is already true when the view
				// opens.
				CommandConsole.activationPending = true;
				if (showAchievements) a7gwo3h4.ShowAchievements();
				else a7gwo3h4.ShowLeaderboards();
			}
			return clicked;
		}

		/// <summary>
		/// The button shows the leaderboards until setShowAchievements(true) is called.
		/// </summary>
		private bool showAchievements;
	}
}
