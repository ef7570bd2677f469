/*
 * Wraps an abstract Java decoder class so managed code can read its static EOI byte array, call
 * its static options factory and derive from it. Members resolve the Java class through class_ref.
 * JNI field and method IDs are kept in static fields after their first lookup, so later calls skip
 * it. When a managed subclass is constructed, the parameterless constructor creates the Java
 * object from the subclass's own Java type.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Nativecode;

[global::Android.Runtime.Register("com/facebook/imagepipeline/nativecode/DalvikPurgeableDecoder",
    DoNotGenerateAcw=true)]
public abstract class DalvikPurgeableDecoder : global::Java.Lang.Object {
    [Register ("EOI")]
    protected static IList<byte> Eoi {
        get {
            // The field ID is looked up once and then reused, but the field itself is read again
            // on every get. TransferLocalRef hands the local array reference to the returned
            // wrapper.
            if (EOI_jfieldId == IntPtr.Zero)
                EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
            try {
                return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }
    }

    static IntPtr EOI_jfieldId;

    internal static IntPtr java_class_handle;
    internal  static IntPtr class_ref {
        get {
            // FindClass stores the resolved class in java_class_handle and returns it from there
            // on later reads.
            return JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/DalvikPurgeableDecoder", ref java_class_handle);
        }
    }

    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
        get { return typeof (DalvikPurgeableDecoder); }
    }

    protected DalvikPurgeableDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='DalvikPurgeableDecoder']/constructor[@name='DalvikPurgeableDecoder' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    protected DalvikPurgeableDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle means a Java object already backs this peer, so no second Java
        // instance is created.
        if (Handle != IntPtr.Zero)
            return;


        const string __id = "()V";
        try {
            // For a managed subclass the Java instance is created from that subclass's own Java
            // type, matched by the "()V" signature, instead of from this abstract class.
            if (GetType () != typeof (DalvikPurgeableDecoder)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        } finally {
        }
    }

    static IntPtr id_getBitmapFactoryOptions_ILandroid_graphics_Bitmap_Config_;

    /// <param name="sampleSize">The sample size.</param>
    /// <param name="bitmapConfig">The bitmap config.</param>
    /// <summary>Creates the bitmap factory options for the given sample size and bitmap config.</summary>
    /// <returns>the options.</returns>
    [Register ("getBitmapFactoryOptions", "(ILandroid/graphics/Bitmap$Config;)Landroid/graphics/BitmapFactory$Options;", "")]
    public static unsafe global::Android.Graphics.BitmapFactory.Options? GetBitmapFactoryOptions (int sampleSize, global::Android.Graphics.Bitmap.Config bitmapConfig)
    {
        // Argument slots must follow the JNI signature order: slot 0 holds the int sample size and
        // slot 1 the Bitmap.Config object. For example, calling with (2, config) stores 2 in slot
        // 0 and the config in slot 1.
        if (id_getBitmapFactoryOptions_ILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
            id_getBitmapFactoryOptions_ILandroid_graphics_Bitmap_Config_ = JNIEnv.GetStaticMethodID (class_ref, "getBitmapFactoryOptions", "(ILandroid/graphics/Bitmap$Config;)Landroid/graphics/BitmapFactory$Options;");
        try {
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (sampleSize);
            __args [1] = new JValue (bitmapConfig);
            var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getBitmapFactoryOptions_ILandroid_graphics_Bitmap_Config_, __args);
            // TransferLocalRef gives the returned local reference to the managed wrapper.
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (__rm, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }
}
