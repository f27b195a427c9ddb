/*
 * Loads a bottom smart banner and an interstitial ad through Google Mobile Ads when the component
 * starts, and exposes itself through a static instance so other scripts can show or hide ads.
 * Start also creates two PlayerPrefs counters if they are absent.
 */
using UnityEngine;
using UnityEngine.UI;
using TalroDor.AA;
using UnityEngine.EventSystems;
using GoogleMobileAds.Api;

public class Admob : MonoBehaviour
{
	public int NunberOfShowRate;
	public string BundleNameToLink;
	public string FacebookLink;

	public GoogleAnalyticsV4 GAV4;
	public string BannerKey;
	public string InterstitialKey;

    public int WinToShowAds;
    public int LoseToShowAds;

    BannerView bannerView;
	InterstitialAd interstitial;

	public static Admob instance;

	public void Start()
    {
		instance = this;
		this.RequestBanner();
		this.RequestInterstitial();

		// Only a missing key is set to 0, so counts saved in earlier sessions are kept.
		if (!PlayerPrefs.HasKey("GAMEOVER_COUNT"))
		{
			PlayerPrefs.SetInt("GAMEOVER_COUNT", 0);
		}

		if (!PlayerPrefs.HasKey("LEVELUP_COUNT"))
		{
			PlayerPrefs.SetInt("LEVELUP_COUNT", 0);
		}
	}

	public void HideBanner()
	{
		bannerView.Hide();
	}

	public void ShowBanner()
    {
		bannerView.Show();
	}

	private AdRequest CreateAdRequest()
	{
		return new AdRequest.Builder().Build();
	}

	private void RequestBanner()
    {
		bannerView = new BannerView(BannerKey, AdSize.SmartBanner, AdPosition.Bottom);
		bannerView.LoadAd(this.CreateAdRequest());
		// The banner is hidden as soon as it is requested, so it stays off screen until ShowBanner
		// is called.
		bannerView.Hide();
	}

	public void RequestInterstitial()
    {
		interstitial = new InterstitialAd(InterstitialKey);
		interstitial.LoadAd(this.CreateAdRequest());
	}

	public void ShowInterstitial()
	{
		// The unlock button is shown even when no interstitial is loaded, and this method never
		// requests a new one.
		CanvasManager.instance.ShowButtonUnlock();
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
    }

	public bool isLoaded()
    {
		return interstitial.IsLoaded();
	}
}
