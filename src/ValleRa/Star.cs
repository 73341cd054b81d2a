using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// One of the debrief screen's stars: after its delay it appears, full when earned and empty when not, and an
	/// earned star sounds as it appears.
	/// </summary>
	public class Star
	{
		/// <summary>The scene's object whose sound plays as an earned star appears ("StarSound").</summary>
		public static GameObject starSound;

		/// <summary>
		/// StarRect is scaled once here, so a screen resize later does not move the star.
		/// </summary>
		public Star(Texture2D FullTex, Texture2D EmptyTex, Rect StarRect, float Delay, bool Earned)
		{
			earned = Earned;
			if (earned)
			{
				starTex = FullTex;
			}
			else
			{
				starTex = EmptyTex;
			}
			displayRect = ScreenScale.ScaleRect(StarRect);
			delay = Delay;
			timer = 0f;
			shown = false;
		}

		public void Update(float DeltaT)
		{
			if (!shown)
			{
				timer += DeltaT;
				if (timer >= delay)
				{
					shown = true;
					// The checks let a scene without StarSound, or without audio on it, show stars
					// silently.
					if (earned && (starSound != null) && (starSound.audio != null))
					{
						starSound.audio.Play();
					}
				}
			}
		}

		/// <summary>The star appears at its next update.</summary>
		public void Skip()
		{
			// An earned star still sounds when skipped.
			delay = 0f;
		}

		public void Draw()
		{
			if (shown)
			{
				GUI.DrawTexture(displayRect, starTex, ScaleMode.ScaleToFit, true);
			}
		}

		private Texture2D starTex;

		private Rect displayRect;

		private float delay;

		private float timer;

		private bool earned;

		private bool shown;
	}
}
