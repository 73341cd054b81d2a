/*
 * Full-screen texture that slides vertically under MenuSlidePosX control to cover the screen;
 * Update advances it and sets Closed, and OnGUI draws it at the slide's current y.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuScreenCloseSlide
	{
		public MenuScreenCloseSlide(Texture2D CloseTexture, bool SlideUp)
		{
			float initial_pos = 320f;
			float half_ec_time_start = 11f;
			float half_ec_time_end = 60f;
			float velocity = 2000f;
			MenuSlidePosX.MenuSlideSpecs slide_specs = new MenuSlidePosX.MenuSlideSpecs(half_ec_time_end, half_ec_time_start, velocity, 10f, velocity);
			closeScreenPosY = new MenuSlidePosX(-initial_pos, 0f, 0f, slide_specs);
			closeScreenRect = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
			slideUp = SlideUp;
			// With SlideUp, SetXInit receives +320, where the constructor received -320 as its
			// first value.
			if (slideUp)
			{
				closeScreenPosY.SetXInit(initial_pos);
			}
			closeTex = CloseTexture;
		}

		public void Update(float DeltaT)
		{
			float delta_t = Game.GetDeltaTime();
			closeScreenPosY.Update(delta_t);
			if (slideUp)
			{
				// Closing upwards ends once the position is at or below the target, and closing
				// downwards once it is at or above it.
				Closed = (closeScreenPosY.GetX() <= closeScreenPosY.GetXT());
			}
			else
			{
				Closed = (closeScreenPosY.GetX() >= closeScreenPosY.GetXT());
			}
		}

		public void OnGUI()
		{
			if (closeTex != null)
			{
				// Once closed, the texture is pinned to the top edge whatever the slide's final
				// value.
				if (Closed)
				{
					closeScreenRect.y = 0f;
				}
				else
				{
					closeScreenRect.y = ScreenScale.ScaleY(closeScreenPosY.GetX());
				}
				GUI.DrawTexture(closeScreenRect, closeTex, ScaleMode.StretchToFill, false);
			}
		}

		public bool Closed;

		private MenuSlidePosX closeScreenPosY;

		private Rect closeScreenRect;

		private Texture2D closeTex;

		private bool slideUp;
	}
}
