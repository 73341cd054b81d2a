using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// A full-screen fade: after a delay the fill texture fades in over the screen for the duration, with the
	/// overlay texture placed on it by its anchor; the owner is told when it is complete.
	/// </summary>
	public class Fader : FaderBase
	{
		/// <summary>The fill is not drawn (an overlay is darkening the screen instead).</summary>
		public bool stopColouringRender;

		public Fader(Texture2D FillTexture, Texture2D OverlayTexture, float Duration, float Delay, TextAnchor TextAlign, FaderBase.OnComplete OnComplete)
		{
			fillTexture = FillTexture;
			overlayTexture = OverlayTexture;
			duration = Duration;
			delay = Delay;
			textAlign = TextAlign;
			onComplete = OnComplete;
			timer = 0f;
			// completed starts false, so a new fader runs from the start of its delay.
			running = true;
		}

		/// <summary>Holds the fade where it is.</summary>
		public void StopMonkeyRun()
		{
			// The timer holds, but Draw still draws at the alpha reached.
			running = false;
		}

		/// <summary>Lets the fade go on.</summary>
		public void StartMonkeyRun()
		{
			running = true;
		}

		/// <summary>Moves the fade on by the frame time when asked; true once it is complete.</summary>
		/// <param name="Advance">Move the fade on.</param>
		/// <param name="Restart">Start the fade again from the beginning first.</param>
		public bool CheckUpdated(bool Advance, bool Restart)
		{
			if (Restart)
			{
				// Restart does not change running; after it, onComplete can fire again.
				timer = 0f;
				completed = false;
			}
			if (Advance && running && !completed)
			{
				timer += Globals.GetDeltaTime();
				// The fade completes at delay + duration, for example 1.5 with delay 0.5 and
				// duration 1. completed then stops further advances, so onComplete fires once.
				if (timer >= delay + duration)
				{
					completed = true;
					if (onComplete != null)
					{
						onComplete();
					}
				}
			}
			return completed;
		}

		public void Draw()
		{
			// Alpha is 0 during the delay, then rises linearly over the duration. With delay 0.5,
			// duration 2 and timer 1.5 it is 0.5. A zero duration jumps straight to 1.
			float alpha = duration > 0f ? Mathf.Clamp01((timer - delay) / duration) : (timer >= delay ? 1f : 0f);
			Color prevColor = GUI.color;
			Color color = prevColor;
			color.a = alpha;
			GUI.color = color;
			Rect screenRect = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
			if (!stopColouringRender && fillTexture != null)
			{
				GUI.DrawTexture(screenRect, fillTexture, ScaleMode.StretchToFill, true);
			}
			if (overlayTexture != null)
			{
				Rect overlayRect = new Rect(0f, 0f, ScreenScale.ScaleX(overlayTexture.width), ScreenScale.ScaleY(overlayTexture.height));
				// TextAnchor runs UpperLeft 0 to LowerRight 8 in rows of three. MiddleCenter, 4,
				// gives column 1 and row 1, which is centred.
				int column = (int)textAlign % 3;
				int row = (int)textAlign / 3;
				overlayRect.x = 0.5f * column * (screenRect.width - overlayRect.width);
				overlayRect.y = 0.5f * row * (screenRect.height - overlayRect.height);
				GUI.DrawTexture(overlayRect, overlayTexture, ScaleMode.ScaleToFit, true);
			}
			// The color is restored so later GUI is not tinted by the fade alpha.
			GUI.color = prevColor;
		}

		private Texture2D fillTexture;

		private Texture2D overlayTexture;

		private float duration;

		private float delay;

		private TextAnchor textAlign;

		private FaderBase.OnComplete onComplete;

		private float timer;

		private bool running;

		private bool completed;
	}
}
