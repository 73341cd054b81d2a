using UnityEngine;

namespace ValleRa
{
	// postpone functionality for a number of frames
	public class DelayFrames
	{
		// a delay is being counted
		private bool monkeyFired;

		// the frame after which execution starts
		private int monkeyFrames;

		// enable the delay
		public DelayFrames()
		{
			// recursion timer
			monkeyFired = false;
			monkeyFrames = 0;
		}

		// schedule a fire after 8 frames plus the extra frames
		public bool StartFrameCount(int extraFrames = 0)
		{
			// only start when not already counting
			if (!monkeyFired)
			{
				// stop it recursing
				monkeyFired = true;

				// record the next frame when the code should execut
				monkeyFrames = Time.frameCount + 8 + extraFrames;
				// Fires on the first frame strictly after the target. Started on frame 100 with 0
				// extra, the target is 108 and the fire comes on frame 109.
				return true;
			}

			// already counting
			return false;
		}

		// true when execution should start
		public bool WaitFrameCount()
		{
			// check the frames have elapsed
			if (monkeyFired && Time.frameCount > monkeyFrames)
			{
				// Returns true once and clears the flag, so each started count gives exactly one
				// fire.
				monkeyFired = false;
				return true;
			}

			// frames haven't elapsed
			return false;
		}

		// stop counting
		public void FinishFrameCount()
		{
			monkeyFired = false;
		}
	}
}
