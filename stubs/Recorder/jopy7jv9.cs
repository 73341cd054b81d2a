// Stand-in for the gameplay-recording plug-in (the replay that can be shared), under the name the game calls it
// by, jopy7jv9. Recording is not supported on this device.
namespace ValleRa
{
	public static class jopy7jv9
	{
		/// <summary>The device can record.</summary>
		public static bool jo2a015z;

		/// <summary>A recording is running.</summary>
		public static bool q049mz8g()
		{
			return false;
		}

		/// <summary>Stops a running recording (at quit).</summary>
		public static void ccfz04yy()
		{
		}
	}
}
