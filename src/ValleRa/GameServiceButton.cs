using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The main screen's leaderboard or achievements button: a sliding image button (MenuButtonBase).
	/// </summary>
	public class GameServiceButton : MenuButtonBase
	{
		public GameServiceButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, Layout.Point OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>The button opens the achievements rather than the leaderboards.</summary>
		public void SetAchievements(bool Achievements)
		{
			// Unless this is set, showAchievements stays false and the button opens the
			// leaderboards.
			showAchievements = Achievements;
		}

		public void SlideIn()
		{
			MoveOnScreen();
		}

		public void Hide()
		{
			MoveOffScreen();
		}

		/// <summary>Draws the button; true when it was tapped, and the game service shows the leaderboards or the achievements.</summary>
		public bool WasClicked()
		{
			bool clicked = Draw(true, false);
			if (clicked)
			{
				// Marks an overlay as active before the game service view opens. Nothing here
				// clears the flag again.
				AppState.OverlayActive = true;
				if (showAchievements) a7gwo3h4.ShowAchievements();
				else a7gwo3h4.ShowLeaderboards();
			}
			return clicked;
		}

		private bool showAchievements;
	}
}
