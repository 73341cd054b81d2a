namespace ValleRa
{
	/// <summary>
	/// The player's level and keys (GameBase) as the key prompts read them.
	/// </summary>
	public class PlayerProgress
	{
		/// <summary>The player's level (rank).</summary>
		public static int GetLevel()
		{
			return GameBase.rank;
		}

		/// <summary>The keys (skill points) held.</summary>
		public static int GetKeyCount()
		{
			// The keys come from q473csi7, while the level comes from GameBase.
			return q473csi7.s88vz943();
		}
	}
}
