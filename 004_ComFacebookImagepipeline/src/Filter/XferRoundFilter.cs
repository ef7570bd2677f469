/*
 * Binds a sealed Java rounding helper as two static .NET calls. CanUseXferRoundFilter returns a
 * Java boolean that callers may check before calling XferRoundBitmap, but the code does not
 * enforce that. XferRoundBitmap passes an output bitmap, a source bitmap and an anti-aliasing flag
 * in one void call. Both method IDs are looked up lazily and cached in static fields.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Filter;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Filter {
    [global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/filter/XferRoundFilter", DoNotGenerateAcw=true)]
    public sealed partial class XferRoundFilter : global::Java.Lang.Object {
        /// <summary>
        /// Holds the class reference once class_ref has looked it up.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/filter/XferRoundFilter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Internal, so only the runtime wraps existing Java objects; .NET code uses the static
        /// members.
        /// </summary>
        internal XferRoundFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference,
            transfer)
        {
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (XferRoundFilter); }
        }

        /// <summary>
        /// Zero until the first call resolves the ID.
        /// </summary>
        static IntPtr id_canUseXferRoundFilter;
        [global::Android.Runtime.RegisterAttribute ("canUseXferRoundFilter", "()Z", "")]
        public static unsafe bool CanUseXferRoundFilter ()
        {
            if (id_canUseXferRoundFilter == IntPtr.Zero)
                id_canUseXferRoundFilter = JNIEnv.GetStaticMethodID (class_ref, "canUseXferRoundFilter", "()Z");
            // Every call crosses into Java; the result is not cached here.
            return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canUseXferRoundFilter);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='XferRoundFilter']/method[@name='xferRoundBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='boolean']]"
        static IntPtr id_xferRoundBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Z;
        [global::Android.Runtime.RegisterAttribute ("xferRoundBitmap", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Z)V", "")]
        public static unsafe void XferRoundBitmap (global::Android.Graphics.Bitmap? output, global::Android.Graphics.Bitmap? source, bool enableAntiAliasing)
        {
            // The method ID is resolved on the first call and reused.
            if (id_xferRoundBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Z == IntPtr.Zero)
                id_xferRoundBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Z = JNIEnv.GetStaticMethodID (class_ref, "xferRoundBitmap", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Z)V");
            // Slot order must match the signature: output, then source, then the flag. Swapping
            // the bitmaps would write into the source.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (output);
            __args [1] = new JValue (source);
            __args [2] = new JValue (enableAntiAliasing);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_xferRoundBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Z, __args);
            // Both bitmap wrappers stay reachable until Java returns, so neither handle can be
            // freed during the call.
            GC.KeepAlive (output);
            GC.KeepAlive (source);
        }
    }
}
