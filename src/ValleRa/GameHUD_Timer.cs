/*
 * Shows the mission countdown as a bar with a text label. The constructor builds a MenuBar and a
 * HUDPanel that can fly off and on screen, and Update moves that panel. Display places the bar at
 * the panel centre each frame, sets its fill to remaining over total time, and draws the timer
 * text. Display depends on GameHUD.HUDStyle and draws nothing while it is null.
 */
using UnityEngine;

namespace ValleRa
{
	//! GameHUD Timer behaviors
	public class GameHUD_Timer
	{	
		private MenuBar timerBar;
		private HUDPanel timerPos;
		
		public GameHUD_Timer()
		{
			FlightEngine fe = MainMenu.flightEngine;

			Color barColor = new Color(0.0f, 0.6f, 0.0f, 1.0f);
			Color progresColor = new Color(0.0f, 1.0f, 0.0f, 1.0f);
			Color backgroundColor = new Color(1.0f, 1.0f, 1.0f, 0.5f);
			Color fontColor = new Color(0.0f, 0.0f, 0.0f, 0.25f);

			float height = 32.0f;
			float halfheight = 0.5f * height;
			float width = 48.0f;

			float ypos = 5.0f + 0.5f*(height - halfheight);
			float barwidth = 120.0f;

			Rect pos = new Rect(width, ypos, barwidth, halfheight);
			Rect fontpos = pos;
			float start_spacerX = 5.0f + 0.5f * height + barwidth;
			float start_spacerY = 5.0f + 0.5f*height;
			timerBar = new MenuBar(fe.HUD_WhiteTexture, pos, 2.0f,
				0.0f, 1.0f, backgroundColor, fontColor, barColor, progresColor,
				fontpos, TextAnchor.MiddleCenter, null, fontpos, false);
			timerPos = new HUDPanel(null, null, height, height, 
				TextAnchor.MiddleCenter,
				new ScreenLayout.Offset(start_spacerX, start_spacerY));
			timerPos.SetStartupComplete();
		}

		#region EVENT_FUNCTIONS
		
		public void Update()
		{
			timerPos.Update();
		}
		public void FlyOffScreen()
		{
			timerPos.FlyOffScreen();
		}
		public void FlyOnScreen()
		{
			timerPos.FlyOnScreen();
		}

		public bool IsOffScreen()
		{
			return timerPos.IsOffScreen();
		}
		#endregion
		#region RENDER_FUNCTIONS

		public void Display()
		{
			if(GameHUD.HUDStyle != null)
			{
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
				timerBar.SetLabelStyle(GameHUD.HUDStyle);
				
				Vector2 barPos = timerPos.GetCenter();
				// A zero-size rect at the panel centre is passed as the bar offset, so the bar
				// follows the panel as it flies.
				Rect pos = new Rect(barPos.x, barPos.y, 0.0f, 0.0f);
				double Remaining = MainMenu.missionTimer.GetTimeRemaining();
				timerBar.SetOffsetPos(pos);
				timerBar.SetValue((float)(Remaining/MainMenu.missionTimer.totalTime));

				Color fontColor = Color.white;				
				// Under 10 seconds the text turns red and its alpha follows the fractional second.
				// At 7.3 seconds remaining the alpha is 0.3, so the text fades out again each
				// second.
				if(Remaining < 10)
				{
					double diff = Remaining - System.Math.Floor(Remaining);						
					fontColor = Color.red;
					fontColor.a = (float)diff;
				}
				timerBar.Draw(MainMenu.missionTimer.AsString(), fontColor);
			}
		}
		
		#endregion
	}
}
