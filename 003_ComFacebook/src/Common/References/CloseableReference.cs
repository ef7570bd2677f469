/*
 * Wraps the Java CloseableReference class from .NET so managed code can create, clone, query and
 * close shared references to Java objects. Each member lazily looks up its JNI method ID once and
 * caches it in a static field, then passes arguments through a stack-allocated JValue array and
 * wraps the returned handle. Static `Of` overloads build a reference around a Java object,
 * optionally with a resource releaser and a leak handler, and the nested invoker lets a Java-side
 * LeakHandler be called from managed code. References are expected to be cloned before the
 * original is closed.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.References;

/**
 * Reference to an object that can be closed. When all the references are closed
 * the underlying object is released as well.
 */
[Register("com/facebook/common/references/CloseableReference", DoNotGenerateAcw = true)]
[JavaTypeParameters(new string[] { "T" })]
public sealed class CloseableReference : Java.Lang.Object, Java.IO.ICloseable, IJavaObject, IDisposable, IJavaPeerable, Java.Lang.ICloneable
{
    // Cached JNI handle for the Java class, filled in by JNIEnv.FindClass on the first read of
    // class_ref and reused after that.
    internal static IntPtr java_class_handle;
    // Each static field below holds one JNI method ID for one Java overload. Each starts at
    // IntPtr.Zero and is set the first time its member runs, so the lookup happens once and every
    // instance shares the result.
    private static IntPtr id_isValid;
    private static IntPtr id_getUnderlyingReferenceTestOnly;
    private static IntPtr id_getValueHash;
    private static IntPtr id_clone;
    private static IntPtr id_cloneOrNull;
    private static IntPtr id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_;
    private static IntPtr id_cloneOrNull_Ljava_util_Collection_;
    private static IntPtr id_close;
    private static IntPtr id_closeSafely_Lcom_facebook_common_references_CloseableReference_;
    private static IntPtr id_closeSafely_Ljava_lang_Iterable_;
    private static IntPtr id_get;
    private static IntPtr id_isValid_Lcom_facebook_common_references_CloseableReference_;
    private static IntPtr id_of_Ljava_lang_Object_;
    private static IntPtr id_of_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_LeakHandler_;
    private static IntPtr id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_;
    private static IntPtr id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_common_references_CloseableReference_LeakHandler_;

    // Every method ID lookup and every static call goes through this property, so the class is
    // resolved once and the stored handle is reused.
    internal static IntPtr class_ref
    {
        get { return JNIEnv.FindClass("com/facebook/common/references/CloseableReference", ref java_class_handle); }
    }

    // Tells the Java.Lang.Object base which Java class and which managed type this wrapper binds.
    protected override IntPtr ThresholdClass
    {
        get { return class_ref; }
    }

    protected override Type ThresholdType
    {
        get { return typeof(CloseableReference); }
    }

    // Wraps an existing Java object handle. `transfer` decides whether the wrapper takes ownership
    // of the incoming reference or leaves it to the caller.
    internal CloseableReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /**
     * Checks if the closeable reference points to an object that can be closed.
     */
    public bool IsValid
    {
        [Register("isValid", "()Z", "")]
        get
        {
            // IntPtr.Zero means the ID has not been looked up yet. After the first call the stored
            // ID is reused.
            if (id_isValid == IntPtr.Zero)
                id_isValid = JNIEnv.GetMethodID(class_ref, "isValid", "()Z");
            // Invokes the Java instance method on the object behind this wrapper's Handle and
            // returns its boolean unchanged.
            return JNIEnv.CallBooleanMethod(Handle, id_isValid);
        }
    }

    /**
     * The underlying reference counter object, used for testing only.
     */
    public SharedReference UnderlyingReferenceTestOnly
    {
        [Register("getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;", "")]
        get
        {
            if (id_getUnderlyingReferenceTestOnly == IntPtr.Zero)
                id_getUnderlyingReferenceTestOnly = JNIEnv.GetMethodID(class_ref, "getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;");
            // TransferLocalRef hands the returned local reference to the new wrapper, which then
            // owns it, so no separate DeleteLocalRef is needed here.
            return Java.Lang.Object.GetObject<SharedReference>(JNIEnv.CallObjectMethod(Handle, id_getUnderlyingReferenceTestOnly), JniHandleOwnership.TransferLocalRef);
        }
    }

    public int ValueHash
    {
        [Register("getValueHash", "()I", "")]
        get
        {
            if (id_getValueHash == IntPtr.Zero)
                id_getValueHash = JNIEnv.GetMethodID(class_ref, "getValueHash", "()I");
            return JNIEnv.CallIntMethod(Handle, id_getValueHash);
        }
    }

    /**
     * Returns a new closeable reference that shares the same underlying reference.
     * Please call Clone() BEFORE Close() on this current existing reference.
     */
    [Register("clone", "()Lcom/facebook/common/references/CloseableReference;", "")]
    public CloseableReference Clone()
    {
        // The clone is made on the Java side and shares the same underlying reference, so the
        // original and the clone can each be closed on their own.
        if (id_clone == IntPtr.Zero)
            id_clone = JNIEnv.GetMethodID(class_ref, "clone", "()Lcom/facebook/common/references/CloseableReference;");
        return Java.Lang.Object.GetObject<CloseableReference>(JNIEnv.CallObjectMethod(Handle, id_clone), JniHandleOwnership.TransferLocalRef);
    }

    /**
     * Null-safe version of clone
     */
    [Register("cloneOrNull", "()Lcom/facebook/common/references/CloseableReference;", "")]
    public CloseableReference CloneOrNull()
    {
        if (id_cloneOrNull == IntPtr.Zero)
            id_cloneOrNull = JNIEnv.GetMethodID(class_ref, "cloneOrNull", "()Lcom/facebook/common/references/CloseableReference;");
        // If the Java method returns null, GetObject gives back null instead of a wrapper.
        return Java.Lang.Object.GetObject<CloseableReference>(JNIEnv.CallObjectMethod(Handle, id_cloneOrNull), JniHandleOwnership.TransferLocalRef);
    }

    /**
     * Null-safe static constructor cloneOrNull.
     */
    [Register("cloneOrNull", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;", "")]
    [JavaTypeParameters(new string[] { "T" })]
    public static unsafe CloseableReference CloneOrNull(CloseableReference @ref)
    {
        if (id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
            id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetStaticMethodID(class_ref, "cloneOrNull", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
        // Builds a one-slot argument array on the stack. A JValue made from a managed wrapper
        // carries that wrapper's Java handle.
        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(@ref);
        CloseableReference result = Java.Lang.Object.GetObject<CloseableReference>(
            JNIEnv.CallStaticObjectMethod(class_ref, id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_, args),
            JniHandleOwnership.TransferLocalRef);
        // Keeps the managed wrapper reachable until the JNI call has returned, so its Java peer
        // cannot be released while Java is still using the handle.
        GC.KeepAlive(@ref);
        return result;
    }

    /**
     * Clones the list of the closeable references, returning a new list of references.
     * If the incoming list is null, so will the returned list be.
     */
    [Register("cloneOrNull", "(Ljava/util/Collection;)Ljava/util/List;", "")]
    [JavaTypeParameters(new string[] { "T" })]
    public static unsafe IList CloneOrNull(ICollection refs)
    {
        if (id_cloneOrNull_Ljava_util_Collection_ == IntPtr.Zero)
            id_cloneOrNull_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID(class_ref, "cloneOrNull", "(Ljava/util/Collection;)Ljava/util/List;");
        // Converts the managed collection into a Java collection and gives back a local reference
        // that this method owns.
        IntPtr nativeRefs = JavaCollection.ToLocalJniHandle(refs);
        IList result;
        try
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeRefs);
            // Wraps the java.util.List returned by Java as a managed IList and takes ownership of
            // its local reference.
            result = JavaList.FromJniHandle(
                JNIEnv.CallStaticObjectMethod(class_ref, id_cloneOrNull_Ljava_util_Collection_, args),
                JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Runs even if the Java call throws, so the temporary local reference for the
            // collection is always freed.
            JNIEnv.DeleteLocalRef(nativeRefs);
        }
        GC.KeepAlive(refs);
        return result;
    }

    [Register("close", "()V", "")]
    public void Close()
    {
        if (id_close == IntPtr.Zero)
            id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
        // Closes only this reference. The comment on the class says the underlying object is
        // released once every reference to it has been closed.
        JNIEnv.CallVoidMethod(Handle, id_close);
    }

    /**
     * Closes the reference if it is not null.
     */
    [Register("closeSafely", "(Lcom/facebook/common/references/CloseableReference;)V", "")]
    public static unsafe void CloseSafely(CloseableReference @ref)
    {
        if (id_closeSafely_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
            id_closeSafely_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetStaticMethodID(class_ref, "closeSafely", "(Lcom/facebook/common/references/CloseableReference;)V");
        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(@ref);
        // Passes the reference, which may be null, straight to the static Java method. The null
        // check happens there, not in managed code.
        JNIEnv.CallStaticVoidMethod(class_ref, id_closeSafely_Lcom_facebook_common_references_CloseableReference_, args);
        GC.KeepAlive(@ref);
    }

    /**
     * Checks the references in the iterable and closes their references if they are not null.
     */
    [Register("closeSafely", "(Ljava/lang/Iterable;)V", "")]
    public static unsafe void CloseSafely(Java.Lang.IIterable references)
    {
        if (id_closeSafely_Ljava_lang_Iterable_ == IntPtr.Zero)
            id_closeSafely_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID(class_ref, "closeSafely", "(Ljava/lang/Iterable;)V");
        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(references);
        // Java walks the iterable and closes each non-null entry. Managed code does not touch the
        // elements.
        JNIEnv.CallStaticVoidMethod(class_ref, id_closeSafely_Ljava_lang_Iterable_, args);
        GC.KeepAlive(references);
    }

    [Register("get", "()Ljava/lang/Object;", "")]
    public Java.Lang.Object Get()
    {
        if (id_get == IntPtr.Zero)
            id_get = JNIEnv.GetMethodID(class_ref, "get", "()Ljava/lang/Object;");
        // Returns the value as a plain Java.Lang.Object, because Java generics do not reach this
        // wrapper. Callers have to cast the result to the type they expect.
        return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_get), JniHandleOwnership.TransferLocalRef);
    }

    /**
     * Null-safe check for isValid()
     */
    [Register("isValid", "(Lcom/facebook/common/references/CloseableReference;)Z", "")]
    public static unsafe bool InvokeIsValid(CloseableReference @ref)
    {
        if (id_isValid_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
            id_isValid_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetStaticMethodID(class_ref, "isValid", "(Lcom/facebook/common/references/CloseableReference;)Z");
        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(@ref);
        // The static Java overload is used here so that a null `@ref` can be checked without
        // calling a member on a null wrapper.
        bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_isValid_Lcom_facebook_common_references_CloseableReference_, args);
        GC.KeepAlive(@ref);
        return result;
    }

    /**
     * Creates a CloseableReference.
     */
    [Register("of", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "")]
    [JavaTypeParameters(new string[] { "T extends java.io.Closeable" })]
    public static unsafe CloseableReference Of(Java.Lang.Object t)
    {
        if (id_of_Ljava_lang_Object_ == IntPtr.Zero)
            id_of_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
        // Creates a local JNI reference for `t` that this method owns. If Java needs to keep the
        // object, it holds its own reference to it.
        IntPtr nativeT = JNIEnv.ToLocalJniHandle(t);
        CloseableReference result;
        try
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeT);
            result = Java.Lang.Object.GetObject<CloseableReference>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_, args),
                JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Frees the temporary local reference whether or not the Java call succeeds.
            JNIEnv.DeleteLocalRef(nativeT);
        }
        // Keeps `t` reachable until after the call, so its Java peer stays alive while Java is
        // using it.
        GC.KeepAlive(t);
        return result;
    }

    /**
     * Same as Of() except that you can specify a LeakHandler that will be called when closing an
     * instance if the resource has not been released already.
     */
    [Register("of", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference$LeakHandler;)Lcom/facebook/common/references/CloseableReference;", "")]
    [JavaTypeParameters(new string[] { "T extends java.io.Closeable" })]
    public static unsafe CloseableReference Of(Java.Lang.Object t, CloseableReference.ILeakHandler leakHandler)
    {
        if (id_of_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_LeakHandler_ == IntPtr.Zero)
            id_of_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_LeakHandler_ = JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference$LeakHandler;)Lcom/facebook/common/references/CloseableReference;");
        IntPtr nativeT = JNIEnv.ToLocalJniHandle(t);
        CloseableReference result;
        try
        {
            // The order of the arguments must match the JNI signature: first the object, then the
            // leak handler.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nativeT);
            args[1] = new JValue(leakHandler);
            result = Java.Lang.Object.GetObject<CloseableReference>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_LeakHandler_, args),
                JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeT);
        }
        GC.KeepAlive(t);
        // The leak handler can be stored on the Java side for later use, so its managed wrapper
        // has to stay reachable through the call as well.
        GC.KeepAlive(leakHandler);
        return result;
    }

    /**
     * Creates a CloseableReference.
     *
     * <p> After calling this, client should no longer refer to "t".
     */
    [Register("of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;)Lcom/facebook/common/references/CloseableReference;", "")]
    [JavaTypeParameters(new string[] { "T" })]
    public static unsafe CloseableReference Of(Java.Lang.Object t, IResourceReleaser resourceReleaser)
    {
        if (id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_ == IntPtr.Zero)
            id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_ = JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;)Lcom/facebook/common/references/CloseableReference;");
        IntPtr nativeT = JNIEnv.ToLocalJniHandle(t);
        CloseableReference result;
        try
        {
            // The arguments go in signature order: the value first, then the releaser that will
            // free it.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nativeT);
            args[1] = new JValue(resourceReleaser);
            result = Java.Lang.Object.GetObject<CloseableReference>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_, args),
                JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeT);
        }
        GC.KeepAlive(t);
        GC.KeepAlive(resourceReleaser);
        return result;
    }

    /**
     * Creates a CloseableReference.
     *
     * <p> After calling this, client should no longer refer to "t".
     */
    [Register("of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/common/references/CloseableReference$LeakHandler;)Lcom/facebook/common/references/CloseableReference;", "")]
    [JavaTypeParameters(new string[] { "T" })]
    public static unsafe CloseableReference Of(Java.Lang.Object t, IResourceReleaser resourceReleaser, CloseableReference.ILeakHandler leakHandler)
    {
        if (id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_common_references_CloseableReference_LeakHandler_ == IntPtr.Zero)
            id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_common_references_CloseableReference_LeakHandler_ = JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/common/references/CloseableReference$LeakHandler;)Lcom/facebook/common/references/CloseableReference;");
        IntPtr nativeT = JNIEnv.ToLocalJniHandle(t);
        CloseableReference result;
        try
        {
            // All three arguments must follow the JNI signature order exactly: the value, then the
            // releaser, then the leak handler. If they are swapped, Java receives objects of the
            // wrong type.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(nativeT);
            args[1] = new JValue(resourceReleaser);
            args[2] = new JValue(leakHandler);
            result = Java.Lang.Object.GetObject<CloseableReference>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_common_references_CloseableReference_LeakHandler_, args),
                JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeT);
        }
        GC.KeepAlive(t);
        GC.KeepAlive(resourceReleaser);
        GC.KeepAlive(leakHandler);
        return result;
    }

    // Lets a Java object that implements LeakHandler be used through the managed ILeakHandler
    // interface. It also provides the native callback that Java uses to reach managed
    // implementations.
    [Register("com/facebook/common/references/CloseableReference$LeakHandler", DoNotGenerateAcw = true)]
    internal class ILeakHandlerInvoker : Java.Lang.Object, CloseableReference.ILeakHandler, IJavaObject, IDisposable
    {
        /// <summary>
        /// Resolved once when the type is initialized. It is used only by Validate to check the
        /// type of incoming handles.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/facebook/common/references/CloseableReference$LeakHandler");
        /// <summary>
        /// Holds the marshalling delegate after it is first created, so the same delegate is reused
        /// and stays reachable while Java may call it.
        /// </summary>
        private static Delegate cb_reportLeak_Lcom_facebook_common_references_SharedReference_;

        /// <summary>
        /// A global reference to the runtime class of the wrapped object, so method IDs are
        /// resolved against the actual implementing class.
        /// </summary>
        private IntPtr class_ref;
        private IntPtr id_reportLeak_Lcom_facebook_common_references_SharedReference_;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(CloseableReference.ILeakHandlerInvoker); }
        }

        public static CloseableReference.ILeakHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<CloseableReference.ILeakHandler>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. A handle that is not a LeakHandler
        /// fails with InvalidCastException, and the message names the actual Java class.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.facebook.common.references.CloseableReference.LeakHandler"));
            }
            return handle;
        }

        /// <summary>
        /// Frees this wrapper's global class reference once and then zeroes the field, so a second
        /// Dispose does not delete it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns the local class reference into a global one so it stays valid after this JNI frame
        /// ends, then deletes the local reference at once.
        /// </summary>
        public ILeakHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Returns the callback that Java's reportLeak is bound to, creating it on the first
        /// request.
        /// </summary>
        private static Delegate GetReportLeak_Lcom_facebook_common_references_SharedReference_Handler()
        {
            if (cb_reportLeak_Lcom_facebook_common_references_SharedReference_ == null)
                cb_reportLeak_Lcom_facebook_common_references_SharedReference_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReportLeak_Lcom_facebook_common_references_SharedReference_));
            return cb_reportLeak_Lcom_facebook_common_references_SharedReference_;
        }

        /// <summary>
        /// Called from Java. The handles are only borrowed for the duration of the call, so
        /// DoNotTransfer is used, and the call is forwarded to the managed handler.
        /// </summary>
        private static void n_ReportLeak_Lcom_facebook_common_references_SharedReference_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CloseableReference.ILeakHandler handler = Java.Lang.Object.GetObject<CloseableReference.ILeakHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SharedReference reference = Java.Lang.Object.GetObject<SharedReference>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.ReportLeak(reference);
        }

        /// <summary>
        /// Calls reportLeak on the wrapped Java object. The method ID is cached per instance
        /// because class_ref is per instance.
        /// </summary>
        public unsafe void ReportLeak(SharedReference p0)
        {
            if (id_reportLeak_Lcom_facebook_common_references_SharedReference_ == IntPtr.Zero)
                id_reportLeak_Lcom_facebook_common_references_SharedReference_ = JNIEnv.GetMethodID(class_ref, "reportLeak", "(Lcom/facebook/common/references/SharedReference;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_reportLeak_Lcom_facebook_common_references_SharedReference_, args);
        }
    }

    /**
     * A callback for leaks in closeable reference.
     */
    [Register("com/facebook/common/references/CloseableReference$LeakHandler", "", "Com.Facebook.Common.References.CloseableReference/ILeakHandlerInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface ILeakHandler : IJavaObject, IDisposable
    {
        /**
         * Called when a leak is detected in a shared reference.
         */
        [Register("reportLeak", "(Lcom/facebook/common/references/SharedReference;)V", "GetReportLeak_Lcom_facebook_common_references_SharedReference_Handler:Com.Facebook.Common.References.CloseableReference/ILeakHandlerInvoker, Fresco.Core")]
        void ReportLeak(SharedReference p0);
    }
}
