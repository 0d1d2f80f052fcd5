#region
using System;

using GoogleMobileAds.Api;
#endregion

namespace GoogleMobileAds.Common
{
    // This is an internal interface for a wrapper class around the native ad loader client.
    internal interface IAdLoaderClient
    {
        // Raised when an ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when a custom template ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Makes an ad request.
        void LoadAd(AdRequest request);
    }
}
