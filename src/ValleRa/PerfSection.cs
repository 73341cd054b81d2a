global using ProfileSection = ValleRa.PerfSection;
global using SectionTimer = ValleRa.PerfSection;

namespace ValleRa
{
	/// <summary>
	/// Marks a section of a screen's frame for the engine's profiler (ProfileSection and SectionTimer are the same
	/// marker under the detail screen's and the main menu's names). The engine stand-in has no profiler, so the
	/// markers record nothing. A value type, so that a static field that is never assigned can be used as it stands.
	/// </summary>
	public struct PerfSection
	{
		/// <summary>
		/// Begin and End keep no state, so calls need no pairing and cost nothing.
		/// </summary>
		public void Begin()
		{
		}

		public void End()
		{
		}
	}
}
