/*
 * Declares a Java rating object whose getter returns a primitive float but whose setter takes a
 * boxed Java Float. A caller therefore writes SetRating(new Java.Lang.Float(4.5f)) and reads
 * Rating back as a plain float.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
    [Register ("com/yandex/mobile/ads/nativeads/Rating", "", "Com.Yandex.Mobile.Ads.Nativeads.IRatingInvoker")]
    public interface IRating : IJavaObject, IDisposable
    {
        float Rating {
            [Register ("getRating", "()F", "GetGetRatingHandler:Com.Yandex.Mobile.Ads.Nativeads.IRatingInvoker, YaMobileAds")]
            get;
        }

        [Register ("setRating", "(Ljava/lang/Float;)V", "GetSetRating_Ljava_lang_Float_Handler:Com.Yandex.Mobile.Ads.Nativeads.IRatingInvoker, YaMobileAds")]
        void SetRating (Java.Lang.Float p0);
    }
}
