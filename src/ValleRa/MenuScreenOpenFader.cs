/*
 * Fades the loading background from opaque to clear over one second. Update adds the frame time,
 * sets alpha to one minus the elapsed seconds and returns true once a second has passed. OnGUI
 * draws with that tint and then restores GUI.color.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuScreenOpenFader
	{
		public MenuScreenOpenFader()
		{
			Timer = 0f;
			fade_color = Color.black;
			fade_color.a = 1f;
			bgRect = new Rect(0f, 0f, (float)(Screen.width + 1), (float)(Screen.height + 1));
		}

		public bool Update()
		{
			float delta_t = Game.GetDeltaTime();
			Timer += delta_t;
			fade_color.a = 1f - Timer / 1f;
			return Timer >= 1f;
		}

		public void OnGUI()
		{
			Color prevColor = GUI.color;
			GUI.color = fade_color;
			GUI.DrawTexture(bgRect, Game.bg_loading_screen_texture, ScaleMode.StretchToFill, true);
			GUI.color = prevColor;
		}

		private const float FadeTime = 1f;

		private float Timer;

		private Color fade_color;

		private readonly Rect bgRect;
	}
}
