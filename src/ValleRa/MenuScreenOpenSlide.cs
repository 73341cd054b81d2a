/*
 * Full-screen texture that slides sideways to uncover the screen: Update advances a MenuSlidePosX
 * and returns true once its x reaches or passes its target, and OnGUI places the rect at that x
 * scaled to pixels.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuScreenOpenSlide
	{
		public MenuScreenOpenSlide(Texture2D OpenTexture)
		{
			float stop_pos = 480f;
			float half_ec_time_start = 11f;
			float half_ec_time_end = 60f;
			float velocity = 1340f;
			MenuSlidePosX.MenuSlideSpecs slide_specs = new MenuSlidePosX.MenuSlideSpecs(half_ec_time_end, half_ec_time_start, velocity, 10f, velocity);
			openScreenPosX = new MenuSlidePosX(0f, 0f, stop_pos, slide_specs);
			openScreenRect = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
			openTex = OpenTexture;
		}

		public bool Update(float DeltaT)
		{
			float delta_t = Game.GetDeltaTime();
			openScreenPosX.Update(delta_t);
			return openScreenPosX.GetX() >= openScreenPosX.GetXT();
		}

		public void OnGUI()
		{
			openScreenRect.x = ScreenScale.ScaleX(openScreenPosX.GetX());
			GUI.DrawTexture(openScreenRect, openTex, ScaleMode.StretchToFill, false);
		}

		/// <summary>
		/// Holds the x set by the most recent OnGUI call, not by Update.
		/// </summary>
		public Rect GetDisplayRect()
		{
			return openScreenRect;
		}

		private readonly MenuSlidePosX openScreenPosX;

		private readonly Texture2D openTex;

		private Rect openScreenRect;
	}
}
