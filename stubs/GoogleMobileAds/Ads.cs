// Stand-in for the ad SDK's Unity plug-in (GoogleMobileAds), not the SDK: no network, a loaded ad
// is a blank one, and what a device would show is printed.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	// A loaded banner shows itself, as on a device.
	public class BannerView
	{
		bool shown;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			Host.Print("ad: banner made at " + position);
		}

		public void LoadAd(AdRequest request) { Show(); }

		public void Show()
		{
			if (!shown)
				Host.Print("ad: banner shown");
			shown = true;
		}

		public void Hide()
		{
			if (shown)
				Host.Print("ad: banner hidden");
			shown = false;
		}
	}

	// A shown interstitial is closed at once, as by a user.
	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public event EventHandler<EventArgs> OnAdClosed;

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Host.Print("ad: interstitial loaded");
		}

		public bool IsLoaded() { return loaded; }

		public void Destroy() { loaded = false; }

		public void Show()
		{
			if (!loaded)
				return;
			loaded = false;
			Host.Print("ad: interstitial shown and closed");
			if (OnAdClosed != null)
				OnAdClosed(this, EventArgs.Empty);
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
