/*
 * Shows a red health bar for a short time after the player is hit. PlayerHit stores the clamped
 * fraction and restarts the timer. Update counts the timer up and turns the bar off once it passes
 * ShowTime. OnGUI draws the bar while it is shown.
 */
using UnityEngine;

namespace ValleRa
{
	//! GameHUD HealthBar
	public class GameHUD_HealthBar
	{	
		#region CLASS_MEMBERS

		private bool showHealth;
		private float showTimer;
		private MenuBar healthBar;

		private const float ShowTime = 2.0f;

		#endregion

		#region CLASS_INITIALIZE

		public GameHUD_HealthBar()
		{
			FlightEngine fe = MainMenu.flightEngine;

			Color barColor = new Color(1.0f, 0.0f, 0.0f, 1.0f);
			Color backgroundColor = new Color(1.0f, 1.0f, 1.0f, 0.5f);
			Color fontColor = new Color(0.0f, 0.0f, 0.0f, 1.0f);

			float height = 32.0f;
			float barwidth = 120.0f;

			float halfheight = 0.5f * height;
			// With a bar 120 wide this gives x = 0.5 * (480 - 120) = 180, so the bar is centred in
			// a 480-wide span.
			float halfwidth = 0.5f * (480.0f - barwidth);

			float ypos = 315.0f - halfheight;
			ypos -= 5.0f;

			Rect pos = new Rect(halfwidth, ypos, barwidth, halfheight);
			healthBar = new MenuBar(fe.HUD_WhiteTexture, pos, ShowTime,
				0.0f, 1.0f, backgroundColor, fontColor, barColor, barColor, 
				pos, TextAnchor.MiddleCenter, null, pos, false);
			showHealth = false;
		}

		#endregion
		#region EVENT_FUNCTIONS

		public void PlayerHit(float Percent)
		{
			healthBar.SetValue(Math.Misc.Clamp(0.0f, 1.0f, Percent));
			showTimer = 0.0f;
			showHealth = true;
		}

		public void Hide()
		{
			showHealth = false;
		}

		#endregion
		#region OVERRIDE_FUNCTIONS

		public void Update()
		{
			if(showHealth)
			{
				showTimer += Time.deltaTime;
				if(showTimer > ShowTime)
					showHealth = false;
			}
		}

		public void OnGUI()
		{
			if (GameHUD.HUDStyle != null)
			{
				if(showHealth)
					healthBar.DrawFadeBar(1.0f - (showTimer / ShowTime));
			}
		}

		#endregion
	}
}
