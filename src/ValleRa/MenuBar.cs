using System.Globalization;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Progress bar drawn with immediate-mode GUI from one white texture tinted through GUI.color.
	/// All rects are converted once, here in the constructor, with Viper.GetScreen, so they keep
	/// the screen size from construction time.
	/// </summary>
	public class MenuBar
	{
		// texture used to draw the bar
		protected Texture2D whiteTexture;

		// thickness of the border
		protected float borderSize;

		// value range of the bar
		protected float minValue;

		// value range of the bar
		protected float maxValue;

		// colors of the bar
		protected Color borderColor;

		// colors of the bar
		protected Color blackColor;

		// colors of the bar
		protected Color tintColor0;

		// colors of the bar
		protected Color tintColor1;

		// permits drawing a text label
		protected string labelText;

		// draw a background on every drawcall
		protected bool drawBackground;

		// draw the border
		protected bool drawBorder;

		// on-screen bounds of the bar
		protected Rect barOutsidePos;

		// on-screen bounds of the bar
		protected Rect barInsidePos;

		// on-screen bounds of the bar
		protected Rect labelTextPos;

		// on-screen bounds of the bar
		protected Rect backgroundPos;

		// GUIStyle of the text
		protected GUIStyle labelStyle;

		// calculated tint color lerped between tint color 0 and 1
		protected Color tintColor;

		// currently drawn value
		protected float lastValue;

		// normalized between 0.0 and 1.0
		protected float normalizedValue;

		// offset position of the menubar
		protected Rect offsetPos;

		// position of the graphical element currently being drawn
		protected Rect displayPos;

		public MenuBar(Texture2D WhiteTexture, Rect Position, float BorderSize, float MinValue, float MaxValue, Color BorderColor, Color BlackColor, Color TintColor0, Color TintColor1, Rect TextPosition, TextAnchor TextAlign, string LabelText, Rect BgPosition, bool DrawBackground)
		{
			// copy parameters
			whiteTexture = WhiteTexture;
			borderSize = BorderSize;
			minValue = MinValue;
			maxValue = MaxValue;
			borderColor = BorderColor;
			blackColor = BlackColor;
			tintColor0 = TintColor0;
			tintColor1 = TintColor1;

			// calculate fitted screen positions
			barOutsidePos = Viper.GetScreen(Position);

			// need a slightly smaller rect for the inside of the bar
			drawBorder = (BorderSize > 0f);
			// The inside rect is inset by BorderSize on every side, in reference units before
			// scaling. For example, (10,10,100,20) with border 2 gives (12,12,96,16).
			Position.x += BorderSize;
			Position.y += BorderSize;
			Position.width -= 2f * BorderSize;
			Position.height -= 2f * BorderSize;
			barInsidePos = Viper.GetScreen(Position);

			// no need to store the LabelText if it's null
			if (LabelText != null)
			{
				// labelTextPos is only set when a label is given, and an empty label is never
				// drawn.
				labelText = LabelText;
				labelTextPos = Viper.GetScreen(TextPosition);
			}

			// configure text style
			labelStyle = new GUIStyle();
			labelStyle.font = Globals.GetFont02();
			labelStyle.alignment = TextAlign;
			labelStyle.normal.textColor = Color.white;

			// draw background? bool may not change on every draw command
			drawBackground = DrawBackground;
			if (drawBackground)
			{
				// backgroundPos is only computed when the background is enabled.
				backgroundPos = Viper.GetScreen(BgPosition);
			}

			// start at the minimum value
			SetValue(minValue);

			// zero position data
			displayPos = new Rect(0f, 0f, 0f, 0f);
		}

		// optional, set the style of the internal GUIStyle used
		public void SetLabelStyle(GUIStyle LabelStyle)
		{
			labelStyle = LabelStyle;
		}

		// draws the bar (takes 1 argument)
		public void Draw(float Value)
		{
			// set the value if one is specified
			SetValue(Value);
			Draw();
		}

		// draws the bar : no params
		public void Draw()
		{
			// store GUI color to restore it later
			Color prevColor = GUI.color;

			// draw the bar itself
			_DrawBar();

			// show the value as a percentage
			GUI.color = Color.white;
			// Shows a bare number, with no percent sign, rounded by the "0" format; 0.426 shows as
			// "43". The invariant culture keeps the digits the same in every locale.
			GUI.Label(_SetDisplayPos(barInsidePos), (normalizedValue * 100f).ToString("0", CultureInfo.InvariantCulture), labelStyle);

			// restore GUI color
			GUI.color = prevColor;
		}

		// draws the bar (takes 1 arguments)
		public void Draw(string Text)
		{
			// store GUI color to restore it later
			Color prevColor = GUI.color;

			// draw the bar itself
			_DrawBar();
			// Null or empty text draws the bar only.
			if (!string.IsNullOrEmpty(Text))
			{
				GUI.color = Color.white;
				GUI.Label(_SetDisplayPos(barInsidePos), Text, labelStyle);
			}

			// restore GUI color
			GUI.color = prevColor;
		}

		// draws the bar (takes 2 arguments)
		public void Draw(string Text, Color TextColor)
		{
			// store GUI color to restore it later
			Color prevColor = GUI.color;

			// draw the bar itself
			_DrawBar();
			if (!string.IsNullOrEmpty(Text))
			{
				GUI.color = TextColor;
				GUI.Label(_SetDisplayPos(barInsidePos), Text, labelStyle);
			}

			// restore GUI color
			GUI.color = prevColor;
		}

		// fading the menubar
		public void DrawFadeBar(float Alpha)
		{
			// store GUI color to restore it later
			Color prevColor = GUI.color;

			// store component colors to restore them later
			float prevA = borderColor.a;
			// Alphas are scaled only for this draw and then restored. For example, Alpha 0.5 on a
			// border alpha of 0.8 draws at 0.4. No value text is drawn here.
			float prevB = blackColor.a;
			float prevC = tintColor.a;
			borderColor.a *= Alpha;
			blackColor.a *= Alpha;
			tintColor.a *= Alpha;

			// draw the bar itself
			_DrawBar();

			// restore component colors
			borderColor.a = prevA;
			blackColor.a = prevB;
			tintColor.a = prevC;

			// restore GUI color
			GUI.color = prevColor;
		}

		// update bar colour
		public void SetValue(float Value)
		{
			// update value
			lastValue = Value;
			// Maps the value onto 0..1 over min..max. With min 0 and max 200, a value of 50 gives
			// 0.25; values outside the range stick at 0 or 1.
			normalizedValue = Misc.Clamp<float>(0f, 1f, (lastValue - minValue) / (maxValue - minValue));

			// tint between the two colors
			tintColor = Color.Lerp(tintColor0, tintColor1, normalizedValue);
		}

		// drawing part of the bar, self explanatory
		protected void _DrawBar()
		{
			// draw the background if requested
			if (drawBackground)
			{
				// Order matters: background, label, border, black inside, then the tint. Each
				// layer covers the one before it.
				GUI.Box(_SetDisplayPos(backgroundPos), string.Empty);
			}

			// draw the name of the bar
			if (!string.IsNullOrEmpty(labelText))
			{
				GUI.Label(_SetDisplayPos(labelTextPos), labelText, labelStyle);
			}

			// draw the border
			if (drawBorder)
			{
				GUI.color = borderColor;
				GUI.DrawTexture(_SetDisplayPos(barOutsidePos), whiteTexture);
			}

			// draw the black background
			GUI.color = blackColor;
			GUI.DrawTexture(_SetDisplayPos(barInsidePos), whiteTexture);

			// draw the tinted value part
			GUI.color = tintColor;
			// The fill grows from the left edge. An inside width of 200 px at 0.25 fills 50 px.
			GUI.DrawTexture(_SetDisplayPos(new Rect(barInsidePos.x, barInsidePos.y, barInsidePos.width * normalizedValue, barInsidePos.height)), whiteTexture);
		}

		// offset the position of the progress bar
		public void SetOffsetPos(Rect Position)
		{
			// The offset is added to rects that are already in screen pixels, so it is in pixels,
			// not reference units.
			offsetPos = Position;
		}

		// applies the offset position to the current draw position
		protected Rect _SetDisplayPos(Rect Position)
		{
			// do the offset
			displayPos.x = Position.x + offsetPos.x;
			// Only x and y are offset. One displayPos field is reused, which is fine because Rect
			// is a struct and each call returns a copy.
			displayPos.y = Position.y + offsetPos.y;
			displayPos.width = Position.width;
			displayPos.height = Position.height;

			// return statement
			return displayPos;
		}
	}
}
