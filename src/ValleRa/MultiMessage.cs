using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// A message box that fades in over the menu and closes after its time or on a touch: UniMessage under the
	/// names that the main menu uses.
	/// </summary>
	public class MultiMessage : UniMessage
	{
		public MultiMessage(string Msg, float Width, float Height, float Timeout, Color TextColor, bool LeftAlign) : base(Msg, Width, Height, Timeout, TextColor, LeftAlign)
		{
		}

		/// <summary>The message is shown and not closing yet.</summary>
		public bool CanClose()
		{
			// False before the box is shown and once it has begun closing.
			return IsShown() && !IsClosing();
		}

		/// <summary>Runs the message; true once it has faded out.</summary>
		public bool IsFinished()
		{
			// Calls Update, so each call advances the message; ask once per frame.
			return Update();
		}

		public bool IsOpen()
		{
			return IsShown();
		}
	}
}
