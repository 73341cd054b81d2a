/*
 * Image that waits until accumulated DeltaT passes StartTime, then slides horizontally under a
 * MenuSlidePosX, stepping with the game's frame time. It is not drawn before the delay ends, and
 * the timer stops growing once the slide stops.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuSlidingImage
	{
		public MenuSlidingImage(Texture2D ImageTex, Rect ImageRect, float StartTime)
		{
			float stop_pos = 480f;
			resetPos = -ImageRect.width;
			posX = new MenuSlidePosX(-ImageRect.width, 2f * stop_pos, ImageRect.x, Game.one_over_60hz);
			displayRect = ScreenScale.ScaleRect(ImageRect);
			imageTex = ImageTex;
			timer = 0f;
			startTime = StartTime;
		}

		public void Update(float DeltaT)
		{
			if (!posX.StoppedMove())
			{
				timer += DeltaT;
				if (timer > startTime)
				{
					float delta_t = Game.GetDeltaTime();
					posX.Update(delta_t);
					displayRect.x = ScreenScale.ScaleX(posX.GetX());
				}
			}
		}

		public bool IsStopped()
		{
			return posX.StoppedMove();
		}

		/// <summary>
		/// Puts the slide's start back at minus the image width and sets its current x to the slide
		/// target.
		/// </summary>
		public void Reset()
		{
			posX.SetXInit(resetPos);
			posX.SetX(posX.GetXT());
		}

		public void OnGUI()
		{
			if (timer > startTime)
			{
				GUI.DrawTexture(displayRect, imageTex, ScaleMode.ScaleToFit, true, 0f);
			}
		}

		private MenuSlidePosX posX;

		private Texture2D imageTex;

		private Rect displayRect;

		private float timer;

		private float startTime;

		private float resetPos;
	}
}
