/*
 * Declares a Java listener with a single callback that takes no arguments, OnFinishLoadingImages.
 * INativeGenericAd adds and removes this listener through AddImageLoadingListener and
 * RemoveImageLoadingListener.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
    [Register ("com/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener", "", "Com.Yandex.Mobile.Ads.Nativeads.INativeAdImageLoadingListenerInvoker")]
    public interface INativeAdImageLoadingListener : IJavaObject, IDisposable
    {
        [Register ("onFinishLoadingImages", "()V", "GetOnFinishLoadingImagesHandler:Com.Yandex.Mobile.Ads.Nativeads.INativeAdImageLoadingListenerInvoker, YaMobileAds")]
        void OnFinishLoadingImages ();
    }
}
