namespace ValleRa
{
	/// <summary>
	/// Whether the keys (skill points) can be spent on aircraft (KeyStore is the same under the title screen's
	/// names): they belong to the campaign played, which gives them at its start (zk57w968), so they can be spent
	/// once a campaign is selected.
	/// </summary>
	public static class cw92215m
	{
		/// <summary>Keys can be spent.</summary>
		public static bool u64t147t()
		{
			return CampaignMgr.current != null;
		}
	}
}
