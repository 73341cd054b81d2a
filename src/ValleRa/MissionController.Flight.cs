global using Mission = ValleRa.MissionController;

namespace ValleRa
{
	/// <summary>
	/// MissionController under the names that the flight scene (FlightEngine, as its Mission) uses: the units it
	/// spawns, the voice queue, the reports of hits and crashes, the end.
	/// </summary>
	public partial class MissionController
	{
		/// <summary>The player's unit, placed for the start.</summary>
		public k41h7698 playerAircraftInfo
		{
			get { return Player; }
		}

		/// <summary>The unit to spawn next (null while none is due).</summary>
		public k41h7698 nextAircraft
		{
			get { return CurrentEnemy; }
		}

		/// <summary>The flight scene has spawned the next unit.</summary>
		public bool respawnNextAircraft
		{
			get { return CurrentEnemyReady; }
			// Update sets this false whenever it picks a unit. No follower or next wave comes
			// until the flight scene sets it true again.
			set { CurrentEnemyReady = value; }
		}

		/// <summary>The mission is over.</summary>
		public bool missionComplete
		{
			get { return IsOver; }
		}

		/// <summary>The voice-message queue.</summary>
		public x10qm9wa missionComputer
		{
			get { return Sound; }
		}

		/// <summary>Missiles in flight: the mission does not end calmly while any fly.</summary>
		public int missileCount
		{
			get { return HoldCount; }
			// CheckCalmEnd starts the calm end only at 0. If this is never counted back down, only
			// the timer ends the mission.
			set { HoldCount = value; }
		}

		/// <summary>The player has nothing left to fire: the mission ends after a calm spell.</summary>
		public bool playerOutOfWeapons
		{
			get { return EndRequested; }
			set { EndRequested = value; }
		}

		/// <summary>The player was shot down.</summary>
		public bool playerWasShotDown
		{
			get { return ResultFlagA; }
			set { ResultFlagA = value; }
		}

		/// <summary>Metres added to the hit radius of the player's rounds (Assistance).</summary>
		public double blastRadius
		{
			get { return Assistance; }
		}

		/// <summary>The lowest height above the ground that an aircraft is spawned at.</summary>
		public double minSpawnAltitude
		{
			get { return MinRange; }
		}

		/// <summary>The player's aircraft is ready: the scores are cleared and the start messages queued.</summary>
		public void StartMission()
		{
			// Init (n7p2b4i0) must come first. Sound is made here only if missing, and Finish
			// drops it, so each mission gets a fresh queue.
			Reset();
		}

		/// <summary>The flight is left: it no longer runs nor stands paused, and the result is kept for the debrief.</summary>
		public void EndMission()
		{
			// The flags are cleared before Finish. Finish drops Player and the units, so the unit
			// properties read null after this.
			Define.isGameRunning = false;
			Define.isPaused = false;
			Finish();
		}

		/// <summary>The player flew into the ground.</summary>
		public void PlayerCrashed()
		{
			RegisterCrash();
		}

		/// <summary>The player was hit by the munition of the unit.</summary>
		public void PlayerHit(WeaponData munition, u1197ex3 shooter)
		{
			// RegisterLoss takes the munition first. A repeat of the same shooter and munition in
			// the same 0.1 ms tick is logged once.
			RegisterLoss(munition, shooter);
		}

		/// <summary>An enemy aircraft of the type was destroyed by the munition.</summary>
		public void AircraftHit(AircraftType aircraftType, WeaponData munition)
		{
			// A repeat report of the same type and munition in the same tick adds no second kill
			// or score.
			RegisterKill(aircraftType, munition);
		}

		/// <summary>A ground unit of the type was destroyed by the munition.</summary>
		public void GroundObjectHit(GroundObjectData groundObject, WeaponData munition)
		{
			RegisterSecondaryKill(groundObject, munition);
		}
	}
}
