/*
 * Lock-guarded static state for a service that is enabled only on a local-area connection when
 * Initialize succeeds. After jpmwh63p, state is 0. SetState and FlushState can move it to -1, and
 * y38656v5 consumes a -1 by returning result (only while enabled) and then releasing. Release
 * always leaves state -1, result false and isEnabled false. f25818jr reads arvzi2ff before
 * shutting down at its show limit.
 */
using UnityEngine;
namespace ValleRa
{
	public class s580565h
    {
		private static readonly ThreadLock syncLock;
		private static bool result;
		/// <summary>
		/// 0 means untouched, 1 means completed as tested by IsCompleted, and -1 means finished or
		/// failed; HasState is true for anything but 0.
		/// </summary>
		private static int state;
		private static bool isEnabled = false;

		#region Public methods
		public static void jpmwh63p()
		{
			syncLock.Lock();
			isEnabled = false;
			result = false;
			state = 0;
			try
			{
				if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
				{
					isEnabled = Initialize();
				}
			}
			catch { }
			syncLock.Unlock();
		}
		public static void ye26s45h()
		{
			syncLock.Lock();
			Release();
			syncLock.Unlock();
		}
		public static void ey3rgbgw()
		{
			syncLock.Lock();
			if (isEnabled)
			{
				try
				{
					Refresh();
				}
				catch { }
			}
			syncLock.Unlock();
		}
		public static void nmca46gn()
		{
			SetState(true);
		}
		public static void dz1idpme()
		{
			SetState(false);
		}
		private static void SetState(bool value)
		{
			syncLock.Lock();
			if (isEnabled)
			{
				try
				{
					Submit(value);
				}
				catch
				{
					state = -1;
				}
			}
			else if (value)
			{
				// While disabled, passing true marks state -1 at once so the next y38656v5
				// releases; passing false leaves state unchanged.
				state = -1;
			}
			syncLock.Unlock();
		}
		public static bool y38656v5()
		{
			bool b = false;
			syncLock.Lock();
			if (state == -1)
			{
				if (isEnabled)
				{
					b = result;
				}
				// Release runs even when the service is disabled, so after one read state stays -1
				// with isEnabled false and later calls return false.
				Release();
			}
			syncLock.Unlock();
			return b;
		}
		public static bool h0z8pdd2()
		{
			bool b = true;
			syncLock.Lock();
			if (isEnabled)
			{
				// A disabled service reports true; an enabled one reports true until state reaches
				// 1.
				b = !IsCompleted();
			}
			syncLock.Unlock();
			return b;
		}
		public static bool k09hw1c0()
		{
			bool b = false;
			syncLock.Lock();
			if (isEnabled)
			{
				try
				{
					b = Query();
				}
				catch
				{
					b = false;
				}
			}
			syncLock.Unlock();
			return b;
		}
		public static bool arvzi2ff()
		{
			return isEnabled;
		}
		public static bool v0g53864()
		{
			// FlushState runs without the lock and turns a completed state into -1 before the
			// availability check.
			FlushState();
			return IsAvailable();
		}
		#endregion

		#region Service methods
		private static void FlushState()
		{
			if (IsCompleted())
			{
				state = -1;
			}
		}
		private static bool IsCompleted()
		{
			return state == 1;
		}
		private static bool HasState()
		{
			return state != 0;
		}
		private static void Release()
		{
			if (isEnabled)
			{
				try
				{
					ReleaseService();
				}
				catch { }
			}
			state = -1;
			result = false;
			isEnabled = false;
		}

		private static bool Initialize()
		{
			return false;
		}
		private static void Refresh()
		{
		}
		private static void Submit(bool value)
		{
		}
		private static void ReleaseService()
		{
		}
		private static bool Query()
		{
			return false;
		}
		private static bool IsAvailable()
		{
			return false;
		}
		#endregion
	}
}
