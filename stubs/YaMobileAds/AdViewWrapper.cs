// Plain stand-in of AdViewWrapper, the banner view of the Java ad-wrapper library whose listener
// 006 binds (IAdEventListenerWrapper) and whose view the bound jar does not carry; 009's AdFoxLayout
// extends it. It is compiled into 006 (YaMobileAds), beside that listener, and loads its banner
// through the Yandex ads SDK stand-in of stubs/Android.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Widget;
using Com.Yandex.Mobile.Ads.Banner;
using Com.Yandex.Mobile.Ads.Common;

namespace Com.Meldevo.Yandexadwrapperlib
{
	/// <summary>
	/// A Yandex banner loaded with AdFox parameters, whose outcome goes to the listener set with
	/// SetAdEventListener.
	/// </summary>
	public class AdViewWrapper : FrameLayout, IBannerAdEventListener
	{
		readonly BannerAdView bannerAdView;
		IAdEventListenerWrapper adEventListener;

		public AdViewWrapper (Context context) : base (context)
		{
			bannerAdView = CreateBanner (context);
		}

		public AdViewWrapper (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			bannerAdView = CreateBanner (context);
		}

		public AdViewWrapper (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
			bannerAdView = CreateBanner (context);
		}

		BannerAdView CreateBanner (Context context)
		{
			var banner = new BannerAdView (context);
			banner.SetBannerAdEventListener (this);
			AddView (banner);
			return banner;
		}

		/// <summary>
		/// The ad unit the banner loads from.
		/// </summary>
		public string BlockId {
			set { bannerAdView.SetAdUnitId (value); }
		}

		public void SetAdEventListener (IAdEventListenerWrapper listener)
		{
			adEventListener = listener;
		}

		/// <summary>
		/// Width and height in pixels.
		/// </summary>
		public void SetAdSize (int width, int height)
		{
			bannerAdView.SetAdSize (AdSize.FlexibleSize (width, height));
		}

		/// <summary>
		/// Loads an ad with the AdFox parameters given.
		/// </summary>
		public void LoadAdMap (IDictionary<string, string> adRequestMap)
		{
			bannerAdView.LoadAd (new AdRequest.Builder ().SetParameters (adRequestMap).Build ());
		}

		public void OnAdLoaded ()
		{
			adEventListener?.OnAdLoaded ();
		}

		public void OnAdFailedToLoad (AdRequestError error)
		{
			adEventListener?.OnAdFailedToLoad (error.Description);
		}

		public void OnAdClicked ()
		{
		}

		public void OnImpression (IImpressionData impressionData)
		{
		}

		public void OnLeftApplication ()
		{
		}

		public void OnReturnedToApplication ()
		{
		}
	}
}
