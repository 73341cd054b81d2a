/*
 * Fades a black overlay in over FadeTime seconds. Update advances a capped timer and reports
 * completion, and OnGUI draws the tinted texture on each GUI pass, so Update must keep running for
 * the fade to progress.
 */
using UnityEngine;
using ValleRa.Math;

namespace ValleRa
{
	// Class that governs the Mission ending Fade
	public class MissionEndFader
	{
		private const float MinDeltaT = 0.1f;
		private float FadeTime = 2.0f;
		private float Timer;
		private Color fade_color;
		private Rect bgRect;
		private Texture2D tex;
		public MissionEndFader(Texture2D blankTex)
		{
			Timer = 0;
			fade_color = Color.black;
			fade_color.a = 0.0f;
			tex = blankTex;
			bgRect = new Rect(-1, -1, Screen.width + 1, Screen.height + 1);
		}
		public void SetToQuickFade()
		{
			FadeTime = 0.4f;
		}
		public bool Update(float DeltaT)
		{
			// Each step is capped at 0.1 s so a frame hitch cannot jump the fade; a 0.5 s frame
			// advances the timer by only 0.1.
			float dt = DeltaT >MinDeltaT ? MinDeltaT : DeltaT;
			Timer += dt;
			fade_color.a = Misc.Clamp(0.0f, 1.0f, Timer / FadeTime);
			if (nc7324g8.j0i292z7 > 0.0f && !tu01pcmf.r36n7b2p)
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
