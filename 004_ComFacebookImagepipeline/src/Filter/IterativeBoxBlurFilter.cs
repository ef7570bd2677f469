/*
 * Binds an abstract Java blur class to .NET. A static method passes a bitmap, an iteration count
 * and a radius to the Java in-place box blur. The public constructor lets .NET subclasses create a
 * matching Java object. When Java hands back an instance whose .NET type is unknown, the runtime
 * wraps it in the internal invoker, because the abstract type itself cannot be instantiated.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Filter;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Filter {
    [global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/filter/IterativeBoxBlurFilter", DoNotGenerateAcw=true)]
    public abstract partial class IterativeBoxBlurFilter : global::Java.Lang.Object {
        /// <summary>
        /// Cache slot that FindClass fills on the first read of class_ref.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/filter/IterativeBoxBlurFilter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps an existing Java object; subclasses and the invoker pass through it.
        /// </summary>
        protected IterativeBoxBlurFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference,
            transfer)
        {
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IterativeBoxBlurFilter); }
        }

        /// <summary>
        /// No-argument constructor ID, looked up only when this exact type is constructed directly.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='IterativeBoxBlurFilter']/constructor[@name='IterativeBoxBlurFilter' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe IterativeBoxBlurFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when Java made the object first and this peer is being
            // attached, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Because the class is abstract, in practice a subclass always takes this branch:
                // the Java object is created from the subclass's own Java class.
                if (GetType () != typeof (IterativeBoxBlurFilter)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.filter']/class[@name='IterativeBoxBlurFilter']/method[@name='boxBlurBitmapInPlace' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        static IntPtr id_boxBlurBitmapInPlace_Landroid_graphics_Bitmap_II;
        [global::Android.Runtime.RegisterAttribute ("boxBlurBitmapInPlace", "(Landroid/graphics/Bitmap;II)V", "")]
        public static unsafe void BoxBlurBitmapInPlace (global::Android.Graphics.Bitmap? bitmap, int iterations, int radius)
        {
            // The static method ID is looked up once and reused.
            if (id_boxBlurBitmapInPlace_Landroid_graphics_Bitmap_II == IntPtr.Zero)
                id_boxBlurBitmapInPlace_Landroid_graphics_Bitmap_II = JNIEnv.GetStaticMethodID (class_ref, "boxBlurBitmapInPlace", "(Landroid/graphics/Bitmap;II)V");
            // The slots follow the JNI signature order of bitmap, iterations and radius; for
            // example, iterations 3 and radius 5 go into slots 1 and 2.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (bitmap);
            __args [1] = new JValue (iterations);
            __args [2] = new JValue (radius);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_boxBlurBitmapInPlace_Landroid_graphics_Bitmap_II, __args);
        }
    }

    [global::Android.Runtime.Register ("com/facebook/imagepipeline/filter/IterativeBoxBlurFilter", DoNotGenerateAcw=true)]
    internal partial class IterativeBoxBlurFilterInvoker : IterativeBoxBlurFilter {

        /// <summary>
        /// The runtime uses this to wrap a Java instance of the abstract class when no more
        /// specific .NET type applies.
        /// </summary>
        public IterativeBoxBlurFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Matching the invoker type makes inherited member calls take the virtual JNI path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IterativeBoxBlurFilterInvoker); }
        }
    }

}
