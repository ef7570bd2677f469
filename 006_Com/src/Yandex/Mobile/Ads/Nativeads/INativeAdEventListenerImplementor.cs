/*
 * Connects Java ad-event callbacks to .NET event handlers. The constructor creates a paired Java
 * peer object through JNI and stores the sender. When Java calls OnAdClosed, OnAdLeftApplication
 * or OnAdOpened on that peer, the matching EventHandler field is raised with the stored sender and
 * an empty EventArgs. __IsEmpty reports whether any handler is still attached.
 */
using System;
using Android.Runtime;
namespace Com.Yandex.Mobile.Ads.Nativeads {
    [global::Android.Runtime.Register ("mono/com/yandex/mobile/ads/nativeads/NativeAdEventListenerImplementor")]
    internal sealed class INativeAdEventListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mobile.Ads.Nativeads.INativeAdEventListener {

        object sender;

        /// <summary>
        /// StartCreateInstance builds the Java object and hands its local reference to this
        /// wrapper. FinishCreateInstance then runs the no-argument constructor on Handle, so the
        /// two calls must stay in this order.
        /// </summary>
        public INativeAdEventListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/yandex/mobile/ads/nativeads/NativeAdEventListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }


        public EventHandler OnAdClosedHandler;
        public void OnAdClosed ()
        {
            // Copying the field to a local first means a handler cleared between the null check
            // and the call cannot cause a NullReferenceException.
            var __h = OnAdClosedHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        public EventHandler OnAdLeftApplicationHandler;
        public void OnAdLeftApplication ()
        {
            var __h = OnAdLeftApplicationHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        public EventHandler OnAdOpenedHandler;
        public void OnAdOpened ()
        {
            var __h = OnAdOpenedHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        internal static bool __IsEmpty (INativeAdEventListenerImplementor value)
        {
            // True only when all three handler fields are null; one attached handler is enough to
            // make the listener non-empty.
            return value.OnAdClosedHandler == null && value.OnAdLeftApplicationHandler == null && value.OnAdOpenedHandler == null;
        }
    }

}
