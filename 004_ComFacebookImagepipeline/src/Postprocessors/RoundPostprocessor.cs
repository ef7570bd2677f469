/*
 * Exposes a Java rounded-corner postprocessor to managed code, with a parameterless constructor
 * and one that takes an anti-aliasing flag. Both constructors follow the same steps. They stop if
 * a Java object is already bound to this peer, and create through a managed subclass's own Java
 * type when one is being built. Otherwise they call this class's Java constructor through a method
 * ID cached on first use.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Postprocessors;

/// <summary>
///     A Postprocessor that converts a bitmap to have rounded corners.
/// </summary>
[global::Android.Runtime.Register("com/facebook/imagepipeline/postprocessors/RoundPostprocessor",
    DoNotGenerateAcw=true)]
public class RoundPostprocessor : global::Com.Facebook.Imagepipeline.Request.BasePostprocessor
{


    internal  static IntPtr java_class_handle;
    internal  static IntPtr class_ref {
        get {
            return JNIEnv.FindClass ("com/facebook/imagepipeline/postprocessors/RoundPostprocessor", ref java_class_handle);
        }
    }

    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
        get { return typeof (RoundPostprocessor); }
    }

    protected RoundPostprocessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference,
        transfer)
    {
    }

    private static  IntPtr id_ctor;

    /// <summary>Initializes a new instance of the <see cref="Com.Facebook.Imagepipeline.Postprocessors.RoundPostprocessor" /> class.</summary>
    [Register (".ctor", "()V", "")]
    public RoundPostprocessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Handle is non-zero when a Java object already backs this peer, so no second Java
        // instance is made.
        if (Handle != IntPtr.Zero)
            return;


        const string __id = "()V";
        try {


            // Using GetType() lets a derived managed class run its own Java type's "()V"
            // constructor rather than this class's.
            if (GetType () != typeof (RoundPostprocessor)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), __id),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id);
                return;
            }

            // id_ctor is static, so the lookup runs once for all instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        } finally {
        }
    }

    static IntPtr id_ctor_Z;

    /// <param name="enableAntiAliasing">
    ///     <para>
    ///         <format type="text/html"><![CDATA[<p>if set to <code>true</code> will enable anti aliasing.</p>]]></format>
    ///     </para>
    /// </param>
    [Register (".ctor", "(Z)V", "")]
    public unsafe RoundPostprocessor (bool enableAntiAliasing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;


        const string __id = "(Z)V";
        try {
            // One slot for "(Z)V": passing true stores the boolean in slot 0, which becomes the
            // Java constructor's single argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (enableAntiAliasing);
            if (GetType () != typeof (RoundPostprocessor)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), __id, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            // id_ctor_Z is kept apart from id_ctor because each JNI signature has its own method
            // ID.
            if (id_ctor_Z == IntPtr.Zero)
                id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
        } finally {
        }
    }
}
