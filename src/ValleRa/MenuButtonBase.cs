/*
 * Screen button that slides between a fixed on-screen position and an off-screen position derived
 * from it, draws one of two textures and reports taps. Positions are anchor points in a 480 by 320
 * layout space held by a MenuSlidePosXY. Update advances the slide and marks imageRect dirty, and
 * the draw and sync methods rebuild imageRect from the slide before using it, so Update should run
 * each frame before Draw. Draw clears touchReleased on every call, so a release is reported by at
 * most one Draw.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuButtonBase
	{
		public MenuButtonBase(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, MenuSlidePosXY.Pos OnScreenPos)
		{
			image = Image;
			imageHi = ImageHi;
			imageWidth = SizeX;
			imageHeight = SizeY;
			imageAnchor = Anchor;
			onScreenPos = OnScreenPos;
			// The anchor offset must exist before the off-screen position is computed, because the
			// edges used there include it. The button starts parked off screen, though offScreen
			// stays false until SetOffScreen or a slide out sets it.
			_SetAnchor();
			_SetOffScreenPos();
			slidePos = new MenuSlidePosXY(offScreenPos, Game.one_over_60hz);
			_SetRect(offScreenPos);
			rectDirty = false;
			touchDown = false;
			settled = false;
			offScreen = false;
			movingOffScreen = false;
		}

		public void MoveOnScreen()
		{
			slidePos.SetTarget(onScreenPos);
			settled = false;
			offScreen = false;
			movingOffScreen = false;
		}

		public void MoveOffScreen()
		{
			slidePos.SetTarget(offScreenPos);
			settled = false;
			movingOffScreen = true;
		}

		public void Bump()
		{
			MenuSlidePosXY.Pos start_pos = onScreenPos;
			start_pos.x += 0.2f * (offScreenPos.x - onScreenPos.x);
			start_pos.y += 0.2f * (offScreenPos.y - onScreenPos.y);
			slidePos.SetPos(start_pos);
			slidePos.SetTarget(onScreenPos);
			slidePos.StartMove();
			_SetRect(start_pos);
			rectDirty = true;
			settled = false;
		}

		public void SetOnScreen()
		{
			slidePos.SetPos(onScreenPos);
			_SetRect(onScreenPos);
			settled = true;
			offScreen = false;
			movingOffScreen = false;
		}

		public void SetOffScreen()
		{
			slidePos.SetPos(offScreenPos);
			_SetRect(offScreenPos);
			touchDown = false;
			settled = true;
			offScreen = true;
			movingOffScreen = false;
		}

		public void Update()
		{
			// Dirty if the slide was moving before this step; a move request from MoveOnScreen,
			// MoveOffScreen or Bump clears settled, which forces at least one rect rebuild even
			// when the slide is already stopped.
			rectDirty = !slidePos.IsStopped();
			float delta_t = Game.GetDeltaTime();
			slidePos.Update(delta_t);
			if (!slidePos.IsStopped() || !settled)
			{
				rectDirty = true;
				settled = true;
			}
			if (movingOffScreen && !offScreen)
			{
				// Counts as off screen only once the pixel rect lies wholly past one edge, using
				// the rect from the last rebuild.
				offScreen = imageRect.x + imageRect.width <= 0f || imageRect.x >= (float)Screen.width || imageRect.y + imageRect.height <= 0f || imageRect.y >= (float)Screen.height;
			}
		}

		public bool IsStopped()
		{
			return !rectDirty && slidePos.IsStopped();
		}

		public bool IsOffScreen()
		{
			return offScreen;
		}

		/// <summary>
		/// Lets a quarter of the button hang past any edge: a 100 pixel wide rect passes while its
		/// x is above -25 and below Screen.width - 75.
		/// </summary>
		public bool IsMostlyOnScreen()
		{
			float margin_x = 0.25f * imageRect.width;
			float margin_y = 0.25f * imageRect.height;
			return imageRect.x > -margin_x && imageRect.x < (float)Screen.width - imageRect.width + margin_x && imageRect.y > -margin_y && imageRect.y < (float)Screen.height - imageRect.height + margin_y;
		}

		public bool HitTest(Vector2 ScreenPos)
		{
			return ScreenPos.x >= imageRect.x && ScreenPos.x <= imageRect.x + imageRect.width && ScreenPos.y >= imageRect.y && ScreenPos.y <= imageRect.y + imageRect.height;
		}

		/// <summary>
		/// touchDown is recomputed on each call, while touchReleased is only set here and cleared
		/// by Draw. Touch y is flipped because Unity counts it up from the bottom while GUI rects
		/// count down from the top. The first touch inside the rect decides, and buttons without a
		/// highlight texture register no touches here.
		/// </summary>
		public void UpdateTouch()
		{
			touchDown = false;
			if (imageHi != null && !Game.touchMovedMouse && Input.touchCount > 0 && IsMostlyOnScreen())
			{
				foreach (Touch touch in Input.touches)
				{
					Vector2 pos = new Vector2(touch.position.x, (float)Screen.height - touch.position.y);
					if (HitTest(pos))
					{
						if (touch.phase == TouchPhase.Ended)
						{
							touchReleased = true;
						}
						else
						{
							touchDown = true;
						}
						break;
					}
				}
			}
		}

		public bool Draw(bool Active, bool AllowHold)
		{
			return Draw(GUI.skin.button, Active, AllowHold);
		}

		public bool Draw(GUIStyle Style, bool Active, bool AllowHold)
		{
			if (rectDirty)
			{
				_UpdateRect();
				rectDirty = false;
			}
			bool result = false;
			if (Active)
			{
				if (Time.frameCount != lastFrameCount)
				{
					UpdateTouch();
					lastFrameCount = Time.frameCount;
				}
				if (AllowHold && !Game.touchMovedMouse && Input.GetMouseButton(0))
				{
					Vector2 mouse_pos = new Vector2(Input.mousePosition.x, (float)Screen.height - Input.mousePosition.y);
					if (HitTest(mouse_pos))
					{
						touchDown = true;
					}
				}
				if (touchDown && imageHi != null)
				{
					GUI.Button(imageRect, imageHi, Style);
				}
				else if (image != null)
				{
					GUI.Button(imageRect, image, Style);
				}
				// A release returns true once; with AllowHold, true is also returned on every
				// frame the button is held, by touch or by the left mouse button.
				result = touchReleased;
				if (AllowHold)
				{
					result |= touchDown;
				}
			}
			else if (image != null)
			{
				GUI.Button(imageRect, image, Style);
			}
			// Cleared even when inactive, so a release seen earlier is not reported after the
			// button becomes active.
			touchReleased = false;
			return result;
		}

		public bool DrawImages(Texture2D Image, Texture2D ImageHi, bool Active, bool AllowHold)
		{
			Texture2D prevImage = image;
			Texture2D prevImageHi = imageHi;
			image = Image;
			imageHi = ImageHi;
			bool result = Draw(GUI.skin.button, Active, AllowHold);
			image = prevImage;
			imageHi = prevImageHi;
			return result;
		}

		public bool DrawImages(Texture2D Image, Texture2D ImageHi, GUIStyle Style, bool Active, bool AllowHold)
		{
			Texture2D prevImage = image;
			Texture2D prevImageHi = imageHi;
			image = Image;
			imageHi = ImageHi;
			bool result = Draw(Style, Active, AllowHold);
			image = prevImage;
			imageHi = prevImageHi;
			return result;
		}

		public Rect GetRect()
		{
			return imageRect;
		}

		public void SyncRect()
		{
			if (rectDirty)
			{
				_UpdateRect();
				rectDirty = false;
			}
		}

		/// <summary>
		/// Zero when the slide rests at the on-screen position; otherwise the scaled pixel distance
		/// from it.
		/// </summary>
		public Vector2 GetScreenOffset()
		{
			MenuSlidePosXY.Pos pos = slidePos.GetPos();
			return new Vector2(ScreenScale.ScaleX(pos.x - onScreenPos.x), ScreenScale.ScaleY(pos.y - onScreenPos.y));
		}

		/// <summary>
		/// Moves the off-screen y to just above the top or just below the 320 high bottom, keeping
		/// the side already chosen; x is untouched, and only later MoveOffScreen or SetOffScreen
		/// calls read the new value.
		/// </summary>
		public void SnapOffScreenY()
		{
			if (offScreenPos.y < 0f)
			{
				offScreenPos.y = -imageHeight;
			}
			else
			{
				offScreenPos.y = 320f + imageHeight;
			}
		}

		protected void _UpdateRect()
		{
			_SetRect(slidePos.GetPos());
		}

		/// <summary>
		/// Walks from the layout centre (240,160) along the line through the on-screen position and
		/// stops at whichever axis first carries the rect fully past its edge. Example with an
		/// upper-left anchor, width 80, at (400,160): dx 160, edge_x 480, t_x = (480-240)/160 =
		/// 1.5. Because dy is 0, scale_y stays 1 and t_y = 160. The smaller t gives (480,160),
		/// which puts the rect's left side on the right edge.
		/// </summary>
		protected void _SetOffScreenPos()
		{
			float center_x = 240f;
			float center_y = 160f;
			float dx = onScreenPos.x - center_x;
			float dy = onScreenPos.y - center_y;
			float edge_x;
			float edge_y;
			if (dx < 0f)
			{
				edge_x = -imageWidth + anchorOffset.x;
			}
			else
			{
				edge_x = 480f + anchorOffset.x;
			}
			if (dy < 0f)
			{
				edge_y = -imageHeight + anchorOffset.y;
			}
			else
			{
				edge_y = 320f + anchorOffset.y;
			}
			float scale_x = 1f;
			float scale_y = 1f;
			if (System.Math.Abs(dx) > 1f)
			{
				scale_x /= dx;
			}
			if (System.Math.Abs(dy) > 1f)
			{
				scale_y /= dy;
			}
			float t_x = (edge_x - center_x) * scale_x;
			float t_y = (edge_y - center_y) * scale_y;
			if (t_x < t_y)
			{
				offScreenPos.x = t_x * dx + center_x;
				offScreenPos.y = t_x * dy + center_y;
			}
			else
			{
				offScreenPos.x = t_y * dx + center_x;
				offScreenPos.y = t_y * dy + center_y;
			}
		}

		/// <summary>
		/// P is the anchor point, so the anchor offset is removed to get the top-left corner before
		/// scaling to pixels.
		/// </summary>
		protected void _SetRect(MenuSlidePosXY.Pos P)
		{
			imageRect.width = ScreenScale.ScaleX(imageWidth);
			imageRect.height = ScreenScale.ScaleY(imageHeight);
			imageRect.x = ScreenScale.ScaleX(P.x - anchorOffset.x);
			imageRect.y = ScreenScale.ScaleY(P.y - anchorOffset.y);
		}

		/// <summary>
		/// Distance from the rect's top-left corner to its anchor in layout units, for example
		/// (50,20) for MiddleCenter on a 100 by 40 image.
		/// </summary>
		protected void _SetAnchor()
		{
			switch (imageAnchor)
			{
			case TextAnchor.UpperLeft:
			case TextAnchor.MiddleLeft:
			case TextAnchor.LowerLeft:
				anchorOffset.x = 0f;
				break;
			case TextAnchor.UpperCenter:
			case TextAnchor.MiddleCenter:
			case TextAnchor.LowerCenter:
				anchorOffset.x = 0.5f * imageWidth;
				break;
			case TextAnchor.UpperRight:
			case TextAnchor.MiddleRight:
			case TextAnchor.LowerRight:
				anchorOffset.x = imageWidth;
				break;
			}
			switch (imageAnchor)
			{
			case TextAnchor.UpperLeft:
			case TextAnchor.UpperCenter:
			case TextAnchor.UpperRight:
				anchorOffset.y = 0f;
				break;
			case TextAnchor.MiddleLeft:
			case TextAnchor.MiddleCenter:
			case TextAnchor.MiddleRight:
				anchorOffset.y = 0.5f * imageHeight;
				break;
			case TextAnchor.LowerLeft:
			case TextAnchor.LowerCenter:
			case TextAnchor.LowerRight:
				anchorOffset.y = imageHeight;
				break;
			}
		}

		protected Texture2D image;

		protected Texture2D imageHi;

		protected float imageWidth;

		protected float imageHeight;

		protected TextAnchor imageAnchor;

		protected bool rectDirty;

		protected MenuSlidePosXY slidePos;

		protected Rect imageRect;

		protected MenuSlidePosXY.Pos onScreenPos;

		protected MenuSlidePosXY.Pos offScreenPos;

		protected MenuSlidePosXY.Pos anchorOffset;

		protected bool touchDown;

		protected bool touchReleased;

		protected bool settled;

		protected int lastFrameCount;

		protected bool offScreen;

		protected bool movingOffScreen;

		protected bool reserved;
	}
}
