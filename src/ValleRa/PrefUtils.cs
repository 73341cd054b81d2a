namespace ValleRa
{
	/// <summary>
	/// Marks a section of the debrief screen's frame for the engine's profiler (PerfSection) under the debrief's
	/// names. A value type, so that the static field that is never assigned can be used as it stands.
	/// </summary>
	public struct PrefUtils
	{
		public void flush()
		{
			// Each flush needs a matching commit to close the section.
			section.Begin();
		}

		public void commit()
		{
			section.End();
		}

		private PerfSection section;
	}
}
