namespace ValleRa
{
	/// <summary>
	/// The unit definition under the name that the debrief screen's log uses.
	/// </summary>
	public partial class u1197ex3
	{
		/// <summary>DisplayName.</summary>
		public string displayName
		{
			// This is read-only. Set the name through wnm1rm5c.
			get { return DisplayName; }
		}
	}
}
