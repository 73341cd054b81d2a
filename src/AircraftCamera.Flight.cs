using UnityEngine;

/// <summary>
/// AircraftCamera under the names the flight engine (FlightEngine.cs) uses.
/// </summary>
public partial class AircraftCamera
{
	/// <summary>Set: the camera chases that aircraft.</summary>
	public void Initialize(AircraftObject aircraftObject)
	{
		Set(aircraftObject);
	}

	/// <summary>In the aircraft view (the paused view) the player is turning the camera with the touch stick: the flight
	/// engine gives the screen to the view while he does.</summary>
	public bool isOnGround
	{
		get { return viewMirrorOn; }
	}

	/// <summary>SetCircleView: the end of the mission's fly-by.</summary>
	public void disableRingObjects()
	{
		SetCircleView();
	}
}
