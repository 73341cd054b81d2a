namespace ValleRa
{
	/// <summary>
	/// The weapon definition under the name that the debrief screen's log uses.
	/// </summary>
	public partial class WeaponData
	{
		/// <summary>DisplayName.</summary>
		public string displayName
		{
			// Same field as FullName and x6z07926, so a set through either shows here.
			get { return DisplayName; }
		}
	}
}
