namespace ValleRa
{
	/// <summary>
	/// The store definitions by name (the catalogue pca4l7h5), as the detail sheet reads them.
	/// </summary>
	public class FileRead
	{
		/// <summary>The store named, null if the catalogue has none.</summary>
		public static WeaponData ReadMissile(string Name)
		{
			return pca4l7h5.bd558g13(Name);
		}
	}
}
