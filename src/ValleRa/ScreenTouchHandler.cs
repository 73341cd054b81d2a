/*
 * Reports a screen tap on release. A touch that starts, optionally inside a centred square, arms
 * the handler. The next poll that sees no touches returns true once.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	public class ScreenTouchHandler
	{
		/// <summary>
		/// Its side is half the smaller screen dimension, measured at construction; for example,
		/// 1920x1080 gives a 540 square at x 690, y 270.
		/// </summary>
		private readonly Rect mCenterSquareBounds;
		private Boolean Touched;
		
		public ScreenTouchHandler()
		{
			// Get smallest width / height
			float fWidth = 0.5f * Screen.width;
			float fHeight = 0.5f * Screen.height;
			float fSquareSize = System.Math.Min(fWidth, fHeight);
			
			// Center bounds rectangle to screen center
			mCenterSquareBounds = new Rect();
			mCenterSquareBounds.width = fSquareSize;
			mCenterSquareBounds.height = mCenterSquareBounds.width;
			mCenterSquareBounds.x = 0.5f * ( Screen.width - fSquareSize );
			mCenterSquareBounds.y = 0.5f * ( Screen.height - fSquareSize );
			
			// Reset fields
			Touched = false;
		}
		
		public Boolean isTouched(Boolean checkTouchBoundary)
		{
			// Register touches
			if (Touched)
			{
				// The release can happen anywhere; only where the touch starts is checked against
				// the square.
				if (Input.touchCount == 0)
				{
					Touched = false;
					
					// Trigger action
					return true;
				}
			}
			else
			{
				if (Input.touchCount > 0)
				{
					foreach (Touch t in Input.touches)
					{
						if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled )
						{
							// Check if touch inside center square
							if (checkTouchBoundary == false || isInCenterSquare(t.position))
							{
								// Touch has began
								Touched = true;
								break;
							}
						}
					}
				}
			}

			return false;
		}
		
		private Boolean isInCenterSquare(Vector2 screenPoint)
		{
			// Points on the edges count as inside.
			if (screenPoint.x < mCenterSquareBounds.x ||
				screenPoint.x > (mCenterSquareBounds.x + mCenterSquareBounds.width) ||
				screenPoint.y < mCenterSquareBounds.y ||
				screenPoint.y > (mCenterSquareBounds.y + mCenterSquareBounds.height) )
				return false;
			
			return true;
		}
	}
}
