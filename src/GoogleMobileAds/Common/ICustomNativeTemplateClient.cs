#region
using System.Collections.Generic;
#endregion

namespace GoogleMobileAds.Common
{
    // This is an internal interface for a wrapper class around the custom native template
    // ad's instance.
    internal interface ICustomNativeTemplateClient
    {
        // Returns a string representing the custom native template ad's ID.
        string GetTemplateId();

        // Returns the image as an array of bytes for the specified key.
        byte[] GetImageByteArray(string key);

        // Returns a list of the asset names in the ad.
        List<string> GetAvailableAssetNames();

        // Returns the string for the specified key.
        string GetText(string key);

        // Performs the click action for the ad.
        void PerformClick(string assetName);

        // Records impression tracking.
        void RecordImpression();
    }
}
