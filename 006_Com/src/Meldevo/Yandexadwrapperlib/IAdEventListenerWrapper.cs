/*
 * Declares the Java listener interface that NativeBannerViewWrapper.CreateLoader takes. It has one
 * success callback with no arguments and one failure callback that carries a Java string.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Meldevo.Yandexadwrapperlib
{
    [Register ("com/meldevo/yandexadwrapperlib/AdEventListenerWrapper", "", "Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapperInvoker")]
    public interface IAdEventListenerWrapper : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java String argument arrives as a managed string, and its contents come from the
        /// Java caller.
        /// </summary>
        [Register ("onAdFailedToLoad", "(Ljava/lang/String;)V", "GetOnAdFailedToLoad_Ljava_lang_String_Handler:Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapperInvoker, YaMobileAds")]
        void OnAdFailedToLoad (string p0);

        [Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler:Com.Meldevo.Yandexadwrapperlib.IAdEventListenerWrapperInvoker, YaMobileAds")]
        void OnAdLoaded ();
    }
}
