using System.Globalization;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The player's campaign panel in the top left corner of the menus: the campaign year with a star for each
	/// mission counted towards the next year, the player's level and keys. It slides in and out like the buttons.
	/// </summary>
	public class CampaignDisplay
	{
		private const float Width = 120f;
		private const float RowHeight = 18f;
		private const float IconSize = 16f;
		private const int StarCount = 5;

		private MenuButtonBase panel;
		private Texture2D background;
		private Texture2D levelIcon;
		private Texture2D keyIcon;
		private Texture2D starIcon;
		private Texture2D starEmptyIcon;
		private bool compact;

		/// <param name="Background">The panel's background.</param>
		/// <param name="Compact">Only the level and keys, without the campaign year and its stars.</param>
		/// <param name="Gradient">Drawn as the background instead, if given.</param>
		public CampaignDisplay(Texture2D Background, Texture2D LevelIcon, Texture2D KeyIcon, Texture2D StarIcon, Texture2D StarEmptyIcon, bool Compact, Texture2D Gradient)
		{
			levelIcon = LevelIcon;
			keyIcon = KeyIcon;
			starIcon = StarIcon;
			starEmptyIcon = StarEmptyIcon;
			compact = Compact;
			// Gradient wins when it is not null. The background is null only when both textures
			// are null.
			background = Gradient ?? Background;
			// The unscaled height is rows × 18 + 4: 22 when compact and 58 with the year and
			// stars.
			float rows = compact ? 1f : 3f;
			panel = new MenuButtonBase(background, null, Width, rows * RowHeight + 4f, TextAnchor.UpperLeft, new MenuSlidePosXY.Pos(5f, 5f));
		}

		public void Show()
		{
			panel.MoveOnScreen();
		}

		public void Hide()
		{
			panel.MoveOffScreen();
		}

		public bool IsHidden()
		{
			return panel.IsOffScreen();
		}

		public void Update()
		{
			panel.Update();
		}

		/// <summary>Draws the panel; the year shows yellow when the aircraft is later than it (it does not count
		/// towards the campaign).</summary>
		public void Draw(UIYearData Aircraft)
		{
			// The rect is synced before it is read, so drawing follows the panel's current slide
			// position.
			panel.SyncRect();
			Rect r = panel.GetRect();
			if (background != null)
			{
				GUI.DrawTexture(r, background, ScaleMode.StretchToFill, true);
			}
			// There is a 2-unit margin, scaled to the screen like the row and icon sizes.
			float x = r.x + ScreenScale.ScaleX(2f);
			float y = r.y + ScreenScale.ScaleY(2f);
			float rowHeight = ScreenScale.ScaleY(RowHeight);
			float icon = ScreenScale.ScaleY(IconSize);
			float half = 0.5f * r.width;
			if (!compact)
			{
				Color oldColor = GUI.contentColor;
				// A null aircraft leaves the year in the normal colour.
				if (Aircraft != null && Aircraft.year > GameBase.campaignYear)
				{
					GUI.contentColor = Color.yellow;
				}
				// The "0" format under InvariantCulture prints the integer without group
				// separators on every device.
				GUI.Label(new Rect(x, y, r.width, rowHeight), "Year " + GameBase.campaignYear.ToString("0", CultureInfo.InvariantCulture));
				// The colour is restored, so the stars and later labels are not tinted yellow.
				GUI.contentColor = oldColor;
				y += rowHeight;
				for (int i = 0; i < StarCount; i++)
				{
					// Stars are filled below campaignProgress. With progress 3 there are 3 filled
					// and 2 empty, and progress above 5 still shows only five.
					Texture2D star = i < GameBase.campaignProgress ? starIcon : starEmptyIcon;
					if (star != null)
					{
						GUI.DrawTexture(new Rect(x + i * icon, y, icon, icon), star);
					}
				}
				y += rowHeight;
			}
			if (levelIcon != null)
			{
				GUI.DrawTexture(new Rect(x, y, icon, icon), levelIcon);
			}
			// Level and keys share the last row, each taking half the panel width.
			GUI.Label(new Rect(x + icon, y, half - icon, rowHeight), GameBase.rank.ToString("0", CultureInfo.InvariantCulture));
			if (keyIcon != null)
			{
				GUI.DrawTexture(new Rect(x + half, y, icon, icon), keyIcon);
			}
			GUI.Label(new Rect(x + half + icon, y, half - icon, rowHeight), GameBase.skillPoints.ToString("0", CultureInfo.InvariantCulture));
		}
	}
}
