/*
 * Declares a Java listener interface with three callbacks that take no arguments.
 * INativeGenericAd.SetAdEventListener accepts this interface.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
    /// <summary>
    /// The Register attribute ties the managed interface to the Java type name and to the invoker
    /// type that wraps Java objects implementing it.
    /// </summary>
    [Register ("com/yandex/mobile/ads/nativeads/NativeAdEventListener", "", "Com.Yandex.Mobile.Ads.Nativeads.INativeAdEventListenerInvoker")]
    public interface INativeAdEventListener : IJavaObject, IDisposable
    {
        [Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeAdEventListenerInvoker, YaMobileAds")]
        void OnAdClosed ();

        [Register ("onAdLeftApplication", "()V", "GetOnAdLeftApplicationHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeAdEventListenerInvoker, YaMobileAds")]
        void OnAdLeftApplication ();

        [Register ("onAdOpened", "()V", "GetOnAdOpenedHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeAdEventListenerInvoker, YaMobileAds")]
        void OnAdOpened ();
    }
}
