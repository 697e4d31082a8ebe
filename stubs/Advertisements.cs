// Ads stand-in (namespace UnityEngine.Advertisements): no ad network is reachable here; showing an ad only
// prints that one was shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady() { return isInitialized; }
		public static void Show() { Console.WriteLine("Advertisement shown"); }
	}
}
