using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The message box that tells why an aircraft is locked (MultiMessage), as the detail screen keeps it.
	/// </summary>
	public class LockedDialogMessage : MultiMessage
	{
		/// <summary>
		/// Every argument passes unchanged to MultiMessage, and this type adds no state.
		/// </summary>
		public LockedDialogMessage(string Msg, float Width, float Height, float Timeout, Color TextColor, bool LeftAlign) : base(Msg, Width, Height, Timeout, TextColor, LeftAlign)
		{
		}
	}
}
