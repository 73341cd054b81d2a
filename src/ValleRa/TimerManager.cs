namespace ValleRa
{
	/// <summary>
	/// The player's target manager (e29g2o6y: the range, aspect, screen and radar state of every unit, the nearest
	/// target) as the flight engine makes it for the player's aircraft when the flight starts and steps it after each
	/// frame while the mission runs.
	/// </summary>
	public class TimerManager : e29g2o6y
	{
		public TimerManager(AircraftObject aircraft) : base(aircraft)
		{
		}

		/// <summary>y8r90jsi: updates every unit's state for this frame.</summary>
		public void UpdateTimers()
		{
			// Call once per frame; the state is only as fresh as the last call.
			y8r90jsi();
		}
	}
}
