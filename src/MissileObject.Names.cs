using ValleRa;
using ValleRa.Math;

/// <summary>
/// MissileObject under the names its callers use: AircraftObject and GroundObject (which load, hide and launch
/// it), the target manager e29g2o6y (which reads its launcher side, target and definition) and FlightEngine
/// (which tells it of aircraft and ground objects that are gone).
/// </summary>
public partial class MissileObject
{
	/// <summary>mIsPlayerMissile: launched by the player (the HUD's isFriendly).</summary>
	public bool fv95g9l6
	{
		get { return mIsPlayerMissile; }
	}

	/// <summary>mTargetAircraft.</summary>
	public AircraftObject y4z3p04q
	{
		get { return mTargetAircraft; }
	}

	/// <summary>mDefinition.</summary>
	public MissileDefinition k4g9lrr1
	{
		get { return mDefinition; }
	}

	/// <summary>mTargetGroundObject.</summary>
	public GroundObject nboj6i56
	{
		get { return mTargetGroundObject; }
	}

	/// <summary>InitializeOnAircraft.</summary>
	public void y4n2xf5s(MissileDefinition definition, AircraftObject aircraft, Vector3D attachPosition, bool attachMirrored, Angles3D attachAngles, bool railLaunch, int station)
	{
		InitializeOnAircraft(definition, aircraft, attachPosition, attachMirrored, attachAngles, railLaunch, station);
	}

	/// <summary>InitializeOnGroundObject.</summary>
	public void hhbc8k1n(MissileDefinition definition, GroundObject groundObject, int station)
	{
		InitializeOnGroundObject(definition, groundObject, station);
	}

	/// <summary>IsAttached.</summary>
	public bool t2216h60()
	{
		return IsAttached();
	}

	/// <summary>IsAttachedOfType.</summary>
	public bool jlhuj1r3(MissileDefinition definition)
	{
		return IsAttachedOfType(definition);
	}

	/// <summary>Hide.</summary>
	public void k0bl5l40()
	{
		Hide();
	}

	/// <summary>UpdateAttachedPosition: puts a missile on its station (a display-only aircraft places its stores once).</summary>
	public void ri6t7lf3()
	{
		UpdateAttachedPosition();
	}

	/// <summary>LaunchAtAircraft.</summary>
	public void jtwf4h96(AircraftObject target, cy1502br.z0j0xpux mode)
	{
		// The cast keeps the numeric value. The members of cy1502br.z0j0xpux must match
		// MissileState.LaunchMode value for value.
		LaunchAtAircraft(target, (MissileState.LaunchMode)mode);
	}

	/// <summary>LaunchAtGroundObject.</summary>
	public void em6knil9(GroundObject target, cy1502br.z0j0xpux mode)
	{
		// This uses the same numeric cast as jtwf4h96, so it relies on the same matching enum
		// values.
		LaunchAtGroundObject(target, (MissileState.LaunchMode)mode);
	}

	/// <summary>
	/// Cleanup: the launcher removes a store it still carries and destroys its object, which goes at the end of the
	/// frame; the cleaned-up missile stops updating now.
	/// </summary>
	public void h4145u8t()
	{
		Cleanup();
		// This runs after Cleanup, so the missile gets no further updates while its object waits
		// for end-of-frame destruction.
		enabled = false;
	}

	/// <summary>OnTargetAircraftRemoved: the target is gone, the missile flies on without it.</summary>
	public void ClearTarget(AircraftObject aircraft)
	{
		// Only the target link is dropped. Use DisengageTarget(AircraftObject) when the launcher
		// link must go too.
		OnTargetAircraftRemoved(aircraft);
	}

	/// <summary>OnLauncherAircraftRemoved and OnTargetAircraftRemoved: a destroyed aircraft is neither launcher nor target.</summary>
	public void DisengageTarget(AircraftObject aircraft)
	{
		// The same aircraft is passed to both calls, because a removed aircraft may have been this
		// missile's launcher, its target, or both.
		OnLauncherAircraftRemoved(aircraft);
		OnTargetAircraftRemoved(aircraft);
	}

	/// <summary>OnGroundObjectRemoved.</summary>
	public void DisengageTarget(GroundObject groundObject)
	{
		OnGroundObjectRemoved(groundObject);
	}
}
