namespace ValleRa
{
	/// <summary>
	/// The help the player's aircraft is given over the others: the flight model scales the player's
	/// alpha and load limits (o2jsi56a) and thrust (f66h0igt, its square root for the speed limits), where
	/// the AI's aircraft keep 1; the aircraft object raises the player's health and armour by the
	/// difficulty (ca5f7o7b, 0 to 0.8). Nothing in the game sets a help, so the player flies the aircraft
	/// as it is.
	/// </summary>
	public static class po165ci8
	{
		/// <summary>Scale of the player's alpha and load limits.</summary>
		public static double o2jsi56a()
		{
			return 1.0;
		}

		/// <summary>Scale of the player's thrust.</summary>
		public static double f66h0igt()
		{
			// The speed limits use the square root, so a value of 4 here would double them.
			return 1.0;
		}

		/// <summary>Difficulty help: the player's health is raised by this fraction.</summary>
		public static double ca5f7o7b()
		{
			// A value of 0 adds nothing. The stated range runs to 0.8, which raises health by 80%.
			return 0.0;
		}
	}
}
