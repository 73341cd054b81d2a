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

		/// <summary>Draws the button; true when it was tapped.</summary>
		public bool clicked()
		{
			return Draw(true, false);
		}

		private bool showAchievements;
	}
}
