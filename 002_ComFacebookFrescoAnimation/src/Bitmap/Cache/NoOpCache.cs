/*
 * Wraps the Java bitmap-frame cache class of the same name for managed code. It forwards the size,
 * clear, lookup, reuse, fallback, frame-prepared, frame-rendered and listener-setter calls to the
 * Java object through JNI method IDs cached in static fields. The Java class decides the results,
 * and the wrapper keeps no frames of its own. Each Java method also has a static n_ callback and a
 * lazily created delegate, so Java can call managed overrides. The FrameCached and FrameEvicted
 * events share one listener implementor held through a weak reference: it is installed via
 * SetFrameCacheListener when a handler is added and cleared with null when it becomes empty.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Android.Runtime;
using Com.Facebook.Fresco.Animation.Bitmap;
using Com.Facebook.Common.References;

namespace Com.Facebook.Fresco.Animation.Bitmap.Cache
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']"
    [global::Android.Runtime.Register("com/facebook/fresco/animation/bitmap/cache/NoOpCache", DoNotGenerateAcw=true)]
    public partial class NoOpCache : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache {
        /// <summary>
        /// Cached JNI class reference, filled by FindClass on the first read of class_ref; all
        /// method-ID lookups below use it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/cache/NoOpCache", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class targeted by the non-virtual calls made when the runtime type is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every member. Example: for a plain NoOpCache they match and a
        /// virtual call is made; for a class deriving from it they differ and the non-virtual
        /// branch runs.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (NoOpCache); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer decides whether the
        /// wrapper takes over that JNI reference.
        /// </summary>
        protected NoOpCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up on the first direct
        /// construction only.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/constructor[@name='NoOpCache' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NoOpCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and this wrapper is being
            // bound to it, so no new instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass gets a Java instance of its own peer type, so Java dispatch
                // can reach its overrides.
                if (GetType () != typeof (NoOpCache)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // Finishes construction of the subclass peer and binds the new Java object to
                    // this managed instance before returning early.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // The new local reference becomes this wrapper's handle, with ownership
                // transferred to the wrapper.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Delegate Java calls for getSizeInBytes. It is created once and kept in a static field so
        /// it stays reachable while registered.
        /// </summary>
        static Delegate cb_getSizeInBytes;
#pragma warning disable 0169
        static Delegate GetGetSizeInBytesHandler ()
        {
            if (cb_getSizeInBytes == null)
                cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSizeInBytes);
            return cb_getSizeInBytes;
        }

        /// <summary>
        /// Called from Java for getSizeInBytes; reads the virtual SizeInBytes, so a managed
        /// override supplies the value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SizeInBytes;
        }
#pragma warning restore 0169

        static IntPtr id_getSizeInBytes;
        public virtual unsafe int SizeInBytes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='getSizeInBytes' and count(parameter)=0]"
            [Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler")]
            get {
                if (id_getSizeInBytes == IntPtr.Zero)
                    id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
                // Exact type uses CallIntMethod with the cached ID. A subclass uses
                // CallNonvirtualIntMethod with a freshly looked-up ID, so an override calling
                // base.SizeInBytes does not recurse into itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSizeInBytes);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate that Java calls for clear.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Java-side entry for clear: it resolves the managed wrapper without taking its reference
        /// and calls the virtual Clear.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        static IntPtr id_clear;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            // The method ID is fetched once and kept in a static field shared by all instances.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
        }

        /// <summary>
        /// Cached delegate that Java calls for contains.
        /// </summary>
        static Delegate cb_contains_I;
#pragma warning disable 0169
        static Delegate GetContains_IHandler ()
        {
            if (cb_contains_I == null)
                cb_contains_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Contains_I);
            return cb_contains_I;
        }

        /// <summary>
        /// Java-side entry for contains; it passes the frame number through and returns the managed
        /// answer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Contains (frameNumber);
        }
#pragma warning restore 0169

        static IntPtr id_contains_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("contains", "(I)Z", "GetContains_IHandler")]
        public virtual unsafe bool Contains (int frameNumber)
        {
            if (id_contains_I == IntPtr.Zero)
                id_contains_I = JNIEnv.GetMethodID (class_ref, "contains", "(I)Z");
            // The frame number is the single int argument of the (I)Z signature.
            var __args = stackalloc JValue [1];
            __args [0] = new JValue (frameNumber);
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_contains_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(I)Z"), __args);
        }

        /// <summary>
        /// Cached delegate that Java calls for getBitmapToReuseForFrame.
        /// </summary>
        static Delegate cb_getBitmapToReuseForFrame_III;
#pragma warning disable 0169
        static Delegate GetGetBitmapToReuseForFrame_IIIHandler ()
        {
            if (cb_getBitmapToReuseForFrame_III == null)
                cb_getBitmapToReuseForFrame_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetBitmapToReuseForFrame_III);
            return cb_getBitmapToReuseForFrame_III;
        }

        /// <summary>
        /// Java-side entry: the managed result is converted with ToLocalJniHandle into a local JNI
        /// reference for Java to receive.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static IntPtr n_GetBitmapToReuseForFrame_III (IntPtr jnienv, IntPtr native__this, int frameNumber, int width, int height)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetBitmapToReuseForFrame (frameNumber, width, height));
        }
#pragma warning restore 0169

        static IntPtr id_getBitmapToReuseForFrame_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='getBitmapToReuseForFrame' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;", "GetGetBitmapToReuseForFrame_IIIHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetBitmapToReuseForFrame (int frameNumber, int width, int height)
        {
            if (id_getBitmapToReuseForFrame_III == IntPtr.Zero)
                id_getBitmapToReuseForFrame_III = JNIEnv.GetMethodID (class_ref, "getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;");
            // Arguments go in the (III) signature order: frame number, then width, then height.
            var __args = stackalloc JValue [3];
            __args [0] = new JValue (frameNumber);
            __args [1] = new JValue (width);
            __args [2] = new JValue (height);
            // The returned Java reference is wrapped with TransferLocalRef, so the managed
            // CloseableReference takes over that local reference instead of sharing it with the
            // caller.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapToReuseForFrame_III, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapToReuseForFrame", "(III)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate that Java calls for getCachedFrame.
        /// </summary>
        static Delegate cb_getCachedFrame_I;
#pragma warning disable 0169
        static Delegate GetGetCachedFrame_IHandler ()
        {
            if (cb_getCachedFrame_I == null)
                cb_getCachedFrame_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCachedFrame_I);
            return cb_getCachedFrame_I;
        }

        /// <summary>
        /// Java-side entry for getCachedFrame; the managed result goes back to Java as a new local
        /// reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static IntPtr n_GetCachedFrame_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetCachedFrame (frameNumber));
        }
#pragma warning restore 0169

        static IntPtr id_getCachedFrame_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='getCachedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetCachedFrame_IHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetCachedFrame (int frameNumber)
        {
            // Cached method ID for getCachedFrame, looked up on first use.
            if (id_getCachedFrame_I == IntPtr.Zero)
                id_getCachedFrame_I = JNIEnv.GetMethodID (class_ref, "getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
            var __args = stackalloc JValue [1];
            __args [0] = new JValue (frameNumber);
            // The result wrapper takes ownership of the returned local reference, as in
            // GetBitmapToReuseForFrame.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getCachedFrame_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedFrame", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate that Java calls for getFallbackFrame.
        /// </summary>
        static Delegate cb_getFallbackFrame_I;
#pragma warning disable 0169
        static Delegate GetGetFallbackFrame_IHandler ()
        {
            if (cb_getFallbackFrame_I == null)
                cb_getFallbackFrame_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFallbackFrame_I);
            return cb_getFallbackFrame_I;
        }

        /// <summary>
        /// Java-side entry for getFallbackFrame, returning the managed result as a new local
        /// reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static IntPtr n_GetFallbackFrame_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetFallbackFrame (frameNumber));
        }
#pragma warning restore 0169

        static IntPtr id_getFallbackFrame_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='getFallbackFrame' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetFallbackFrame_IHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference GetFallbackFrame (int frameNumber)
        {
            if (id_getFallbackFrame_I == IntPtr.Zero)
                id_getFallbackFrame_I = JNIEnv.GetMethodID (class_ref, "getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;");
            var __args = stackalloc JValue [1];
            __args [0] = new JValue (frameNumber);
            // Same ownership rule as GetCachedFrame: the returned local reference is transferred
            // to the new wrapper.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getFallbackFrame_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFallbackFrame", "(I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate that Java calls for onFramePrepared.
        /// </summary>
        static Delegate cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
        static Delegate GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler ()
        {
            if (cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == null)
                cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I);
            return cb_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
        }

        /// <summary>
        /// Java-side entry: the bitmap reference is wrapped with DoNotTransfer, so ownership of the
        /// Java reference stays with the Java caller.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static void n_OnFramePrepared_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_bitmapReference, int frameType)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Common.References.CloseableReference bitmapReference = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_bitmapReference, JniHandleOwnership.DoNotTransfer);
            __this.OnFramePrepared (frameNumber, bitmapReference, frameType);
        }
#pragma warning restore 0169

        static IntPtr id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='onFramePrepared' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference'] and parameter[3][@type='int']]"
        [Register ("onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFramePrepared_ILcom_facebook_common_references_CloseableReference_IHandler")]
        public virtual unsafe void OnFramePrepared (int frameNumber, global::Com.Facebook.Common.References.CloseableReference bitmapReference, int frameType)
        {
            if (id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
                id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V");
            // Argument order follows the signature
            // (ILcom/facebook/common/references/CloseableReference;I)V: frame number, bitmap
            // reference, frame type.
            var __args = stackalloc JValue [3];
            __args [0] = new JValue (frameNumber);
            __args [1] = new JValue (bitmapReference);
            __args [2] = new JValue (frameType);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onFramePrepared_ILcom_facebook_common_references_CloseableReference_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFramePrepared", "(ILcom/facebook/common/references/CloseableReference;I)V"), __args);
            // Keeps the bitmap-reference wrapper alive until the JNI call has returned, since only
            // its handle was passed.
            GC.KeepAlive (bitmapReference);
        }

        /// <summary>
        /// Cached delegate that Java calls for onFrameRendered; same pattern as onFramePrepared.
        /// </summary>
        static Delegate cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
        static Delegate GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler ()
        {
            if (cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == null)
                cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I);
            return cb_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
        }

        /// <summary>
        /// Java-side entry for onFrameRendered; the bitmap reference is wrapped without taking
        /// ownership before the virtual method is called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static void n_OnFrameRendered_ILcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_bitmapReference, int frameType)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Common.References.CloseableReference bitmapReference = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_bitmapReference, JniHandleOwnership.DoNotTransfer);
            __this.OnFrameRendered (frameNumber, bitmapReference, frameType);
        }
#pragma warning restore 0169

        static IntPtr id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='onFrameRendered' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.references.CloseableReference'] and parameter[3][@type='int']]"
        [Register ("onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V", "GetOnFrameRendered_ILcom_facebook_common_references_CloseableReference_IHandler")]
        public virtual unsafe void OnFrameRendered (int frameNumber, global::Com.Facebook.Common.References.CloseableReference bitmapReference, int frameType)
        {
            if (id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
                id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V");
            // Arguments are packed in signature order: frame number, bitmap reference, frame type.
            var __args = stackalloc JValue [3];
            __args [0] = new JValue (frameNumber);
            __args [1] = new JValue (bitmapReference);
            __args [2] = new JValue (frameType);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onFrameRendered_ILcom_facebook_common_references_CloseableReference_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFrameRendered", "(ILcom/facebook/common/references/CloseableReference;I)V"), __args);
            // Keeps the bitmap-reference wrapper valid through the JNI call.
            GC.KeepAlive (bitmapReference);
        }

        /// <summary>
        /// Cached delegate that Java calls for setFrameCacheListener.
        /// </summary>
        static Delegate cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
#pragma warning disable 0169
        static Delegate GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler ()
        {
            if (cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == null)
                cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_);
            return cb_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
        }

        /// <summary>
        /// Java-side entry for setFrameCacheListener, wrapping the listener without taking its
        /// reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed by the Android SDK")]
        static void n_SetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameCacheListener)
        {
            global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Cache.NoOpCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener frameCacheListener = (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener)global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener> (native_frameCacheListener, JniHandleOwnership.DoNotTransfer);
            __this.SetFrameCacheListener (frameCacheListener);
        }
#pragma warning restore 0169

        static IntPtr id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.cache']/class[@name='NoOpCache']/method[@name='setFrameCacheListener' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache.FrameCacheListener']]"
        [Register ("setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V", "GetSetFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_Handler")]
        public virtual unsafe void SetFrameCacheListener (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener frameCacheListener)
        {
            if (id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ == IntPtr.Zero)
                id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_ = JNIEnv.GetMethodID (class_ref, "setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V");
            var __args = stackalloc JValue [1];
            __args [0] = new JValue (frameCacheListener);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setFrameCacheListener_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_FrameCacheListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrameCacheListener", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache$FrameCacheListener;)V"), __args);
            // Keeps the listener wrapper alive until Java has received its handle.
            GC.KeepAlive (frameCacheListener);
        }

		/// <summary>
		/// Adding a handler reuses the implementor held in weak_implementor_SetFrameCacheListener,
		/// or creates one with __CreateIBitmapFrameCacheFrameCacheListenerImplementor and registers
		/// it through SetFrameCacheListener, then attaches the handler to OnFrameCachedHandler.
		/// </summary>
		public event EventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.FrameCachedEventArgs> FrameCached {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor>(
						ref weak_implementor_SetFrameCacheListener,
						__CreateIBitmapFrameCacheFrameCacheListenerImplementor,
						SetFrameCacheListener,
						__v => __v.OnFrameCachedHandler += value);
			}
			// Removing detaches the handler; once __IsEmpty reports true for the implementor, the
			// Java listener is cleared by calling SetFrameCacheListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor>(
						ref weak_implementor_SetFrameCacheListener,
						global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor.__IsEmpty,
						__v => SetFrameCacheListener (null),
						__v => __v.OnFrameCachedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same weak reference and implementor as FrameCached, so one registered Java
		/// listener serves both events.
		/// </summary>
		public event EventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.FrameEvictedEventArgs> FrameEvicted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor>(
						ref weak_implementor_SetFrameCacheListener,
						__CreateIBitmapFrameCacheFrameCacheListenerImplementor,
						SetFrameCacheListener,
						__v => __v.OnFrameEvictedHandler += value);
			}
			// Same removal rule as FrameCached; the Java listener is cleared only when the shared
			// implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListener, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor>(
						ref weak_implementor_SetFrameCacheListener,
						global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor.__IsEmpty,
						__v => SetFrameCacheListener (null),
						__v => __v.OnFrameEvictedHandler -= value);
			}
		}

		/// <summary>
		/// Holds the shared listener implementor weakly, so this field alone does not keep it
		/// alive.
		/// </summary>
		WeakReference weak_implementor_SetFrameCacheListener;

		/// <summary>
		/// Factory passed to the event helper; it builds the listener implementor with this cache
		/// as its constructor argument.
		/// </summary>
		global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor __CreateIBitmapFrameCacheFrameCacheListenerImplementor ()
		{
			return new global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCacheFrameCacheListenerImplementor (this);
		}
	}
}
