/*
 * Holds a single callback. The constructor creates the Java peer through JNI and keeps the sender.
 * Each OnFinishLoadingImages call from Java raises Handler with that sender and an empty
 * EventArgs, but only when Handler is set.
 */
using System;
using Android.Runtime;
namespace Com.Yandex.Mobile.Ads.Nativeads {
    [global::Android.Runtime.Register ("mono/com/yandex/mobile/ads/nativeads/NativeAdImageLoadingListenerImplementor")]
    internal sealed class INativeAdImageLoadingListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mobile.Ads.Nativeads.INativeAdImageLoadingListener {

        object sender;

        public INativeAdImageLoadingListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/yandex/mobile/ads/nativeads/NativeAdImageLoadingListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }


        public EventHandler Handler;
        public void OnFinishLoadingImages ()
        {
            // Reading Handler once into a local avoids a NullReferenceException if the field is
            // cleared after the check.
            var __h = Handler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        internal static bool __IsEmpty (INativeAdImageLoadingListenerImplementor value)
        {
            // Empty exactly when Handler is null.
            return value.Handler == null;
        }
    }

}
