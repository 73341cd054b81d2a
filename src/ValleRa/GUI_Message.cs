using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// A help message box (MultiMessage) as the help messages create it.
	/// </summary>
	public class GUI_Message : MultiMessage
	{
		public GUI_Message(string Msg, float Width, float Height, float Timeout, Color TextColor, bool LeftAlign) : base(Msg, Width, Height, Timeout, TextColor, LeftAlign)
		{
		}
	}
}
