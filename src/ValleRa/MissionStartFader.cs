/*
 * Clears a black overlay that starts fully opaque over 0.8 s. Update advances a timer capped at
 * 0.1 s per call, and OnGUI draws the overlay at the current alpha.
 */
using UnityEngine;
using ValleRa.Math;

namespace ValleRa
{
	// Class that governs the Mission starting Fade
	public class MissionStartFader
	{
		private const float MinDeltaT = 0.1f;
		private const float FadeTime = 0.8f;
		private float Timer;
		private Color fade_color;
		private Rect bgRect;
		private Texture2D tex;
		public MissionStartFader(Texture2D Tex)
		{
			Timer = 0;
			fade_color = Color.black;
			fade_color.a = 1.0f;
			tex = Tex;
			bgRect = new Rect(-1, -1, Screen.width + 1, Screen.height + 1);
		}
		public bool Update(float DeltaT)
		{
			float dt = DeltaT > MinDeltaT ? MinDeltaT : DeltaT;
			Timer += dt;
			// Alpha falls linearly with the timer: at Timer 0.4 it is 1 - 0.5 = 0.5, and it is
			// clamped at 0 from 0.8 s on.
			fade_color.a = Misc.Clamp(0.0f, 1.0f, 1.0f - (Timer / FadeTime));

			if (nc7324g8.j0i292z7 > 0.0f)
			{
				ledrkh9r.j2a9b504(1.0f - fade_color.a);
			}

			return Timer >= FadeTime;
		}
		public void OnGUI()
		{
			Color col = UnityEngine.GUI.color;
			UnityEngine.GUI.color = fade_color;
			UnityEngine.GUI.DrawTexture(bgRect, tex, ScaleMode.StretchToFill, true);
			UnityEngine.GUI.color = col;
		}
	}

}
