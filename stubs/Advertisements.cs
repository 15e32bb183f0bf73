// Stand-in for the ad service (namespace UnityEngine.Advertisements), which is not on these
// machines. An ad is always ready, and Show prints that one was shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		// Show returns only once its ad has closed, so no ad is ever still showing.
		public static bool isShowing
		{
			get { return false; }
		}

		public static bool IsReady()
		{
			return true;
		}

		public static void Show()
		{
			Console.WriteLine("ad shown and closed");
		}
	}
}
