using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The detail screen's corner panel with the player's level and keys: the main menu's CampaignDisplay under the
	/// names that the detail screen uses.
	/// </summary>
	public class HelpButton : CampaignDisplay
	{
		public HelpButton(Texture2D Background, Texture2D LevelIcon, Texture2D KeyIcon, Texture2D StarIcon, Texture2D StarEmptyIcon, bool Compact, Texture2D Gradient) : base(Background, LevelIcon, KeyIcon, StarIcon, StarEmptyIcon, Compact, Gradient)
		{
		}

		public void FlyOn()
		{
			Show();
		}

		public void FlyOff()
		{
			Hide();
		}

		/// <summary>
		/// FlyOn and FlyOff map to Show and Hide. The panel is drawn only through this call, which
		/// hands Draw the aircraft's details.
		/// </summary>
		public void displayHelpButton(AircraftDetails Details)
		{
			Draw(Details);
		}
	}
}
