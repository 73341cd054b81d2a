// Stand-in for the game service (Google Play Games leaderboards and achievements) under the name the game calls
// it by, a7gwo3h4. The player is not signed in unless a test signs in; no report reaches a server.
namespace ValleRa
{
	public static class a7gwo3h4
	{
		/// <summary>Set by a test only: the player is signed in to the service.</summary>
		public static bool SignedIn;

		/// <summary>Set by the game while it reports again the unlocks it had already earned.</summary>
		public static bool if630as3;

		/// <summary>The player is signed in.</summary>
		public static bool y2q3662n()
		{
			return SignedIn;
		}

		/// <summary>Posts the player's total experience to the experience leaderboard.</summary>
		public static void kh914ai5(int experience)
		{
		}

		/// <summary>Posts a score to the leaderboard named.</summary>
		public static void m3ya8skq(string leaderboard, int score)
		{
		}

		/// <summary>Reports the progress (0..1) of the achievement named.</summary>
		public static void fcu1v9om(string achievement, float progress)
		{
		}

		/// <summary>Sends the reports made since the last call.</summary>
		public static void vqd5uq01()
		{
		}

		/// <summary>Asked while not signed in: the unlocks are reported at the next sign-in.</summary>
		public static void s1k3z50r()
		{
		}

		/// <summary>Shows the service's leaderboards: not signed in, nothing shows and the app has the focus back at once.</summary>
		public static void ShowLeaderboards()
		{
			UnityEngine.EngineHost.LendFocus();
		}

		/// <summary>Shows the service's achievements: not signed in, nothing shows and the app has the focus back at once.</summary>
		public static void ShowAchievements()
		{
			UnityEngine.EngineHost.LendFocus();
		}

		/// <summary>Closes the connection to the service at quit.</summary>
		public static void w33w6405()
		{
		}
	}
}
