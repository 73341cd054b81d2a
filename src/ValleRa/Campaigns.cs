namespace ValleRa
{
	/// <summary>
	/// The campaign (g3i2g4x1) under the names that the main menu uses.
	/// </summary>
	public class Campaigns
	{
		/// <summary>The campaign played; null until one is selected.</summary>
		public static zk57w968 Current
		{
			get { return g3i2g4x1.k8mc6l70; }
		}

		/// <summary>The year is one of the campaign's: it has a message (the aircraft of the year).</summary>
		public static bool HasMessage(int Year)
		{
			return g3i2g4x1.v08e4c98(Year);
		}

		/// <summary>The aircraft available, new and upgraded in the year.</summary>
		public static string GetMessage(int Year)
		{
			// The year is meant to pass HasMessage first. For other years the result is whatever
			// e5qwdrpb returns.
			return g3i2g4x1.e5qwdrpb(Year);
		}

		/// <summary>The campaign is past its last year (or none is played).</summary>
		public static bool IsComplete()
		{
			return g3i2g4x1.wog71hi2();
		}
	}
}
