using System;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// A black overlay that fades in over 0.5 s up to a capped opacity while turning the music
	/// down.
	/// </summary>
	public class SkipColourFader
	{
		// largest time step applied per update
		private const float SkipFadeSpeed = 0.1f;

		// time in seconds to fade from 0.0 to 1.0 or 1.0 to 0.0
		private const float SkipFadeDuration = 0.5f;

		// time elapsed since the fade started
		private float screenTimeElapsed;

		// color to draw over the screen
		private Color coloursInitFade;

		// location and dimensions to apply the texture to the screen
		private Rect maskScreenPosition;

		// target opacity of the fade
		private float coloursInitAlpha;

		// total elapsed time
		private float elapsedTimeTotal;

		// fade to the default opacity
		public SkipColourFader()
		{
			// The opacity argument is inverted: the final alpha is 1 minus it, clamped. The
			// default of 0.25 therefore ends at alpha 0.75.
			float DefaultOpacity = 0.25f;
			coloursInitFadeAlpha(DefaultOpacity);
		}

		// fade to the specified opacity
		public SkipColourFader(float NewOpacity)
		{
			// As with the default, NewOpacity 0 gives a fully opaque end, and 1 gives no visible
			// overlay.
			coloursInitFadeAlpha(NewOpacity);
		}

		// set up the fade
		private void coloursInitFadeAlpha(float NewOpacity)
		{
			// initialize time data
			screenTimeElapsed = 0f;

			// start fully transparent black
			coloursInitFade = Color.black;
			// Each UpdateColour step is capped at 0.1 s, so the fade takes at least 5 updates.
			// Music volume follows 1 minus the uncapped alpha, so it still reaches 0 when the
			// overlay stops at 0.75. Render colouring stays off until SwitchColourFadeRender.
			coloursInitFade.a = 0f;

			// allow a different fade amount (Clamped)
			coloursInitAlpha = Misc.Clamp<float>(0f, 1f, 1f - NewOpacity);

			// tell the renderer to stop colouring
			Globals.stopColouringRender = true;

			// cover the whole screen
			maskScreenPosition = new Rect(-1f, -1f, (float)(Screen.width + 1), (float)(Screen.height + 1));
		}

		// update the fade with the frame time
		public void UpdateColour()
		{
			// if we are linearly lerping from 0 to 1 over the specified fade period
			if (screenTimeElapsed < SkipFadeDuration)
			{
				// get the elapsed time, we need to clamp because sometimes deltaTime is too big and greater than our timer value can correctly count
				float deltaTime = ((Time.deltaTime > SkipFadeSpeed) ? SkipFadeSpeed : Time.deltaTime);

				// increment the elapsed time
				screenTimeElapsed += deltaTime;

				// fade "in" the colour value linearly
				coloursInitFade.a = Misc.Clamp<float>(0f, 1f, screenTimeElapsed / SkipFadeDuration);

				// inform fmod manager of new volume
				FMODController.ChangeAudioVolume(1f - coloursInitFade.a);

				// do not exceed the target opacity
				coloursInitFade.a = System.Math.Min(coloursInitAlpha, coloursInitFade.a);
			}
			else
			{
				// do not let opacity exceed the alpha slider
				coloursInitFade.a = coloursInitAlpha;

				// keep the music muted
				FMODController.ChangeAudioVolume(0f);
			}
		}

		// jump straight to the end of the fade
		public void UpdateLastFrameRender()
		{
			// final opacity
			coloursInitFade.a = coloursInitAlpha;

			// update FMOD volume to final value
			FMODController.ChangeAudioVolume(0f);

			// mark the fade as done
			screenTimeElapsed = SkipFadeDuration;
		}

		// stop suppressing the render quality
		public void SwitchColourFadeRender()
		{
			// full volume
			FMODController.ChangeAudioVolume(1f);

			// stop fading to black
			Globals.stopColouringRender = false;
		}

		// draw the fade over the screen
		public void StartWindow()
		{
			// store GUI color to restore it later
			Color prevColor = GUI.color;

			// use the fade colour
			GUI.color = coloursInitFade;

			// draw the mask over the whole screen
			GUI.DrawTexture(maskScreenPosition, Globals.maskTexture, ScaleMode.StretchToFill, true);

			// restore GUI color
			GUI.color = prevColor;
		}
	}
}
