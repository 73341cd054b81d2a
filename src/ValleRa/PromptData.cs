using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The key-unlock prompt that KeyFormer makes for a locked aircraft: the locked-aircraft message box.
	/// </summary>
	public class PromptData : LockedDialogMessage
	{
		/// <summary>
		/// Adds nothing: every argument goes unchanged to LockedDialogMessage.
		/// </summary>
		public PromptData(string Msg, float Width, float Height, float Timeout, Color TextColor, bool LeftAlign) : base(Msg, Width, Height, Timeout, TextColor, LeftAlign)
		{
		}
	}
}
