// Stand-in for the Google Mobile Ads plugin, with no ad server.
namespace GoogleMobileAds.Common
{
	public interface IGoogleMobileAdsBannerClient { }
	public interface IGoogleMobileAdsInterstitialClient { }
}

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner }
	public enum AdPosition { Top }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class InterstitialAd(string adUnitId)
	{
		public bool loaded, shown;
		/// <summary>
		/// Loads at once for any non-empty ID; the real ad loads asynchronously.
		/// </summary>
		public void LoadAd(AdRequest request) { loaded = !string.IsNullOrEmpty(adUnitId); }
		public bool IsLoaded() { return loaded; }
		public void Show() { shown = loaded; }
		public void Hide() { shown = false; }
		public void Destroy() { loaded = shown = false; }
	}

	public class BannerView : InterstitialAd
	{
		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId) { }
	}
}
