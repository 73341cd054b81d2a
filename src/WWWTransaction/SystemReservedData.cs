using UnityEngine;

namespace WWWTransaction
{
	/// <summary>
	/// The part of the saved data that the game reserves for the purchases: the header and the list of consumed
	/// transaction IDs that TransactionStore keeps. Each is written to the prefs file at once.
	/// </summary>
	public static class SystemReservedData
	{
		public const string HeaderKey = "TransactionHeader";
		public const string TransactionIDsKey = "TransactionIDs";

		public static void SetHeader(string header)
		{
			PlayerPrefs.SetString(HeaderKey, header);
			// Saves at once, so the value reaches disk even if the app is killed before Unity's
			// own save at quit.
			PlayerPrefs.Save();
		}

		public static void SetTransactionIDs(string tids)
		{
			PlayerPrefs.SetString(TransactionIDsKey, tids);
			PlayerPrefs.Save();
		}
	}
}
