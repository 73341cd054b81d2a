using UnityEngine;

/// <summary>
/// AircraftCamera under the names the flight HUD (GameHUD, as FlightEngine.mainCamera) uses while paused: the player
/// looks about the aircraft and may look at the other aircraft of the flight.
/// </summary>
public partial class AircraftCamera
{
	/// <summary>target: the aircraft looked at.</summary>
	public AircraftObject currentAircraft
	{
		get { return target; }
	}

	/// <summary>Set: the camera looks at that aircraft.</summary>
	public void StartFollowing(AircraftObject aircraftObject)
	{
		Set(aircraftObject);
	}

	/// <summary>SetAircraftView: the camera stops chasing and the player turns it about the aircraft.</summary>
	public void StopCameraShip()
	{
		SetAircraftView();
	}

	/// <summary>SetCircling: the camera chases the player's aircraft again.</summary>
	public void StartCameraShip()
	{
		SetCircling();
	}
}
