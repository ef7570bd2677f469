/*
 * Wraps a Java object that implements the rating interface, using the same
 * validate-then-cache-class pattern. The constructor checks the handle and keeps a global class
 * reference until Dispose. Rating and SetRating look up their method IDs on first use. The n_
 * callbacks carry Java calls back onto a managed IRating.
 */
using System;
using Android.Runtime;
namespace Com.Yandex.Mobile.Ads.Nativeads {

    [global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/Rating", DoNotGenerateAcw=true)]
    internal class IRatingInvoker : global::Java.Lang.Object, global::Com.Yandex.Mobile.Ads.Nativeads.IRating {

        /// <summary>
        /// Looked up once for the type. Validate uses it to reject handles that do not implement
        /// the rating interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/Rating");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRatingInvoker); }
        }

        public static IRating GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRating> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A handle of any other Java type throws InvalidCastException that names its real
            // class. The check runs before the base constructor takes the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mobile.ads.nativeads.Rating"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global class reference is deleted once and then zeroed, so repeated Dispose
            // calls skip the delete. base.Dispose runs after that.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRatingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global reference, because the cached
            // method IDs depend on it across calls. The local reference is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getRating;
        static Delegate GetGetRatingHandler ()
        {
            // The delegate is created on first request and cached in a static field for reuse.
            if (cb_getRating == null)
                cb_getRating = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRating);
            return cb_getRating;
        }

        static float n_GetRating (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IRating> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The primitive float goes straight back to Java with no handle conversion.
            return __this.Rating;
        }

        IntPtr id_getRating;
        public float Rating {
            get {
                if (id_getRating == IntPtr.Zero)
                    id_getRating = JNIEnv.GetMethodID (class_ref, "getRating", "()F");
                // "()F" returns a primitive float, so there is no reference to take over or
                // release, unlike the object-returning getters.
                return JNIEnv.CallFloatMethod (Handle, id_getRating);
            }
        }

        static Delegate cb_setRating_Ljava_lang_Float_;
        static Delegate GetSetRating_Ljava_lang_Float_Handler ()
        {
            if (cb_setRating_Ljava_lang_Float_ == null)
                cb_setRating_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRating_Ljava_lang_Float_);
            return cb_setRating_Ljava_lang_Float_;
        }

        static void n_SetRating_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IRating> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument arrives as a handle to a boxed java.lang.Float, not a primitive, and is
            // wrapped without taking ownership.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRating (p0);
        }

        IntPtr id_setRating_Ljava_lang_Float_;
        /// <summary>
        /// Takes a Java.Lang.Float object rather than a float. The "(Ljava/lang/Float;)V" signature
        /// must match the Java setter for GetMethodID to succeed.
        /// </summary>
        public unsafe void SetRating (global::Java.Lang.Float p0)
        {
            if (id_setRating_Ljava_lang_Float_ == IntPtr.Zero)
                id_setRating_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setRating", "(Ljava/lang/Float;)V");
            JValue* __args = stackalloc JValue [1];
            // The JValue holds the boxed Float's handle as the single call argument.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setRating_Ljava_lang_Float_, __args);
        }
    }

}
