using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Holds the touches back while the main menu starts or waits on the store (AppGlobals.WaitForInputs).
	/// </summary>
	public class InputBlocker
	{
		public static void Block()
		{
			AppGlobals.WaitForInputs = true;
			// The axes are reset here so input held before the block does not carry over; Unblock
			// only clears the flag.
			Input.ResetInputAxes();
		}

		public static void Unblock()
		{
			AppGlobals.WaitForInputs = false;
		}
	}
}
