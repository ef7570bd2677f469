/*
 * Lets .NET code drive a Java native-ad object through the INativeGenericAd interface. The
 * constructor checks that the handle is an instance of the Java interface, then keeps a global
 * reference to the object's actual class. Every member resolves its Java method ID against that
 * class on first use, caches it in an instance field, and invokes it through JNIEnv. Each member
 * also has a static n_ callback with a lazily built delegate, which maps a Java call on a peer
 * back onto the managed interface. Dispose releases the class reference before the base object is
 * torn down.
 */
using System;
using Android.Runtime;
namespace Com.Yandex.Mobile.Ads.Nativeads {

    [global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeGenericAd", DoNotGenerateAcw=true)]
    internal class INativeGenericAdInvoker : global::Java.Lang.Object, global::Com.Yandex.Mobile.Ads.Nativeads.INativeGenericAd {

        /// <summary>
        /// Resolved once, at type initialization, and used only by Validate to type-check handles.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeGenericAd");

        /// <summary>
        /// Global reference to the object's runtime class. Every cached method ID below is looked
        /// up from it, so the IDs are only usable while this reference is nonzero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the cached runtime class, which becomes zero after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INativeGenericAdInvoker); }
        }

        /// <summary>
        /// Delegates to Java.Lang.Object.GetObject. The transfer argument decides whether the
        /// caller's reference to handle is handed over or left with the caller.
        /// </summary>
        public static INativeGenericAd GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INativeGenericAd> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the object's actual Java class when the handle does
        /// not implement the interface. For example, a handle to a Rating object fails here.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mobile.ads.nativeads.NativeGenericAd"));
            return handle;
        }

        /// <summary>
        /// Deleting the global reference and then zeroing it means a repeated Dispose does not
        /// delete it twice. base.Dispose comes last, so the handle is still intact while the class
        /// reference is released.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public INativeGenericAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference from GetObjectClass is local. It is copied to a global reference
            // so later calls can use it, and the local reference is deleted at once so it does not
            // occupy a local-reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getAdAssets;
        static Delegate GetGetAdAssetsHandler ()
        {
            // Built once by JNINativeWrapper.CreateDelegate around n_GetAdAssets and cached, so
            // repeated requests return the same delegate.
            if (cb_getAdAssets == null)
                cb_getAdAssets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdAssets);
            return cb_getAdAssets;
        }

        static IntPtr n_GetAdAssets (IntPtr jnienv, IntPtr native__this)
        {
            // Both handles belong to the JNI caller, so the wrapper is looked up with
            // DoNotTransfer. The managed result is then turned into a fresh local handle for Java.
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AdAssets);
        }

        IntPtr id_getAdAssets;
        public global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdAssets AdAssets {
            get {
                // The signature string must match the Java method exactly, or GetMethodID cannot
                // find it.
                if (id_getAdAssets == IntPtr.Zero)
                    id_getAdAssets = JNIEnv.GetMethodID (class_ref, "getAdAssets", "()Lcom/yandex/mobile/ads/nativeads/NativeAdAssets;");
                // CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
                // returned wrapper instead of leaving it open here.
                return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdAssets> (JNIEnv.CallObjectMethod (Handle, id_getAdAssets), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAdType;
        static Delegate GetGetAdTypeHandler ()
        {
            if (cb_getAdType == null)
                cb_getAdType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdType);
            return cb_getAdType;
        }

        static IntPtr n_GetAdType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same path as n_GetAdAssets: the managed AdType value is converted to a local handle
            // that is returned to Java.
            return JNIEnv.ToLocalJniHandle (__this.AdType);
        }

        IntPtr id_getAdType;
        public global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType AdType {
            get {
                if (id_getAdType == IntPtr.Zero)
                    id_getAdType = JNIEnv.GetMethodID (class_ref, "getAdType", "()Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
                // The returned NativeAdType wrapper takes ownership of the local reference, as
                // with AdAssets.
                return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType> (JNIEnv.CallObjectMethod (Handle, id_getAdType), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getInfo;
        static Delegate GetGetInfoHandler ()
        {
            if (cb_getInfo == null)
                cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
            return cb_getInfo;
        }

        static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Info string is copied into a new Java string, and that handle is
            // returned to Java.
            return JNIEnv.NewString (__this.Info);
        }

        IntPtr id_getInfo;
        public string Info {
            get {
                if (id_getInfo == IntPtr.Zero)
                    id_getInfo = JNIEnv.GetMethodID (class_ref, "getInfo", "()Ljava/lang/String;");
                // GetString converts the Java string to a managed string. Under TransferLocalRef
                // it also takes care of the local reference returned by the call.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfo), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        static Delegate GetAddImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_Handler ()
        {
            if (cb_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ == null)
                cb_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_);
            return cb_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        }

        static void n_AddImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener argument is wrapped without taking ownership. It may be backed either
            // by a managed implementor or by a Java listener.
            var p0 = global::Java.Lang.Object.GetObject<INativeAdImageLoadingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddImageLoadingListener (p0);
        }

        IntPtr id_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        public unsafe void AddImageLoadingListener (INativeAdImageLoadingListener p0)
        {
            if (id_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ == IntPtr.Zero)
                id_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ = JNIEnv.GetMethodID (class_ref, "addImageLoadingListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener;)V");
            // A one-element JValue array on the stack carries p0's handle for this single call.
            // This pointer use is why the method is marked unsafe.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_addImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_, __args);
        }

        static Delegate cb_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_;
        static Delegate GetBindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_Handler ()
        {
            if (cb_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_ == null)
                cb_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_);
            return cb_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_;
        }

        static void n_BindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The binder handle is also owned by the JNI caller, so it is wrapped with
            // DoNotTransfer.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdViewBinder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.BindNativeAd (p0);
        }

        IntPtr id_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_;
        public unsafe void BindNativeAd (global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdViewBinder p0)
        {
            if (id_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_ == IntPtr.Zero)
                id_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_ = JNIEnv.GetMethodID (class_ref, "bindNativeAd", "(Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder;)V");
            // Same single-argument layout as AddImageLoadingListener: p0 is wrapped in one stack
            // JValue and passed to CallVoidMethod.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_bindNativeAd_Lcom_yandex_mobile_ads_nativeads_NativeAdViewBinder_, __args);
        }

        static Delegate cb_loadImages;
        static Delegate GetLoadImagesHandler ()
        {
            if (cb_loadImages == null)
                cb_loadImages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadImages);
            return cb_loadImages;
        }

        static void n_LoadImages (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadImages ();
        }

        IntPtr id_loadImages;
        public void LoadImages ()
        {
            if (id_loadImages == IntPtr.Zero)
                id_loadImages = JNIEnv.GetMethodID (class_ref, "loadImages", "()V");
            // There are no arguments, so no JValue array is built. The method ID is resolved once
            // and reused.
            JNIEnv.CallVoidMethod (Handle, id_loadImages);
        }

        static Delegate cb_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        static Delegate GetRemoveImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_Handler ()
        {
            if (cb_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ == null)
                cb_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_);
            return cb_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        }

        static void n_RemoveImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Mirrors the add callback: the listener is wrapped without taking ownership before it
            // is forwarded.
            var p0 = global::Java.Lang.Object.GetObject<INativeAdImageLoadingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveImageLoadingListener (p0);
        }

        IntPtr id_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_;
        public unsafe void RemoveImageLoadingListener (INativeAdImageLoadingListener p0)
        {
            if (id_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ == IntPtr.Zero)
                id_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_ = JNIEnv.GetMethodID (class_ref, "removeImageLoadingListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener;)V");
            JValue* __args = stackalloc JValue [1];
            // p0 is passed by handle in the same way as for AddImageLoadingListener. Which
            // registration is removed is decided on the Java side.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_removeImageLoadingListener_Lcom_yandex_mobile_ads_nativeads_NativeAdImageLoadingListener_, __args);
        }

        static Delegate cb_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_;
        static Delegate GetSetAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_Handler ()
        {
            if (cb_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_ == null)
                cb_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_);
            return cb_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_;
        }

        static void n_SetAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INativeAdEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdEventListener (p0);
        }

        IntPtr id_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_;
        /// <summary>
        /// Unlike the add/remove pair for image listeners, this passes a single event listener to
        /// the Java setter.
        /// </summary>
        public unsafe void SetAdEventListener (INativeAdEventListener p0)
        {
            if (id_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_ == IntPtr.Zero)
                id_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_ = JNIEnv.GetMethodID (class_ref, "setAdEventListener", "(Lcom/yandex/mobile/ads/nativeads/NativeAdEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setAdEventListener_Lcom_yandex_mobile_ads_nativeads_NativeAdEventListener_, __args);
        }

        static Delegate cb_shouldOpenLinksInApp_Z;
        static Delegate GetShouldOpenLinksInApp_ZHandler ()
        {
            if (cb_shouldOpenLinksInApp_Z == null)
                cb_shouldOpenLinksInApp_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShouldOpenLinksInApp_Z);
            return cb_shouldOpenLinksInApp_Z;
        }

        /// <summary>
        /// The flag arrives as a JNI boolean, which matches the "(Z)V" signature used below.
        /// </summary>
        static void n_ShouldOpenLinksInApp_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<INativeGenericAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShouldOpenLinksInApp (p0);
        }

        IntPtr id_shouldOpenLinksInApp_Z;
        public unsafe void ShouldOpenLinksInApp (bool p0)
        {
            if (id_shouldOpenLinksInApp_Z == IntPtr.Zero)
                id_shouldOpenLinksInApp_Z = JNIEnv.GetMethodID (class_ref, "shouldOpenLinksInApp", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The JValue carries the bool as the single Java boolean argument.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_shouldOpenLinksInApp_Z, __args);
        }
    }

}
