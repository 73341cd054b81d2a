namespace ValleRa
{
	/// <summary>
	/// The campaign definition under the names that the title screen uses.
	/// </summary>
	public abstract partial class zk57w968
	{
		/// <summary>The campaign's title ("Attack 1954-92").</summary>
		public string Name
		{
			get { return lx7h6625; }
		}

		/// <summary>The campaign's title, as the debrief screen names it.</summary>
		public string name
		{
			// Reads the same field as Name, so the two can never differ.
			get { return lx7h6625; }
		}

		/// <summary>The first year of the campaign.</summary>
		public int StartYear
		{
			get { return uo235us8; }
		}

		/// <summary>The last year of the campaign.</summary>
		public int EndYear
		{
			get { return f0k61963; }
		}

		/// <summary>The aircraft that the campaign starts with.</summary>
		public string DefaultAircraft
		{
			get { return l35w1rt3; }
		}

		/// <summary>The last year of the campaign.</summary>
		public int lastYear
		{
			get { return f0k61963; }
		}

		/// <summary>Takes up the campaign from the saved progress: at least its first year, its first aircraft unlocked while it runs.</summary>
		public void Reset()
		{
			// b5cpd3ez raises a saved year below StartYear, then unlocks DefaultAircraft only
			// while the saved year is still at most EndYear.
			b5cpd3ez();
		}
	}
}
