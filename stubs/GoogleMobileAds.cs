// Stand-in for the Google Mobile Ads (AdMob) plug-in, an ad service that is not rebuilt here: no
// ad is fetched or drawn. Each banner and interstitial writes one line for what the real one
// would do on the screen.
using System;

namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize("Banner");
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
		public static readonly AdSize MediumRectangle = new AdSize("MediumRectangle");

		readonly string name;

		AdSize(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}
	}

	public enum AdPosition { Top, Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	/// <summary>A banner shows once loaded; Show and Hide write a line only when it changes.</summary>
	public class BannerView {
		readonly string description;
		bool shown;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			description = $"{adUnitId} ({adSize}, {position})";
		}

		public void LoadAd(AdRequest request) {
			shown = true;
			Write("loaded and shown");
		}

		public void Show() {
			if (!shown) {
				shown = true;
				Write("shown");
			}
		}

		public void Hide() {
			if (shown) {
				shown = false;
				Write("hidden");
			}
		}

		public void Destroy() {
			shown = false;
			Write("destroyed");
		}

		void Write(string what) {
			Console.WriteLine($"[admob] banner {description}: {what}");
		}
	}

	/// <summary>A full-screen ad that, once shown, is closed at once and raises AdClosed.</summary>
	public class InterstitialAd {
		readonly string adUnitId;

		public event EventHandler<EventArgs> AdClosed;

		public InterstitialAd(string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine($"[admob] interstitial {adUnitId}: loaded");
		}

		public void Show() {
			Console.WriteLine($"[admob] interstitial {adUnitId}: shown and closed");
			AdClosed?.Invoke(this, EventArgs.Empty);
		}

		public void Destroy() {
			Console.WriteLine($"[admob] interstitial {adUnitId}: destroyed");
		}
	}
}
