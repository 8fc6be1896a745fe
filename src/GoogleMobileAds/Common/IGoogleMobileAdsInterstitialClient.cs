/*
 * Internal contract for a platform interstitial client: create it from an ad unit id, load a
 * request, ask IsLoaded whether it is ready, show or destroy it, and attach an in-app purchase
 * listener together with an Android public key.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}
