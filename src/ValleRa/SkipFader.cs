using ValleRa;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Fader for monkey testing. All monkey behaviour depends on DataCollector.isMonkey as read at
	/// construction.
	/// </summary>
	public class SkipFader : Fader
	{
		// allow completion just before loading scene
		public bool canExit;

		// monkey testing enabled
		private bool isMonkey;

		// is a mission running
		private bool isMission;

		// set by the caller when already in flight
		private bool inFlight;

		// we are using a monkey?
		private string monkeyReplay;

		// ensure that we only attempt to instantiate the toolbars every 8th frame (dirty method, should be fine until 120Hz monitors are the norm)
		private DelayFrames delayFrames;

		// initialize newly switched device
		public SkipFader(Texture2D fillTexture, Texture2D overlayTexture, float duration, float delay, TextAnchor textAlign, FaderBase.OnComplete onComplete) : base(fillTexture, overlayTexture, duration, delay, textAlign, onComplete)
		{
			// monkey testing enabled
			isMonkey = DataCollector.isMonkey && true;

			// force the frame limiter to wait until everything is ready
			if (isMonkey)
			{
				// delayFrames exists only in monkey mode, and the null checks below rely on that.
				delayFrames = new DelayFrames();
			}

			// check if game was started in menu
			isMission = MissionInit.IsMission();

			// not in flight yet
			inFlight = false;

			// no replacement yet
			monkeyReplay = null;

			// initialize data
			canExit = true;
		}

		// Pause the monkey from running more frames
		public new void StopMonkeyRun()
		{
			if (isMonkey)
			{
				// new hides the base method, so a call through a Fader-typed reference skips this
				// isMonkey check.
				base.StopMonkeyRun();
			}
		}

		// start the monkey blocks otherwise, levels will not start in 1.2.3+
		public new void StartMonkeyRun()
		{
			if (isMonkey)
			{
				// Same as above: hidden with new, so a call through a Fader-typed reference
				// bypasses the isMonkey check.
				base.StartMonkeyRun();
			}
		}

		// invokes the monkey testing once
		public new void Draw()
		{
			// keep the monkey on
			bool proceed = true;

			// check that game has actually started
			if (isMonkey)
			{
				// wait until Monkey is properly loaded
				isMission = MissionInit.IsMission();

				// permit the monkey run of the data
				if (isMission)
				{
					// check the coroutine has started
					proceed = false;
					// The base draw only happens in monkey mode inside a mission; otherwise this
					// Draw draws nothing.
					base.Draw();

					// do not start coroutine until everything has loaded in game
					if (delayFrames != null && delayFrames.WaitFrameCount())
					{
						// when already in mission, don't reset the mission back to frame 0
						if (inFlight)
						{
							// inform data collection not to request camera
							MissionInit.StopSkipFader();
						}
						else if (string.IsNullOrEmpty(monkeyReplay))
						{
							// use the existing system
							MissionInit.SetupDataTesting();
						}
						else
						{
							// replay the failed mission instead of death scene
							MissionInit.SetupDataTesting(monkeyReplay);
						}
					}
				}
			}

			// reset the frame counter when not executed on this frame
			if (delayFrames != null && proceed)
			{
				// Any pending count is dropped on every frame the mission branch is not taken.
				delayFrames.FinishFrameCount();
			}
		}

		// on last exit call to allow exiting gui to blank
		public bool UpdateExitScreen()
		{
			// only permit exit after monkey loads
			bool permit = canExit && isMonkey && isMission;
			// Render colouring is stopped whenever exit is not permitted.
			stopColouringRender = !permit;

			// execute race condition for monkey access
			if (permit && CheckUpdated(true, false) && delayFrames != null && delayFrames.StartFrameCount(0))
			{
				// StartFrameCount returns false while a count is running, so these clears run once
				// per count. Draw then fires the mission setup 8 frames later.
				GameConfig.ConfigClear();
				Globals.ClearTouch();
				Globals.waitForInputs = true;
				return true;
			}

			return false;
		}

		// although this sounds meaningful, we are not actually modifying the data collection at all
		public void SetMonkeyOperation(bool isInFlight)
		{
			inFlight = isInFlight;
		}

		// set mission failed replay data
		public void SetCustomReplay(string overrideReplay)
		{
			monkeyReplay = overrideReplay;
		}
	}
}
