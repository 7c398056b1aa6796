// Stand-in for Google's ad plug-in (GoogleMobileAds.Api): there is no ad service here,
// so an interstitial never loads and never closes.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}

	public class InterstitialAd {
		// it never closes, so no handler is ever called
		public event EventHandler<EventArgs> AdClosed { add { } remove { } }

		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) { }
		public bool IsLoaded() => false;
		public void Show() { }
		public void Destroy() { }
	}
}
