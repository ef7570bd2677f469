/*
 * Binds Java's ResourceReleaser callback, which is invoked when a resource is no longer needed, to
 * a managed interface in both directions. The invoker wraps a Java releaser so managed code can
 * call Release on it. The static native callback lets Java call Release on a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References;

/**
 * Callback for when a resource is no longer needed.
 */
[Register("com/facebook/common/references/ResourceReleaser", "", "Com.Facebook.Common.References.IResourceReleaserInvoker")]
public interface IResourceReleaser : IJavaObject, IDisposable
{
    /**
     * Callback for when a resource is no longer needed.
     * The value being released is possibly null.
     */
    [Register("release", "(Ljava/lang/Object;)V", "GetRelease_Ljava_lang_Object_Handler:Com.Facebook.Common.References.IResourceReleaserInvoker, Fresco.Core")]
    void Release(Java.Lang.Object p0);
}

[Register("com/facebook/common/references/ResourceReleaser", DoNotGenerateAcw = true)]
internal class IResourceReleaserInvoker : Java.Lang.Object, IResourceReleaser, IJavaObject, IDisposable
{
    /// <summary>
    /// Loaded once per type and used only to check handle types in Validate.
    /// </summary>
    private static IntPtr java_class_ref = JNIEnv.FindClass("com/facebook/common/references/ResourceReleaser");
    private static Delegate cb_release_Ljava_lang_Object_;

    private IntPtr class_ref;
    private IntPtr id_release_Ljava_lang_Object_;

    protected override IntPtr ThresholdClass
    {
        get { return class_ref; }
    }

    protected override Type ThresholdType
    {
        get { return typeof(IResourceReleaserInvoker); }
    }

    public static IResourceReleaser GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<IResourceReleaser>(handle, transfer);
    }

    /// <summary>
    /// Rejects any handle that is not a ResourceReleaser before the base constructor takes
    /// ownership of it.
    /// </summary>
    private static IntPtr Validate(IntPtr handle)
    {
        if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        {
            throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance(handle), "com.facebook.common.references.ResourceReleaser"));
        }
        return handle;
    }

    protected override void Dispose(bool disposing)
    {
        if (class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef(class_ref);
        class_ref = IntPtr.Zero;
        base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps a global reference to the object's own class, because local references become invalid
    /// once the JNI frame ends.
    /// </summary>
    public IResourceReleaserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
        IntPtr localClass = JNIEnv.GetObjectClass(Handle);
        class_ref = JNIEnv.NewGlobalRef(localClass);
        JNIEnv.DeleteLocalRef(localClass);
    }

    private static Delegate GetRelease_Ljava_lang_Object_Handler()
    {
        if (cb_release_Ljava_lang_Object_ == null)
            cb_release_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Release_Ljava_lang_Object_));
        return cb_release_Ljava_lang_Object_;
    }

    /// <summary>
    /// Java calls this callback with borrowed handles. The value is wrapped without taking
    /// ownership and can be null.
    /// </summary>
    private static void n_Release_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        IResourceReleaser releaser = Java.Lang.Object.GetObject<IResourceReleaser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
        releaser.Release(value);
    }

    public unsafe void Release(Java.Lang.Object p0)
    {
        if (id_release_Ljava_lang_Object_ == IntPtr.Zero)
            id_release_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "release", "(Ljava/lang/Object;)V");
        // Creates a temporary local reference for the value. It is deleted right after the Java
        // call returns.
        IntPtr nativeValue = JNIEnv.ToLocalJniHandle(p0);
        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(nativeValue);
        JNIEnv.CallVoidMethod(Handle, id_release_Ljava_lang_Object_, args);
        JNIEnv.DeleteLocalRef(nativeValue);
    }
}
