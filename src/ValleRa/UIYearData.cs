namespace ValleRa
{
	/// <summary>
	/// An aircraft of the roster (sxc1ihj3) as the menus read it: the loading screen, the year and level it needs.
	/// The detail sheet (AircraftDetails) and the main menu (AircraftInstance) read more of the same definition.
	/// </summary>
	public class UIYearData : Pilot
	{
		/// <summary>The roster index.</summary>
		public readonly int index;

		/// <summary>The definition.</summary>
		public readonly AircraftType definition;

		/// <summary>
		/// The index goes to sxc1ihj3.cvsv677p unchecked.
		/// </summary>
		public UIYearData(int index)
		{
			this.index = index;
			definition = sxc1ihj3.cvsv677p(index);
			// definition must be set first, because year reads it. currentLevel starts at the
			// entry year.
			currentLevel = year;
		}

		/// <summary>The loading screen picture's resource, null for the picture of the aircraft's years.</summary>
		public string loadingScreenPath
		{
			get { return definition.hj4820gu; }
		}

		/// <summary>The year the aircraft enters service.</summary>
		public int year
		{
			get { return definition.pec09tgt; }
		}

		/// <summary>The player's level that a key unlock of the aircraft needs.</summary>
		public int level
		{
			get { return definition.c29za9hj; }
		}
	}
}
