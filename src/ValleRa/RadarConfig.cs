namespace ValleRa
{
	/// <summary>
	/// How the HUD shows the missiles fired at the player (FlightEngine.radarConfig): with the simple or the TV radar
	/// it also boxes them and points at them. The game as sold sets neither: the radar scope shows them.
	/// </summary>
	public class RadarConfig
	{
		/// <summary>
		/// Both flags start false, which leaves the missiles to the radar scope.
		/// </summary>
		public bool tvRadar;

		public bool simpleRadar;
	}
}
