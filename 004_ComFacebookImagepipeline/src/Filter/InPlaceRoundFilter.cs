/*
 * Gives .NET one static entry point that forwards a bitmap to the Java in-place rounding method.
 * The method ID is fetched once and cached, the bitmap wrapper goes into a one-slot JNI argument
 * buffer, and the call returns nothing. The class is sealed and has no public constructor, so
 * callers only use the static method.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Filter;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Filter {
    [global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/filter/InPlaceRoundFilter", DoNotGenerateAcw=true)]
    public sealed partial class InPlaceRoundFilter : global::Java.Lang.Object {
        /// <summary>
        /// Filled by FindClass the first time class_ref is read, and reused after that.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/filter/InPlaceRoundFilter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used only to wrap an existing Java object of this class.
        /// </summary>
        internal InPlaceRoundFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference,
            transfer)
        {
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (InPlaceRoundFilter); }
        }

        static IntPtr id_roundBitmapInPlace_Landroid_graphics_Bitmap_;
        [global::Android.Runtime.RegisterAttribute ("roundBitmapInPlace", "(Landroid/graphics/Bitmap;)V", "")]
        public static unsafe void RoundBitmapInPlace (global::Android.Graphics.Bitmap? bitmap) {
            // Zero means the static method ID has not been looked up yet.
            if (id_roundBitmapInPlace_Landroid_graphics_Bitmap_ == IntPtr.Zero)
                id_roundBitmapInPlace_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "roundBitmapInPlace", "(Landroid/graphics/Bitmap;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (bitmap);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_roundBitmapInPlace_Landroid_graphics_Bitmap_, __args);
            // Keeps the bitmap wrapper reachable until the Java call returns, so its handle cannot
            // be released while Java still uses it.
            GC.KeepAlive (bitmap);
        }
    }
}
