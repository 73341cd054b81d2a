namespace ValleRa
{
	/// <summary>
	/// The flight HUD's keys. The phone has no keys for the flight's controls (the engine itself takes the back key),
	/// so there is nothing to poll or draw; after a pause the input of the frame is forgotten, so that the touch that
	/// resumed does not also press what lies under it.
	/// </summary>
	public class HotkeyManager
	{
		/// <summary>
		/// Empty: the phone has no flight keys, so callers may keep calling Update and OnGUI every
		/// frame.
		/// </summary>
		public void Update()
		{
		}

		public void OnGUI()
		{
		}

		/// <summary>AppGlobals.ClearTouch.</summary>
		public void EnsureInput()
		{
			AppGlobals.ClearTouch();
		}
	}
}
