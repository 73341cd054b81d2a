using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The run-time settings that the title screen sets: saving allowed, the network, the editor.
	/// </summary>
	public class Pref
	{
		/// <summary>Progress may be saved.</summary>
		public static bool canSave
		{
			// Stored in SaveData, so a change made there shows here.
			get { return SaveData.isSavingEnabled; }
			set { SaveData.isSavingEnabled = value; }
		}

		/// <summary>The device was online at start and has not lost the network since.</summary>
		public static bool isConnectedToInternet;

		/// <summary>The game runs in the editor, not on a device.</summary>
		public static bool isEditorMode;

		/// <summary>Drops the online state once the network is lost.</summary>
		public static void Update()
		{
			// Once false, this stays false: the check runs only while online, so a restored
			// network is not picked up.
			if (isConnectedToInternet)
			{
				isConnectedToInternet = Application.internetReachability != NetworkReachability.NotReachable;
			}
		}
	}
}
