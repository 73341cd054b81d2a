/*
 * Puts AdNetwork.AdInterstitial behind a static gate in which every state change happens under
 * syncLock. n62z81kf resets the counters and initializes only when the network is reachable.
 * u8915880 loads an interstitial and restarts the timer. gv051f5c reports readiness, sfcl5n21
 * shows an ad and counts it, and m57738f8 releases everything. After maxCount shows, sfcl5n21
 * shuts the gate down unless s580565h.arvzi2ff reports true.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	public class f25818jr
    {
		public const int i1051vf9 = 60;
		public const int w942h35o = 45;

		private static readonly ThreadLock syncLock;
		private static Timer timer;
		private static bool isEnabled;
		private static int counter;
		private static bool isPending;

		/// <summary>
		/// Caps the shows per n62z81kf session; mi91rwmt overwrites it without taking the lock.
		/// </summary>
		private static int maxCount = 10;

		private static bool isAllowed = true;

		#region Public methods
		public static void n62z81kf()
		{
			syncLock.Lock();
			isAllowed = true;
			isEnabled = false;
			counter = 0;
			isPending = false;
			try
			{
				if (Application.internetReachability != NetworkReachability.NotReachable)
				{
					// The timer exists only when Initialize succeeded, so every later use of it
					// sits behind an isEnabled check.
					isEnabled = Initialize();
					if (isEnabled)
					{
						timer = new Timer();
					}
				}
			}
			catch (Exception)
			{
				isEnabled = false;
			}
			syncLock.Unlock();
		}
		public static void m57738f8()
		{
			syncLock.Lock();
			Shutdown();
			syncLock.Unlock();
		}
		public static void mi91rwmt(int value)
		{
			maxCount = value;
		}
		public static void u8915880()
		{
			syncLock.Lock();
			try
			{
				if (isEnabled && isAllowed)
				{
					Prepare();
					isPending = false;
					// Clearing isPending allows sfcl5n21 to show again, and the timer restarts
					// with i1051vf9 (60) for gv051f5c to wait on.
					timer.SetTimer(i1051vf9);
				}
			}
			catch { }
			syncLock.Unlock();
		}
		public static bool ucoy04mq()
		{
			bool b = true;
			syncLock.Lock();
			if (isEnabled)
			{
				b = isAllowed;
			}
			syncLock.Unlock();
			return b;
		}
		public static bool gv051f5c()
		{
			bool b = false;
			syncLock.Lock();
			if (isEnabled)
			{
				try
				{
					// Before the first show counter is 0, so readiness is asked at once; after
					// that it is asked only once the timer started by u8915880 completes.
					if (counter <= 0 || timer.IsComplete())
					{
						b = IsReady();
					}
				}
				catch
				{
					b = false;
				}
			}
			syncLock.Unlock();
			return b;
		}

		public static void sfcl5n21()
		{
			syncLock.Lock();
			if (isEnabled)
			{
				try
				{
					// isPending blocks a second show until u8915880 loads again, and a true
					// PrefData.eab6m6a7 suppresses showing.
					if (!isPending && isAllowed && !PrefData.eab6m6a7)
					{
						// With maxCount 10, calls one to ten show and raise counter to 10; the
						// eleventh call shuts down unless s580565h.arvzi2ff is true, in which case
						// it does nothing.
						if (counter >= maxCount)
						{
							if (!s580565h.arvzi2ff())
							{
								Shutdown();
							}
						}
						else
						{
							isPending = true;
							counter++;
							Show();
						}
					}
				}
				catch { }
			}
			syncLock.Unlock();
		}
		public static bool k6q36f70()
		{
			return IsAvailable();
		}
		#endregion

		#region Service methods
		private static void Shutdown()
		{
			if (isEnabled)
			{
				try
				{
					Release();
				}
				catch { }
			}
			// Afterwards ucoy04mq returns true and gv051f5c returns false, as when disabled, until
			// n62z81kf runs again.
			isAllowed = true;
			isEnabled = false;
		}
		private static bool Initialize()
		{
			return AdNetwork.AdInterstitial.Init();
		}
		private static void Prepare()
		{
			AdNetwork.AdInterstitial.Load();
		}
		private static void Release()
		{
			AdNetwork.AdInterstitial.Release();
		}
		private static void Show()
		{
			AdNetwork.AdInterstitial.Show();
		}
		private static bool IsReady()
		{
			return AdNetwork.AdInterstitial.IsReady();
		}
		private static void SetState(bool state)
		{
		}
		private static bool IsAvailable()
		{
			return false;
		}
		#endregion
	}
}
