using System;
using UnityEngine;

#if !UNITY_PS4 && !UNITY_XBOXONE
namespace ValleRa
{
	public class ssp43133
    {
		public const int ynl83rd4 = 728;
		public const int b9y2195u = 30;
		public const float l7gl8rzl = 0.11f;

		private const int ConnectionTimeoutSeconds = 7;
		private const int RecheckIntervalSeconds = 30;

		public static bool kwrd7v34 = false;
		private static readonly ThreadLock syncLock;
		private static bool sessionActive = false;
		private static bool isSuspended = false;
		private static bool exitPending;
		private static DateTime lastCheckTime;
		private static bool firstCheck;

		public static void jezdk34l()
		{
			syncLock.Lock();
			kwrd7v34 = true;
			syncLock.Unlock();
		}
		private static bool IsOnline()
		{
			return Application.internetReachability != NetworkReachability.NotReachable && !PrefData.eab6m6a7;
		}
		public static void cfv23a4k()
		{
			syncLock.Lock();
			isSuspended = false;
			exitPending = false;
			firstCheck = true;
			lastCheckTime = DateTime.UtcNow;

            if (Screen.width >= ynl83rd4)
			{
				try
				{
					if (IsOnline() && !sessionActive)
					{
						StartSession();
						sessionActive = true;
					}
				}
				catch (Exception)
				{
					sessionActive = false;
				}
			}

			kwrd7v34 = PrefData.eab6m6a7;
			syncLock.Unlock();
		}
		public static void ad7kd077()
		{
			syncLock.Lock();
            if (sessionActive)
			{
				try
				{
					StopSession();
				}
				catch { }

				sessionActive = false;
			}

			isSuspended = false;
			exitPending = false;
			kwrd7v34 = true;
			syncLock.Unlock();
		}
		public static bool y9mj650u()
		{
			bool b = IsActive();
			if (!b)
			{
				TimeSpan d = DateTime.UtcNow.Subtract(lastCheckTime);
				if (d.TotalSeconds > ConnectionTimeoutSeconds)
				{
					b = true;
				}
			}
			return b;
		}
		public static void a3j5u000()
		{
			syncLock.Lock();
            try
			{
				if (IsOnline())
				{
					DateTime now = DateTime.UtcNow;
					TimeSpan d = now.Subtract(lastCheckTime);
					if (firstCheck || d.TotalSeconds > RecheckIntervalSeconds)
					{
						firstCheck = false;
						lastCheckTime = now;
						RefreshSession();
					}
				}
			}
			catch { }

			kwrd7v34 = PrefData.eab6m6a7;
			syncLock.Unlock();
		}
		public static void pmjkof2h()
		{
			syncLock.Lock();
            if (isSuspended)
			{
				exitPending = true;
			}
			else if (!kwrd7v34)
			{
				SignalExit();
			}
			syncLock.Unlock();
		}
		public static void zkd076e4()
		{
			syncLock.Lock();
            try
			{
				if (PrefData.eab6m6a7)
				{
					if (!kwrd7v34)
					{
						SignalExit();
						k8bta003.rl1u86vj(true);
					}
				}
				else if (kwrd7v34)
				{
					kwrd7v34 = false;
					k8bta003.rl1u86vj(false);
				}
			}
			catch { }
			syncLock.Unlock();
		}
		private static void RefreshSession()
		{
			if (sessionActive)
			{
				bool flag = kwrd7v34;
				if (!exitPending)
				{
					kwrd7v34 = false;
					ReloadSession();
				}
				if (flag)
				{
					k8bta003.rl1u86vj(false);
				}
			}
		}
		private static bool IsActive()
		{
			bool b;
			syncLock.Lock();
			b = !isSuspended;
			syncLock.Unlock();
			return b;
		}
		private static void SignalExit()
		{
			if (sessionActive)
			{
				try
				{
					NotifyExit();
				}
				catch { }
			}
			exitPending = false;
			kwrd7v34 = true;
		}
		public static float e501z4tn()
		{
			return AdNetwork.AdBanner.Height();
		}
		private static void StartSession()
		{
			AdNetwork.AdBanner.Start();
		}
		private static void StopSession()
		{
			AdNetwork.AdBanner.Stop();
		}
		private static void ReloadSession()
		{
			AdNetwork.AdBanner.Reload();
		}
		private static void NotifyExit()
		{
			AdNetwork.AdBanner.Close();
		}
	}
}
#endif
