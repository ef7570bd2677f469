/*
 * Gives C# a view of a Java animated-drawable backend and passes calls across JNI in both
 * directions. IAnimatedDrawableBackend lists the frame, timing, size, rendering, cache and
 * rebounding members. IAnimatedDrawableBackendInvoker wraps a Java object handle that implements
 * the interface. Each C# call looks up its Java method ID on first use, stores it in a
 * per-instance field and invokes it on Handle, with any arguments packed into a stack JValue
 * array. The static n_ methods, turned into delegates by the Get...Handler methods, resolve the
 * managed implementation for a Java this pointer and forward to the matching member. The
 * constructor must set class_ref before any member lookup, and Dispose releases it.
 */
using Android.Runtime;
using Com.Facebook.Common.References;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Facebook.Imagepipeline.Animated.Base {

    /// <summary>
    /// Ties the interface to the Java type named in the string; DoNotGenerateAcw=true means no
    /// Android callable wrapper is built for it, so it only describes an existing Java type.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableBackend", DoNotGenerateAcw=true)]
    public interface IAnimatedDrawableBackend : global::Java.Lang.IObject {
        /// <summary>
        /// FrameCount through DurationMs are plain ints read through Java getters that take no
        /// arguments.
        /// </summary>
        int FrameCount { get; }
        int LoopCount { get; }
        int Width { get; }
        int Height { get; }
        int RenderedWidth { get; }
        int RenderedHeight { get; }
        int DurationMs { get; }
        /// <summary>
        /// These three take one int and return one int, and the invoker forwards both to Java with
        /// no conversion or range check.
        /// </summary>
        int GetDurationMsForFrame (int p0);
        int GetTimestampMsForFrame (int p0);
        int GetFrameForTimestampMs (int p0);
        /// <summary>
        /// Object-returning members; the invoker hands back managed wrappers, which may be null as
        /// the annotations allow.
        /// </summary>
        AnimatedDrawableFrameInfo? GetFrameInfo (int p0);
        CloseableReference? GetPreDecodedFrame (int p0);
        bool HasPreDecodedFrame (int p0);
        void RenderFrame (int p0, global::Android.Graphics.Canvas? p1);
        int FrameForPreview { get; }
        AnimatedImageResult? AnimatedImageResult { get; }
        void DropCaches ();
        int MemoryUsage { get; }
        /// <summary>
        /// Returns an IAnimatedDrawableBackend, which the invoker wraps from whatever object the
        /// Java method returns.
        /// </summary>
        IAnimatedDrawableBackend? ForNewBounds (global::Android.Graphics.Rect? p0);
    }

    /// <summary>
    /// Wraps a Java object handle that implements the interface; its only state is the class
    /// reference and the lazily filled method IDs, and it keeps no values fetched from Java.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedDrawableBackend", DoNotGenerateAcw=true)]
    internal class IAnimatedDrawableBackendInvoker : global::Java.Lang.Object, IAnimatedDrawableBackend {

        /// <summary>
        /// Looked up once, by the fixed Java name, when the type is first initialized; Validate
        /// checks every incoming handle against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/base/AnimatedDrawableBackend");
        /// <summary>
        /// Global reference to the runtime class of this particular Java object, which may be any
        /// class implementing the interface; all method IDs are resolved against it, so it must be
        /// set before any member is used.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Reports class_ref and the invoker type to the Java.Lang.Object base as the class and
        /// type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IAnimatedDrawableBackendInvoker); }
        }

        /// <summary>
        /// Hides the inherited static GetObject so the result is typed as the interface; transfer
        /// decides whether the wrapper takes over the handle's reference.
        /// </summary>
        public static new IAnimatedDrawableBackend? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAnimatedDrawableBackend> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base initializer. An object whose Java class does not
        /// implement the interface throws InvalidCastException, naming its actual Java class,
        /// before any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.base.AnimatedDrawableBackend"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes it, so a second Dispose skips the
        /// deletion, then lets the base release the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The base constructor has already stored the validated handle, so Handle can be used here
        /// to fetch the object's class.
        /// </summary>
        public IAnimatedDrawableBackendInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // A local reference from GetObjectClass is valid only in the current JNI frame, so it
            // is promoted to a global one that lasts until Dispose.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is freed at once so it does not keep a slot in the JNI local
            // reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Created on first request and kept in a static field, so one delegate serves the whole
        /// process and stays reachable while native code may call through it.
        /// </summary>
        static Delegate? cb_getAnimatedImageResult;
#pragma warning disable 0169
        static Delegate GetGetAnimatedImageResultHandler ()
        {
            // CreateDelegate wraps n_GetAnimatedImageResult; the cast requires that method to
            // match the delegate's shape of two IntPtr parameters and an IntPtr result.
            if (cb_getAnimatedImageResult == null)
                cb_getAnimatedImageResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnimatedImageResult);
            return cb_getAnimatedImageResult;
        }

        /// <summary>
        /// Resolves the managed implementation for the Java this pointer without taking over its
        /// reference, reads the property and returns the result to the Java caller as a new local
        /// JNI handle.
        /// </summary>
        static IntPtr n_GetAnimatedImageResult (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnimatedImageResult);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
        /// yet, so the first read pays for GetMethodID and later reads reuse the ID.
        /// </summary>
        IntPtr id_getAnimatedImageResult;
        public AnimatedImageResult? AnimatedImageResult {
            get {
                if (id_getAnimatedImageResult == IntPtr.Zero)
                    id_getAnimatedImageResult = JNIEnv.GetMethodID (class_ref, "getAnimatedImageResult", "()Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;");
                // CallObjectMethod returns a local reference; TransferLocalRef lets the returned
                // wrapper take ownership of it and release it.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (JNIEnv.CallObjectMethod (Handle, id_getAnimatedImageResult), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getDurationMs;
#pragma warning disable 0169
        /// <summary>
        /// Each Get...Handler follows the same steps: build the delegate once, store it in its cb_
        /// field and return the stored delegate on later calls.
        /// </summary>
        static Delegate GetGetDurationMsHandler ()
        {
            if (cb_getDurationMs == null)
                cb_getDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDurationMs);
            return cb_getDurationMs;
        }

        /// <summary>
        /// Primitive results cross JNI as plain values, so unlike object results they need no
        /// handle conversion.
        /// </summary>
        static int n_GetDurationMs (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DurationMs;
        }
#pragma warning restore 0169

        IntPtr id_getDurationMs;
        public int DurationMs {
            get {
                if (id_getDurationMs == IntPtr.Zero)
                    id_getDurationMs = JNIEnv.GetMethodID (class_ref, "getDurationMs", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getDurationMs);
            }
        }

        static Delegate? cb_getFrameCount;
#pragma warning disable 0169
        static Delegate GetGetFrameCountHandler ()
        {
            if (cb_getFrameCount == null)
                cb_getFrameCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameCount);
            return cb_getFrameCount;
        }

        static int n_GetFrameCount (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FrameCount;
        }
#pragma warning restore 0169

        IntPtr id_getFrameCount;
        /// <summary>
        /// Only the method ID is cached; the count itself is fetched from Java on every read, so
        /// each repeated read costs a JNI call.
        /// </summary>
        public int FrameCount {
            get {
                if (id_getFrameCount == IntPtr.Zero)
                    id_getFrameCount = JNIEnv.GetMethodID (class_ref, "getFrameCount", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getFrameCount);
            }
        }

        static Delegate? cb_getFrameForPreview;
#pragma warning disable 0169
        static Delegate GetGetFrameForPreviewHandler ()
        {
            if (cb_getFrameForPreview == null)
                cb_getFrameForPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameForPreview);
            return cb_getFrameForPreview;
        }

        static int n_GetFrameForPreview (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FrameForPreview;
        }
#pragma warning restore 0169

        IntPtr id_getFrameForPreview;
        /// <summary>
        /// The index comes straight from Java; nothing here checks it against FrameCount.
        /// </summary>
        public int FrameForPreview {
            get {
                if (id_getFrameForPreview == IntPtr.Zero)
                    id_getFrameForPreview = JNIEnv.GetMethodID (class_ref, "getFrameForPreview", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getFrameForPreview);
            }
        }

        static Delegate? cb_getHeight;
#pragma warning disable 0169
        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
            return cb_getHeight;
        }

        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Height;
        }
#pragma warning restore 0169

        IntPtr id_getHeight;
        public int Height {
            get {
                if (id_getHeight == IntPtr.Zero)
                    id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getHeight);
            }
        }

        static Delegate? cb_getLoopCount;
#pragma warning disable 0169
        static Delegate GetGetLoopCountHandler ()
        {
            if (cb_getLoopCount == null)
                cb_getLoopCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoopCount);
            return cb_getLoopCount;
        }

        static int n_GetLoopCount (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoopCount;
        }
#pragma warning restore 0169

        IntPtr id_getLoopCount;
        /// <summary>
        /// Passed through without translation, so whatever loop value Java reports, including 0,
        /// reaches the caller unchanged.
        /// </summary>
        public int LoopCount {
            get {
                if (id_getLoopCount == IntPtr.Zero)
                    id_getLoopCount = JNIEnv.GetMethodID (class_ref, "getLoopCount", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getLoopCount);
            }
        }

        static Delegate? cb_getMemoryUsage;
#pragma warning disable 0169
        static Delegate GetGetMemoryUsageHandler ()
        {
            if (cb_getMemoryUsage == null)
                cb_getMemoryUsage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemoryUsage);
            return cb_getMemoryUsage;
        }

        static int n_GetMemoryUsage (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MemoryUsage;
        }
#pragma warning restore 0169

        IntPtr id_getMemoryUsage;
        /// <summary>
        /// MemoryUsage is an int, so the Java value is limited to the 32-bit range.
        /// </summary>
        public int MemoryUsage {
            get {
                if (id_getMemoryUsage == IntPtr.Zero)
                    id_getMemoryUsage = JNIEnv.GetMethodID (class_ref, "getMemoryUsage", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getMemoryUsage);
            }
        }

        static Delegate? cb_getRenderedHeight;
#pragma warning disable 0169
        static Delegate GetGetRenderedHeightHandler ()
        {
            if (cb_getRenderedHeight == null)
                cb_getRenderedHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderedHeight);
            return cb_getRenderedHeight;
        }

        static int n_GetRenderedHeight (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RenderedHeight;
        }
#pragma warning restore 0169

        IntPtr id_getRenderedHeight;
        public int RenderedHeight {
            get {
                if (id_getRenderedHeight == IntPtr.Zero)
                    id_getRenderedHeight = JNIEnv.GetMethodID (class_ref, "getRenderedHeight", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getRenderedHeight);
            }
        }

        static Delegate? cb_getRenderedWidth;
#pragma warning disable 0169
        static Delegate GetGetRenderedWidthHandler ()
        {
            if (cb_getRenderedWidth == null)
                cb_getRenderedWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderedWidth);
            return cb_getRenderedWidth;
        }

        static int n_GetRenderedWidth (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RenderedWidth;
        }
#pragma warning restore 0169

        IntPtr id_getRenderedWidth;
        /// <summary>
        /// RenderedWidth and RenderedHeight are read separately from Width and Height; each of the
        /// four maps to its own Java getter.
        /// </summary>
        public int RenderedWidth {
            get {
                if (id_getRenderedWidth == IntPtr.Zero)
                    id_getRenderedWidth = JNIEnv.GetMethodID (class_ref, "getRenderedWidth", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getRenderedWidth);
            }
        }

        static Delegate? cb_getWidth;
#pragma warning disable 0169
        static Delegate GetGetWidthHandler ()
        {
            if (cb_getWidth == null)
                cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
            return cb_getWidth;
        }

        static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Width;
        }
#pragma warning restore 0169

        IntPtr id_getWidth;
        /// <summary>
        /// Width and Height are separate Java calls, so reading both takes two round trips.
        /// </summary>
        public int Width {
            get {
                if (id_getWidth == IntPtr.Zero)
                    id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getWidth);
            }
        }

        static Delegate? cb_dropCaches;
#pragma warning disable 0169
        static Delegate GetDropCachesHandler ()
        {
            if (cb_dropCaches == null)
                cb_dropCaches = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropCaches);
            return cb_dropCaches;
        }

        /// <summary>
        /// Void callback: nothing is converted back, and the managed DropCaches runs on the thread
        /// that made the Java call.
        /// </summary>
        static void n_DropCaches (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DropCaches ();
        }
#pragma warning restore 0169

        IntPtr id_dropCaches;
        /// <summary>
        /// Uses the descriptor ()V with CallVoidMethod; the call returns once the Java method
        /// finishes.
        /// </summary>
        public void DropCaches ()
        {
            if (id_dropCaches == IntPtr.Zero)
                id_dropCaches = JNIEnv.GetMethodID (class_ref, "dropCaches", "()V");
            JNIEnv.CallVoidMethod (Handle, id_dropCaches);
        }

        static Delegate? cb_forNewBounds_Landroid_graphics_Rect_;
#pragma warning disable 0169
        static Delegate GetForNewBounds_Landroid_graphics_Rect_Handler ()
        {
            if (cb_forNewBounds_Landroid_graphics_Rect_ == null)
                cb_forNewBounds_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ForNewBounds_Landroid_graphics_Rect_);
            return cb_forNewBounds_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Both the this pointer and the Rect argument are borrowed from the Java caller through
        /// DoNotTransfer, so neither reference is freed here; the returned backend goes back as a
        /// new local handle.
        /// </summary>
        static IntPtr n_ForNewBounds_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Rect? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ForNewBounds (p0));
        }
#pragma warning restore 0169

        IntPtr id_forNewBounds_Landroid_graphics_Rect_;
        /// <summary>
        /// Packs the Rect into a one-element JValue array on the stack; the array lives only for
        /// this call, which is enough because CallObjectMethod completes before the method returns.
        /// </summary>
        public unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend? ForNewBounds (global::Android.Graphics.Rect? p0)
        {
            if (id_forNewBounds_Landroid_graphics_Rect_ == IntPtr.Zero)
                id_forNewBounds_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "forNewBounds", "(Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The result is wrapped as the interface with TransferLocalRef, so a backend returned
            // from Java arrives as a managed object that owns its reference.
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (JNIEnv.CallObjectMethod (Handle, id_forNewBounds_Landroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getDurationMsForFrame_I;
#pragma warning disable 0169
        static Delegate GetGetDurationMsForFrame_IHandler ()
        {
            if (cb_getDurationMsForFrame_I == null)
                cb_getDurationMsForFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDurationMsForFrame_I);
            return cb_getDurationMsForFrame_I;
        }

        /// <summary>
        /// The int argument arrives as a plain value and is forwarded as it is.
        /// </summary>
        static int n_GetDurationMsForFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetDurationMsForFrame (p0);
        }
#pragma warning restore 0169

        IntPtr id_getDurationMsForFrame_I;
        public unsafe int GetDurationMsForFrame (int p0)
        {
            if (id_getDurationMsForFrame_I == IntPtr.Zero)
                id_getDurationMsForFrame_I = JNIEnv.GetMethodID (class_ref, "getDurationMsForFrame", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_getDurationMsForFrame_I, __args);
        }

        static Delegate? cb_getFrameForTimestampMs_I;
#pragma warning disable 0169
        static Delegate GetGetFrameForTimestampMs_IHandler ()
        {
            if (cb_getFrameForTimestampMs_I == null)
                cb_getFrameForTimestampMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetFrameForTimestampMs_I);
            return cb_getFrameForTimestampMs_I;
        }

        static int n_GetFrameForTimestampMs_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetFrameForTimestampMs (p0);
        }
#pragma warning restore 0169

        IntPtr id_getFrameForTimestampMs_I;
        /// <summary>
        /// For a timestamp of 250, getFrameForTimestampMs receives 250 in __args[0]; the returned
        /// frame index is whatever Java computes, and nothing here checks it.
        /// </summary>
        public unsafe int GetFrameForTimestampMs (int p0)
        {
            if (id_getFrameForTimestampMs_I == IntPtr.Zero)
                id_getFrameForTimestampMs_I = JNIEnv.GetMethodID (class_ref, "getFrameForTimestampMs", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_getFrameForTimestampMs_I, __args);
        }

        static Delegate? cb_getFrameInfo_I;
#pragma warning disable 0169
        static Delegate GetGetFrameInfo_IHandler ()
        {
            if (cb_getFrameInfo_I == null)
                cb_getFrameInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFrameInfo_I);
            return cb_getFrameInfo_I;
        }

        /// <summary>
        /// Object results go back to Java as a new local handle built from the managed frame info.
        /// </summary>
        static IntPtr n_GetFrameInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetFrameInfo (p0));
        }
#pragma warning restore 0169

        IntPtr id_getFrameInfo_I;
        /// <summary>
        /// Returns a managed wrapper over the Java frame info object, which owns the local
        /// reference that CallObjectMethod produced.
        /// </summary>
        public unsafe global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo? GetFrameInfo (int p0)
        {
            if (id_getFrameInfo_I == IntPtr.Zero)
                id_getFrameInfo_I = JNIEnv.GetMethodID (class_ref, "getFrameInfo", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo> (JNIEnv.CallObjectMethod (Handle, id_getFrameInfo_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getPreDecodedFrame_I;
#pragma warning disable 0169
        static Delegate GetGetPreDecodedFrame_IHandler ()
        {
            if (cb_getPreDecodedFrame_I == null)
                cb_getPreDecodedFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPreDecodedFrame_I);
            return cb_getPreDecodedFrame_I;
        }

        static IntPtr n_GetPreDecodedFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetPreDecodedFrame (p0));
        }
#pragma warning restore 0169

        IntPtr id_getPreDecodedFrame_I;
        /// <summary>
        /// Disposing the returned wrapper releases only its JNI reference; nothing here calls close
        /// on the CloseableReference itself.
        /// </summary>
        public unsafe global::Com.Facebook.Common.References.CloseableReference? GetPreDecodedFrame (int p0)
        {
            if (id_getPreDecodedFrame_I == IntPtr.Zero)
                id_getPreDecodedFrame_I = JNIEnv.GetMethodID (class_ref, "getPreDecodedFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getPreDecodedFrame_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getTimestampMsForFrame_I;
#pragma warning disable 0169
        static Delegate GetGetTimestampMsForFrame_IHandler ()
        {
            if (cb_getTimestampMsForFrame_I == null)
                cb_getTimestampMsForFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetTimestampMsForFrame_I);
            return cb_getTimestampMsForFrame_I;
        }

        static int n_GetTimestampMsForFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetTimestampMsForFrame (p0);
        }
#pragma warning restore 0169

        IntPtr id_getTimestampMsForFrame_I;
        public unsafe int GetTimestampMsForFrame (int p0)
        {
            if (id_getTimestampMsForFrame_I == IntPtr.Zero)
                id_getTimestampMsForFrame_I = JNIEnv.GetMethodID (class_ref, "getTimestampMsForFrame", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_getTimestampMsForFrame_I, __args);
        }

        static Delegate? cb_hasPreDecodedFrame_I;
#pragma warning disable 0169
        static Delegate GetHasPreDecodedFrame_IHandler ()
        {
            if (cb_hasPreDecodedFrame_I == null)
                cb_hasPreDecodedFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasPreDecodedFrame_I);
            return cb_hasPreDecodedFrame_I;
        }

        /// <summary>
        /// The managed bool is returned directly to the Java caller as the method's boolean result.
        /// </summary>
        static bool n_HasPreDecodedFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasPreDecodedFrame (p0);
        }
#pragma warning restore 0169

        IntPtr id_hasPreDecodedFrame_I;
        /// <summary>
        /// The Z in (I)Z is the JNI boolean type, which is why CallBooleanMethod is used.
        /// </summary>
        public unsafe bool HasPreDecodedFrame (int p0)
        {
            if (id_hasPreDecodedFrame_I == IntPtr.Zero)
                id_hasPreDecodedFrame_I = JNIEnv.GetMethodID (class_ref, "hasPreDecodedFrame", "(I)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallBooleanMethod (Handle, id_hasPreDecodedFrame_I, __args);
        }

        static Delegate? cb_renderFrame_ILandroid_graphics_Canvas_;
#pragma warning disable 0169
        static Delegate GetRenderFrame_ILandroid_graphics_Canvas_Handler ()
        {
            if (cb_renderFrame_ILandroid_graphics_Canvas_ == null)
                cb_renderFrame_ILandroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RenderFrame_ILandroid_graphics_Canvas_);
            return cb_renderFrame_ILandroid_graphics_Canvas_;
        }

        /// <summary>
        /// Unlike the other callbacks, the canvas lookup has no null-forgiving operator, so a null
        /// canvas from Java is passed on to RenderFrame as null.
        /// </summary>
        static void n_RenderFrame_ILandroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Canvas? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.RenderFrame (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_renderFrame_ILandroid_graphics_Canvas_;
        /// <summary>
        /// Two JValues hold the frame index and then the canvas, in the order the descriptor
        /// (ILandroid/graphics/Canvas;)V lists them; swapping them would not match the Java
        /// parameters.
        /// </summary>
        public unsafe void RenderFrame (int p0, global::Android.Graphics.Canvas? p1)
        {
            if (id_renderFrame_ILandroid_graphics_Canvas_ == IntPtr.Zero)
                id_renderFrame_ILandroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "renderFrame", "(ILandroid/graphics/Canvas;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_renderFrame_ILandroid_graphics_Canvas_, __args);
        }

    }
}
