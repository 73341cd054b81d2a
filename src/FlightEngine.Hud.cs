using System.Collections.Generic;
using UnityEngine;
using ValleRa;

/// <summary>
/// FlightEngine under the names the flight HUD (GameHUD), its parts (the radar, the target boxes and arrows) and its
/// weapon controls read it by.
/// </summary>
public partial class FlightEngine
{
	/// <summary>
	/// One instance for the engine's lifetime, and radarConfig always returns this same object.
	/// </summary>
	private readonly RadarConfig hudRadarConfig = new RadarConfig();

	/// <summary>aircraftList.</summary>
	public List<AircraftObject> listAircraft
	{
		get { return aircraftList; }
	}

	/// <summary>groundObjList.</summary>
	public List<GroundObject> listGroundTargets
	{
		get { return groundObjList; }
	}

	/// <summary>missileList.</summary>
	public List<MissileObject> listMissiles
	{
		get { return missileList; }
	}

	/// <summary>aircraftCamera: the chase camera, which the HUD holds still while paused.</summary>
	public AircraftCamera mainCamera
	{
		get { return aircraftCamera; }
	}

	/// <summary>The aircraft of the player's flight (those the player flies), in the order they were made.</summary>
	public List<AircraftObject> playerFlightIds
	{
		// Builds a fresh list on every read by walking aircraftList. Callers own the copy, and it
		// stays empty when no aircraft is the player's.
		get
		{
			List<AircraftObject> flight = new List<AircraftObject>();
			foreach (AircraftObject aircraft in aircraftList)
			{
				if (aircraft.IsPlayer())
				{
					flight.Add(aircraft);
				}
			}
			return flight;
		}
	}

	/// <summary>currentMission: the mission flown, with its difficulty and the player's ECM.</summary>
	public Mission gamePrefs
	{
		get { return currentMission; }
	}

	/// <summary>How the HUD shows the missiles fired at the player.</summary>
	public RadarConfig radarConfig
	{
		get { return hudRadarConfig; }
	}

	/// <summary>ia0r7mi0: the player's target manager, which says which units the player sees.</summary>
	public e29g2o6y targetDetector
	{
		// Null until the flight starts.
		get { return ia0r7mi0; }
	}

	/// <summary>cockpitSounds: the cockpit's warnings, which the radar sets from the threats it finds.</summary>
	public CockpitSounds player3DModel
	{
		get { return cockpitSounds; }
	}

	/// <summary>The touch stick, when the flight steers by one (the stick indicator uiq5x44b shows it); the game
	/// steers by tilt, so none is made.</summary>
	public djl52c1i cf8psf6h;

	/// <summary>GetTargetLeadPosition: where the player's guns must aim to hit the unit (the lead computing sight).</summary>
	public Vector3 GetWorldLCOSPosition(FlightModel target)
	{
		// Uses the bullet speed and direction left by the last call to
		// PlayerScreenProjectionPoint.
		return GetTargetLeadPosition(target);
	}
}
