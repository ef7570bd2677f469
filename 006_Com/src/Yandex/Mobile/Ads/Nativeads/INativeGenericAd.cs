/*
 * Describes a Java ad object that exposes its assets, its type and an info string, and that
 * accepts listeners and a view binder. Image-loading callbacks go to INativeAdImageLoadingListener
 * instances, added and removed through the two listener methods. Event callbacks go to an
 * INativeAdEventListener passed to SetAdEventListener. Each member maps to the Java method named
 * in its Register attribute.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
    [Register ("com/yandex/mobile/ads/nativeads/NativeGenericAd", "", "Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker")]
    public interface INativeGenericAd : IJavaObject, IDisposable
    {
        /// <summary>
        /// Each of the three properties maps to a Java getter, and none of them has a setter on the
        /// managed side.
        /// </summary>
        NativeAdAssets AdAssets {
            [Register ("getAdAssets", "()Lcom/yandex/mobile/ads/nativeads/NativeAdAssets;", "GetGetAdAssetsHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
            get;
        }

        NativeAdType AdType {
            [Register ("getAdType", "()Lcom/yandex/mobile/ads/nativeads/NativeAdType;", "GetGetAdTypeHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
            get;
        }

        /// <summary>
        /// Info is returned as a managed string converted from the Java String result.
        /// </summary>
        string Info {
            [Register ("getInfo", "()Ljava/lang/String;", "GetGetInfoHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
            get;
        }

        /// <summary>
        /// Takes the same listener type that RemoveImageLoadingListener takes, so a listener added
        /// here can be passed there later.
        /// </summary>
        [Register ("addImageLoadingListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener;)V", "GetAddImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_Handler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void AddImageLoadingListener (INativeAdImageLoadingListener p0);

        [Register ("bindNativeAd", "(Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder;)V", "GetBindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_Handler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void BindNativeAd (NativeAdViewBinder p0);

        [Register ("loadImages", "()V", "GetLoadImagesHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void LoadImages ();

        [Register ("removeImageLoadingListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener;)V", "GetRemoveImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_Handler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void RemoveImageLoadingListener (INativeAdImageLoadingListener p0);

        [Register ("setAdEventListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdEventListener;)V", "GetSetAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_Handler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void SetAdEventListener (INativeAdEventListener p0);

        /// <summary>
        /// The flag is passed as a Java primitive boolean (signature Z).
        /// </summary>
        [Register ("shouldOpenLinksInApp", "(Z)V", "GetShouldOpenLinksInApp_ZHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAdInvoker, YaMobileAds")]
        void ShouldOpenLinksInApp (bool p0);
    }
}
