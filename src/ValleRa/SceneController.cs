namespace ValleRa
{
	/// <summary>
	/// The 3-D scene behind a menu (the hangar's environment and weather). The engine stand-in renders nothing, so
	/// the controller keeps the environment and weather chosen and has nothing to redraw.
	/// </summary>
	public class SceneController
	{
		public int Environment;

		public int Weather;

		public void Init()
		{
			// Both go back to 0, the value that Settings.MenuEnvironment and MenuWeather also
			// start with.
			Environment = 0;
			Weather = 0;
		}

		public void Setup(int environment, int weather)
		{
			// Stored as given, with no range check.
			Environment = environment;
			Weather = weather;
		}

		/// <summary>Redraws the scene after the menu changed (nothing to redraw here).</summary>
		public void Refresh()
		{
		}

		public void Update()
		{
		}

		/// <summary>The aircraft shown has become the player's (the scene shows it unlocked; nothing to redraw here).</summary>
		public void OnAircraftOwned()
		{
		}
	}
}
