using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The demo clock of a marketing build (MissionParams.ShowDemoTimer): the time flown, shown under the top edge.
	/// </summary>
	public class DemoTimerDisplay
	{
		private readonly Rect rect;
		private float elapsed;

		public DemoTimerDisplay()
		{
			rect = Drawing.Screen(new Rect(0f, 24f, 480f, 20f));
			elapsed = 0f;
		}

		/// <summary>Runs the clock unless it stands still, and draws it.</summary>
		public void Update()
		{
			// While paused, the time holds but is still drawn on every call.
			if (!MissionParams.DemoTimerPaused)
			{
				elapsed += Time.deltaTime;
			}
			// This changes the shared HUD style, so later users of GameHUD.HUDStyle inherit the
			// centred alignment.
			GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
			GUI.Label(rect, wvij2qz2.on252611(elapsed), GameHUD.HUDStyle);
		}
	}
}
