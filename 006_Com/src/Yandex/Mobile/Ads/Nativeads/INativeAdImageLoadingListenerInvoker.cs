/*
 * Wraps a Java object that implements the image-loading listener interface so that .NET code can
 * call it. The constructor rejects handles of any other Java type. It then pins the object's
 * runtime class as a global reference, which is used for method lookups and released in Dispose.
 * OnFinishLoadingImages resolves the Java method ID once and then calls it.
 * n_OnFinishLoadingImages is the reverse path: it turns a Java call on a peer back into a call on
 * the managed interface.
 */
using System;
using Android.Runtime;
namespace Com.Yandex.Mobile.Ads.Nativeads {

    [global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener", DoNotGenerateAcw=true)]
    internal class INativeAdImageLoadingListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mobile.Ads.Nativeads.INativeAdImageLoadingListener {

        /// <summary>
        /// Looked up once, when the type is initialized. Validate checks every incoming handle
        /// against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeAdImageLoadingListener");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INativeAdImageLoadingListenerInvoker); }
        }

        public static INativeAdImageLoadingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INativeAdImageLoadingListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so a handle of the wrong type throws
        /// before any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mobile.ads.nativeads.NativeAdImageLoadingListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after the delete means a second Dispose skips the delete. The base
            // object is disposed last.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public INativeAdImageLoadingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global reference so it
            // survives beyond the current JNI frame, and the local reference is freed straight
            // away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onFinishLoadingImages;
        static Delegate GetOnFinishLoadingImagesHandler ()
        {
            // The delegate is built on first request and cached in a static field, so every later
            // request reuses the same instance.
            if (cb_onFinishLoadingImages == null)
                cb_onFinishLoadingImages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishLoadingImages);
            return cb_onFinishLoadingImages;
        }

        static void n_OnFinishLoadingImages (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller still owns native__this.
            var __this = global::Java.Lang.Object.GetObject<INativeAdImageLoadingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnFinishLoadingImages ();
        }

        IntPtr id_onFinishLoadingImages;
        public void OnFinishLoadingImages ()
        {
            // The method ID is resolved against class_ref on the first call and reused after that.
            if (id_onFinishLoadingImages == IntPtr.Zero)
                id_onFinishLoadingImages = JNIEnv.GetMethodID (class_ref, "onFinishLoadingImages", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onFinishLoadingImages);
        }
    }

}
