#region
using System;

using GoogleMobileAds.Api;
#endregion

namespace GoogleMobileAds.Common
{
    // This class is an internal interface for a wrapper class around the banner view's client.
    internal interface IBannerClient
    {
        // Raised when an ad is loaded into the banner view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the banner view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when the ad is opening an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the user is about to return to the application after tapping on an ad.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad will cause the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Create a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Load an ad request into the banner view.
        void LoadAd(AdRequest request);

        // Show the banner view on the app screen.
        void ShowBannerView();

        // Hide the banner view from the app screen.
        void HideBannerView();

        // Destroy the banner view.
        void DestroyBannerView();
    }
}
