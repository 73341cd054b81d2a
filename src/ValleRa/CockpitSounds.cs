namespace ValleRa
{
	/// <summary>
	/// The cockpit sounds (SoundManager: breathing, stall, seeker growl, warnings, hits, decoys) as the flight engine
	/// and the HUD drive them.
	/// </summary>
	public class CockpitSounds : SoundManager
	{
		/// <summary>SetFlightData: the aircraft whose load and stall the sounds follow.</summary>
		public void SetAircraft(AircraftObject aircraft)
		{
			// These setters only pass the object on. Nothing is read from it here.
			SetFlightData(aircraft);
		}

		/// <summary>SetHUD: the weapon control whose seeker the growl follows.</summary>
		public void SetSeekerControl(GameHUD_WeaponControl control)
		{
			SetHUD(control);
		}

		/// <summary>PlayNoLoop: plays the sound once (over what plays if single, else when nothing plays).</summary>
		public void SoundLock(string key, bool single, float volume)
		{
			PlayNoLoop(key, single, volume);
		}

		/// <summary>PlayNoLoop2: plays the sound's own source once, from its start.</summary>
		public void PlayOneShot(string key, float volume)
		{
			// This has no single flag. SoundLock is the one to use when the overlap rule matters.
			PlayNoLoop2(key, volume);
		}

		/// <summary>SetEnemyTrack: the radar warning tone at that level, the lock tone when locked (the HUD's radar warning
		/// light, FlightEngine.player3DModel).</summary>
		public void UpdateCockpitLights(float level, bool locked)
		{
			SetEnemyTrack(level, locked);
		}

		/// <summary>Destroy: stops and frees the sounds.</summary>
		public void Unload()
		{
			Destroy();
		}
	}
}
