/*
 * Polls the base tap detection and forwards each completed tap to onScreenTouched on the given
 * object.
 */
using System;

namespace ValleRa
{
	public class ScreenTouchOnActivatedGameObject : ScreenTouchHandler
	{
		private readonly guiActivateGameObject mGuiActivateGameObject;
		
		public ScreenTouchOnActivatedGameObject(guiActivateGameObject obj)
		{
			mGuiActivateGameObject = obj;
		}
		
		/// <summary>
		/// This hides the base method rather than overriding it, so calls through a
		/// ScreenTouchHandler reference skip the callback; it always returns false.
		/// </summary>
		public new Boolean isTouched(Boolean checkTouchBoundary)
		{
			// Check for screen touch
			if (mGuiActivateGameObject != null && base.isTouched(checkTouchBoundary))
			{
				// Trigger action
				mGuiActivateGameObject.onScreenTouched();
			}

			return false;
		}
	}
}
