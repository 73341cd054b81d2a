namespace ValleRa
{
	/// <summary>
	/// Draws the GUI faded by a fade value: GUIColorStack under the names that the messages use.
	/// </summary>
	public class FadeGUI
	{
		public static void Begin(FadeAnimator Fader)
		{
			GUIColorStack.PushFade(Fader);
		}

		/// <summary>
		/// Call once for each Begin.
		/// </summary>
		public static void End()
		{
			GUIColorStack.RestoreColor();
		}
	}
}
