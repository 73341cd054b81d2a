using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state that the screens and menu controls share under their other names (Globals, Game, GameMgr...)
	/// and that AppGlobals (AppGlobals.cs) did not hold yet.
	/// </summary>
	public partial class AppGlobals
	{
		/// <summary>One frame at 60 Hz: the time step of the menu slides.</summary>
		public const float OneOver60Hz = 1f / 60f;

		/// <summary>The plain white texture that fades and masks are drawn with (set by the boot screen).</summary>
		public static Texture2D WhiteTexture = null;

		/// <summary>The picture that a screen leaves on show for the next one to fade from.</summary>
		public static Texture2D LoadingTexture = null;

		/// <summary>The app is held (the title screen waits while it is).</summary>
		public static bool IsPaused = false;

		/// <summary>A game left off can be taken up again (false once a new session starts).</summary>
		public static bool CanResume = true;

		/// <summary>A touch is dragging the view: the menu controls ignore touches meanwhile.</summary>
		public static bool TouchMovedMouse = false;

		/// <summary>A darkening overlay is drawn over the screen.</summary>
		public static bool StopColouringRender = false;

		/// <summary>Input is held back until the next screen takes it.</summary>
		public static bool WaitForInputs = false;

		/// <summary>Forgets the touches and keys of this frame.</summary>
		public static void ClearTouch()
		{
			// ResetInputAxes zeroes every axis and button for the rest of this frame, so controls
			// read later in the frame see no input. The drag flag is cleared along with it.
			TouchMovedMouse = false;
			Input.ResetInputAxes();
		}
	}
}
