/*
 * Declares a generic Java request callback with one success method and one failure method.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Yandex.Mobile.Ads.Video
{
    [Register ("com/yandex/mobile/ads/video/RequestListener", "", "Com.Yandex.Mobile.Ads.Video.IRequestListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
    public interface IRequestListener : IJavaObject, IDisposable
    {
        [Register ("onFailure", "(Lcom/yandex/mobile/ads/video/VideoAdError;)V", "GetOnFailure_Lcom_yandex_mobile_ads_video_VideoAdError_Handler:Com.Yandex.Mobile.Ads.Video.IRequestListenerInvoker, YaMobileAds")]
        void OnFailure (VideoAdError p0);

        // The Java type parameter T is erased, so the success value arrives as Java.Lang.Object,
        // and implementations must cast it to the type their request produces.
        [Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Yandex.Mobile.Ads.Video.IRequestListenerInvoker, YaMobileAds")]
        void OnSuccess (Java.Lang.Object p0);
    }
}
