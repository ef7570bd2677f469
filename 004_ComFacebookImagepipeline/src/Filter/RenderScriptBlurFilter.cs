/*
 * Binds an abstract Java blur helper to .NET through two static calls and a constructor for .NET
 * subclasses. BlurBitmap forwards a destination bitmap, a source bitmap, a context and a radius to
 * Java in one void call. CanUseRenderScript returns the Java result unchanged. Callers may check
 * it before blurring, but the code does not enforce that. Method IDs are cached in static fields
 * on first use, and the internal invoker wraps Java instances whose .NET type is unknown.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Filter;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Filter {
    [global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/filter/RenderScriptBlurFilter", DoNotGenerateAcw=true)]
    public abstract partial class RenderScriptBlurFilter : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='RenderScriptBlurFilter']/field[@name='BLUR_MAX_RADIUS']"
        [Register ("BLUR_MAX_RADIUS")]
        public const int BlurMaxRadius = (int) 25;

        /// <summary>
        /// Stores the class reference after the first FindClass lookup.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/filter/RenderScriptBlurFilter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps an already existing Java object; subclasses and the invoker pass through it.
        /// </summary>
        protected RenderScriptBlurFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference,
            transfer)
        {
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RenderScriptBlurFilter); }
        }

        /// <summary>
        /// No-argument constructor ID, filled only when this exact type is constructed directly.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='RenderScriptBlurFilter']/constructor[@name='RenderScriptBlurFilter' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe RenderScriptBlurFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java already made the object and this peer is being bound to it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Since the class is abstract, a subclass reaches this branch and gets an object
                // of its own Java class, looked up by type and signature.
                if (GetType () != typeof (RenderScriptBlurFilter)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The cached ID serves only direct construction of this class.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='RenderScriptBlurFilter']/method[@name='blurBitmap' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='int']]"
        static IntPtr id_blurBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_content_Context_I;
        [global::Android.Runtime.RegisterAttribute ("blurBitmap", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/content/Context;I)V", "")]
        public static unsafe void BlurBitmap (global::Android.Graphics.Bitmap? dest, global::Android.Graphics.Bitmap? src, global::Android.Content.Context? context, int radius)
        {
            // Looked up once; zero means not yet resolved.
            if (id_blurBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_content_Context_I == IntPtr.Zero)
                id_blurBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "blurBitmap", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/content/Context;I)V");
            // The slot order must match the signature: destination first, then source, then
            // context, then radius. Swapping the two bitmaps would make Java write into the
            // source. The constant BlurMaxRadius is compiled into callers as 25, and nothing here
            // checks radius against it.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (dest);
            __args [1] = new JValue (src);
            __args [2] = new JValue (context);
            __args [3] = new JValue (radius);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_blurBitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_content_Context_I, __args);
        }

        static IntPtr id_canUseRenderScript;
        [global::Android.Runtime.RegisterAttribute ("canUseRenderScript", "()Z", "")]
        public static unsafe bool CanUseRenderScript ()
        {
            // The static method ID is cached after its first lookup.
            if (id_canUseRenderScript == IntPtr.Zero)
                id_canUseRenderScript = JNIEnv.GetStaticMethodID (class_ref, "canUseRenderScript", "()Z");
            // Returns the Java boolean as is, with no caching of the result, so every call crosses
            // into Java.
            return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canUseRenderScript);
        }

    }

    [global::Android.Runtime.Register ("com/facebook/imagepipeline/filter/RenderScriptBlurFilter", DoNotGenerateAcw=true)]
    internal partial class RenderScriptBlurFilterInvoker : RenderScriptBlurFilter {

        /// <summary>
        /// The runtime builds this to wrap a Java instance of the abstract class whose exact .NET
        /// type is unknown.
        /// </summary>
        public RenderScriptBlurFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Reporting the invoker type makes inherited member calls use the virtual JNI path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RenderScriptBlurFilterInvoker); }
        }
    }

}
