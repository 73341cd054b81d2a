namespace ValleRa
{
	/// <summary>
	/// The weapon catalogue's checks under the name the radar (GameHUD_Radar) uses.
	/// </summary>
	public class Functions
	{
		/// <summary>
		/// IsRadarType (iw7rs9bm.w7ng110d): the missile homes on heat, so the player's ECM has nothing to jam.
		/// </summary>
		public static bool IsStealthMissile(string MissileName)
		{
			// The name is looked up first, and the definition found is passed straight on.
			return iw7rs9bm.w7ng110d(pca4l7h5.bd558g13(MissileName));
		}
	}
}
