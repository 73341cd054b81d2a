namespace ValleRa
{
	/// <summary>
	/// StationStore (StationStore.cs) under the name the aircraft object, the ground object and the weapon controls use:
	/// one gun barrel or store station with its count and its timer.
	/// </summary>
	public class xsrd107f : StationStore
	{
		public xsrd107f(int storeCount, string storeName, int stationIndex) : base(storeCount, storeName, stationIndex)
		{
		}

		public xsrd107f(int storeCount, WeaponData storeType, int stationIndex) : base(storeCount, storeType, stationIndex)
		{
		}

		/// <summary>store: the gun or store, null for the decoys.</summary>
		public WeaponData jr211x1p
		{
			// Null on the decoy station. Check l6b94pji or fhg0yi68 before use.
			get { return store; }
		}

		/// <summary>count: the rounds or stores left.</summary>
		public int oh16v3yy
		{
			get { return count; }
			// Writes the base count directly, so ReleaseWeapon and UseSpecial are not involved.
			set { count = value; }
		}

		/// <summary>timer: the time until the next shot, s.</summary>
		public double f6d19441
		{
			get { return timer; }
			// Writes the shot timer directly, bypassing AddGunDelay.
			set { timer = value; }
		}

		/// <summary>station: the station (or barrel) index.</summary>
		public int jbqfo6dr
		{
			get { return station; }
		}

		/// <summary>isSpecial: the decoy dispenser.</summary>
		public bool l6b94pji
		{
			get { return isSpecial; }
		}

		/// <summary>SetGunDelay: staggers the barrel's first shot.</summary>
		public void ly4yz3qy(double factor)
		{
			// Call before the first shot. Calling it later replaces a delay already running.
			SetGunDelay(factor);
		}

		/// <summary>AddGunDelay: after a shot.</summary>
		public void y59h87h4()
		{
			AddGunDelay();
		}

		/// <summary>ReleaseWeapon: after a store is launched.</summary>
		public void ed9jm311()
		{
			ReleaseWeapon();
		}

		/// <summary>UseSpecial: after decoys are released.</summary>
		public void v3lnuh0p()
		{
			UseSpecial();
		}

		/// <summary>IsWeapon.</summary>
		public bool fhg0yi68()
		{
			return IsWeapon();
		}
	}
}
