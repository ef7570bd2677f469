/*
 * Binds the abstract Java DelegatingAnimatedDrawableBackend to a concrete C# type so a Java
 * instance of it can be wrapped and called. The invoker passes the handle and ownership to its
 * base class. It overrides ForNewBounds to call the Java method through JNI, with a method ID
 * cached once for all instances.
 */
using Android.Runtime;
using Com.Facebook.Imagepipeline.Animated.Base;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Animated.Base {
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/DelegatingAnimatedDrawableBackend", DoNotGenerateAcw=true)]
    internal class DelegatingAnimatedDrawableBackendInvoker : global::Com.Facebook.Imagepipeline.Animated.Base.DelegatingAnimatedDrawableBackend {


        public DelegatingAnimatedDrawableBackendInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        protected override global::System.Type ThresholdType {
            get { return typeof (DelegatingAnimatedDrawableBackendInvoker); }
        }
        /// <summary>
        /// Static, so the first lookup against the base class's class_ref is reused by every
        /// instance.
        /// </summary>
        static IntPtr id_forNewBounds_Landroid_graphics_Rect_;
        [global::Android.Runtime.Register ("forNewBounds", "(Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;", "GetForNewBounds_Landroid_graphics_Rect_Handler")]
        public override unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend? ForNewBounds (global::Android.Graphics.Rect? p0)
        {
            if (id_forNewBounds_Landroid_graphics_Rect_ == IntPtr.Zero)
                id_forNewBounds_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "forNewBounds", "(Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (JNIEnv.CallObjectMethod  (Handle, id_forNewBounds_Landroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef)!;
            // Keeps the managed Rect wrapper reachable until the Java call returns, so it cannot
            // be collected and finalized, releasing its Java reference, while the JValue still
            // points at it.
            GC.KeepAlive (p0);
            return __ret;
        }

    }
}
