// Stand-in for the nend ad plug-in, an ad service that is not rebuilt here: each call writes one
// line for the full-screen ad that the real one would load or show.
using System;

namespace NendUnityPlugin.AD {

	public class NendAdInterstitial {
		public static NendAdInterstitial Instance { get; } = new NendAdInterstitial();

		public void Load(string apiKey, string spotId) {
			Console.WriteLine($"[nend] interstitial load {apiKey} {spotId}");
		}

		public void Show() {
			Console.WriteLine("[nend] interstitial show");
		}

		/// <summary>The real one shows its closing ad and ends the app.</summary>
		public void Finish() {
			Console.WriteLine("[nend] finish");
		}
	}
}
