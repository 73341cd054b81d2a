// Stand-in for the Google Play Games Services sign-in wrapper (AndroidGPGS): the player is not signed in. An
// attempt to sign in fails at once unless a test says otherwise.
namespace ValleRa
{
	public static class AndroidGPGS
	{
		/// <summary>Set by a test only: the next sign-in attempt succeeds.</summary>
		public static bool SignInSucceeds;

		private static bool started;

		private static bool signedIn;

		private static bool failed;

		/// <summary>Starts the service and its sign-in attempt.</summary>
		public static void InitInstance()
		{
			started = true;
			signedIn = SignInSucceeds;
			failed = !SignInSucceeds;
		}

		/// <summary>The service's per-frame work; nothing arrives from outside.</summary>
		public static void Update()
		{
		}

		/// <summary>True once a sign-in attempt has completed and the player is signed in.</summary>
		public static bool HasAttemptedRealSignin()
		{
			return started && signedIn;
		}

		/// <summary>True once the sign-in attempt has failed.</summary>
		public static bool HasSigninFailed()
		{
			return started && failed;
		}

		/// <summary>Gives up the attempt.</summary>
		public static void AbortRealSignin()
		{
			started = false;
			failed = false;
		}
	}
}
