using System;
using UnityEngine;

namespace ValleRa
{
	public class f25818jr
    {
		public const int i1051vf9 = 60;
		public const int w942h35o = 45;

		private static readonly k6dgk1pl syncLock;
		private static v70s395i timer;
		private static bool isEnabled;
		private static int counter;
		private static bool isPending;

		private static int maxCount = 10;

		private static bool isAllowed = true;

		#region Public methods
		public static void n62z81kf()
		{
			syncLock.u97cnn98();
			isAllowed = true;
			isEnabled = false;
			counter = 0;
			isPending = false;
			try
			{
				if (Application.internetReachability != NetworkReachability.NotReachable)
				{
					isEnabled = Initialize();
					if (isEnabled)
					{
						timer = new v70s395i();
					}
				}
			}
			catch (Exception)
			{
				isEnabled = false;
			}
			syncLock.thp5l6j3();
		}
		public static void m57738f8()
		{
			syncLock.u97cnn98();
			Shutdown();
			syncLock.thp5l6j3();
		}
		public static void mi91rwmt(int value)
		{
			maxCount = value;
		}
		public static void u8915880()
		{
			syncLock.u97cnn98();
			try
			{
				if (isEnabled && isAllowed)
				{
					Prepare();
					isPending = false;
					timer.z148h7a3(i1051vf9);
				}
			}
			catch { }
			syncLock.thp5l6j3();
		}
		public static bool ucoy04mq()
		{
			bool b = true;
			syncLock.u97cnn98();
			if (isEnabled)
			{
				b = isAllowed;
			}
			syncLock.thp5l6j3();
			return b;
		}
		public static bool gv051f5c()
		{
			bool b = false;
			syncLock.u97cnn98();
			if (isEnabled)
			{
				try
				{
					if (counter <= 0 || timer.ln392ivl())
					{
						b = IsReady();
					}
				}
				catch
				{
					b = false;
				}
			}
			syncLock.thp5l6j3();
			return b;
		}

		public static void sfcl5n21()
		{
			syncLock.u97cnn98();
			if (isEnabled)
			{
				try
				{
					if (!isPending && isAllowed && !PrefData.eab6m6a7)
					{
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
			syncLock.thp5l6j3();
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
