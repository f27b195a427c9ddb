// Stand-in for the Google Mobile Ads plug-in: no ad server; showing or hiding prints a line.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder { public AdRequest Build() => new AdRequest(); }
    }

    public enum AdSize { SmartBanner }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }
        public void LoadAd(AdRequest request) { }
        public void Show() => Console.WriteLine("banner shown");
        public void Hide() => Console.WriteLine("banner hidden");
    }

    // Loads only with a unit id, and is used up once shown.
    public class InterstitialAd
    {
        string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
        public void LoadAd(AdRequest request) => loaded = !string.IsNullOrEmpty(adUnitId);
        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("interstitial shown");
            loaded = false;
        }
    }
}
