/*
 * A static gate that enables only on a local-area connection and only if Initialize succeeds,
 * which returns false here; while disabled, a587c3eh reports false and f3xa1o49 reports true.
 */
using UnityEngine;

namespace ValleRa
{
	public class rb3xtv11
    {
		private static bool isEnabled = false;
		private static bool isReady;

		public static void cx14t509()
		{
			try
			{
				if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
				{
					isEnabled = Initialize();
				}
			}
			catch { }
		}
		public static void e899xbn6()
		{
			try
			{
				Release();
			}
			catch { }
		}
		public static void c806c0nk()
		{
			try
			{
				if (isEnabled)
				{
					Refresh();
				}
			}
			catch { }
		}
		public static bool a587c3eh()
		{
			return isEnabled && isReady;
		}
		public static bool f3xa1o49()
		{
			// Defaults to true, so callers continue when the gate is disabled or when CanContinue
			// throws.
			bool b = true;
			try
			{
				if (isEnabled)
				{
					b = CanContinue();
				}
			}
			catch { }
			return b;
		}
		private static bool Initialize()
		{
			return false;
		}
		private static void Release()
		{
		}
		private static void Refresh()
		{
		}
		private static bool CanContinue()
		{
			return true;
		}
	}
}
