namespace GoogleMobileAds.Api
{
    #region

    using GoogleMobileAds.Common;
    #endregion

    /// <summary>
    /// NativeAdType is an enumeration of the allowed native ad format types.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A native ad format that uses a custom template that does not correspond to a
        /// predefined format type.
        /// </summary>
        CustomTemplate
    }
}
