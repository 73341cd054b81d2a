/*
 * Text box that works like the delayed sliding image: once accumulated DeltaT passes StartTime it
 * slides horizontally, and it is drawn only from then on. The label style is built on the first
 * OnGUI call and reused after that.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuSlidingTextBox
	{
		public MenuSlidingTextBox(string Message, Rect TextRect, float StartTime, Color TextColor, bool LeftAlign)
		{
			float stop_pos = 480f;
			resetPos = -TextRect.width;
			posX = new MenuSlidePosX(-TextRect.width, 2f * stop_pos, TextRect.x, Game.one_over_60hz);
			textMsg = Message;
			displayRect = ScreenScale.ScaleRect(TextRect);
			color = TextColor;
			timer = 0f;
			startTime = StartTime;
			leftAlign = LeftAlign;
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
		/// With a zero delay the box starts moving and shows on the first Update that adds any
		/// positive time.
		/// </summary>
		public void Skip()
		{
			startTime = 0f;
		}

		public void Reset()
		{
			posX.SetXInit(resetPos);
			posX.SetX(posX.GetXT());
		}

		public void OnGUI()
		{
			if (textStyle == null)
			{
				textStyle = new GUIStyle();
				textStyle.font = Game.GetFont();
				if (!leftAlign)
				{
					textStyle.alignment = TextAnchor.MiddleCenter;
				}
				else
				{
					textStyle.alignment = TextAnchor.MiddleLeft;
				}
				textStyle.normal.textColor = color;
				textStyle.wordWrap = true;
			}
			if (timer > startTime)
			{
				// The empty box is drawn behind the label, both under the text colour, and the
				// previous content colour is restored afterwards.
				Color prevColor = GUI.contentColor;
				GUI.contentColor = color;
				GUI.Box(displayRect, string.Empty);
				GUI.Label(displayRect, textMsg, textStyle);
				GUI.contentColor = prevColor;
			}
		}

		private MenuSlidePosX posX;

		private string textMsg;

		private Rect displayRect;

		private Rect textRect;

		private float timer;

		private float startTime;

		private bool changedPos;

		private GUIStyle textStyle;

		private Color color;

		private bool leftAlign;

		private float resetPos;
	}
}
