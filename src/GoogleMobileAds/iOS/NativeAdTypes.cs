namespace GoogleMobileAds.iOS
{
    #region
    using GoogleMobileAds.Api;

    using Gender = GoogleMobileAds.Api.Gender;
    #endregion

    /// <summary>
    /// NativeAdTypes is a structure for describing the allowed NativeAdTypes on iOS.
    /// </summary>
    public struct NativeAdTypes
    {
        /// <summary>
        /// The ad can be a custom template format.
        /// </summary>
        public bool CustomTemplateAd;
          
       /// <summary>
       /// The ad can be a app install format.
       /// </summary>
        public bool AppInstallAd;

        /// <summary>
        /// The ad can be a content ad.
        /// </summary>
        public bool ContentAd;
    }
}
