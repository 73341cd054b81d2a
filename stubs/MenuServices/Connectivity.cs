// Stand-in for the plug-in that tells the main menu whether the device is online: it follows the device's network
// state as the engine (stand-in) reports it.
using UnityEngine;

namespace ValleRa
{
	public static class Connectivity
	{
		public static bool IsOnline()
		{
			return Application.internetReachability != NetworkReachability.NotReachable;
		}
	}
}
