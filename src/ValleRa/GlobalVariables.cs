namespace ValleRa
{
	/// <summary>
	/// The campaign's state as the detail screen and the fast-forward dialog read it.
	/// </summary>
	public class GlobalVariables
	{
		/// <summary>
		/// One shared instance. CurrentYear reads GameBase on every call, so this object holds no
		/// copy that could go stale.
		/// </summary>
		public static GlobalVariables Instance = new GlobalVariables();

		/// <summary>The campaign year.</summary>
		public int CurrentYear
		{
			get { return GameBase.campaignYear; }
		}

		/// <summary>The campaign is over: every aircraft is listed, whatever its year.</summary>
		public static bool IsProfessionalMode()
		{
			return Campaign.IsCompleted();
		}
	}
}
