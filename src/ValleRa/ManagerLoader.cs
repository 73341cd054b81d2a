namespace ValleRa
{
	/// <summary>
	/// Sets up the managers that live through all the scenes once the title is shown.
	/// </summary>
	public class ManagerLoader
	{
		/// <summary>Creates the music manager (FMODController).</summary>
		public static void LoadManagerLevel()
		{
			// Only the music manager is set up by this call.
			FMODController.SetupFMODManager();
		}
	}
}
