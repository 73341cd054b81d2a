namespace ValleRa
{
	/// <summary>
	/// The campaign definition under the names that the title screen uses.
	/// </summary>
	public abstract partial class zk57w968
	{
		/// <summary>The last year of the campaign.</summary>
		public int lastYear
		{
			get { return f0k61963; }
		}

		/// <summary>Takes up the campaign from the saved progress: at least its first year, its first aircraft unlocked while it runs.</summary>
		public void Reset()
		{
			b5cpd3ez();
		}
	}
}
