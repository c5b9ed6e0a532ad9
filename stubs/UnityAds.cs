// Stand-in for Unity Ads, an ad service that is not rebuilt here: it is ready once initialized,
// and showing an ad writes one line.
using System;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		// Cleared by Host.NewScene, a fresh start of the app.
		internal static bool initialized;

		public static void Initialize(string gameId) {
			initialized = true;
		}

		public static bool isReady() {
			return initialized;
		}

		public static void Show() {
			Console.WriteLine("[unityads] show");
		}
	}
}
