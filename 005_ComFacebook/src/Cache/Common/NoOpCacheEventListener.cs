/*
 * Exposes the Java class com/facebook/cache/common/NoOpCacheEventListener to .NET through JNI, so
 * managed code can get its shared instance and pass cache events to it: clear, eviction, hit,
 * miss, read exception, write attempt, write exception and write success. Each event method looks
 * up its Java method ID once and caches it, puts the event into a one-slot JValue array and calls
 * into Java, choosing a virtual or a nonvirtual call by comparing the runtime type with
 * ThresholdType. In the other direction, each Get...Handler builds a delegate once, and the
 * matching n_ method turns the Java pointers into managed wrappers and calls the virtual C#
 * method, so managed subclasses can override the events. The class handle, method IDs and
 * delegates are static and shared by every instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Facebook.Cache.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='NoOpCacheEventListener']"
    [global::Android.Runtime.Register ("com/facebook/cache/common/NoOpCacheEventListener", DoNotGenerateAcw=true)]
    public partial class NoOpCacheEventListener : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEventListener {
        /// <summary>
        /// Global reference to the Java class: FindClass fills it through the ref parameter on
        /// first use and reuses it afterwards. The 'new' modifier hides the base class member of
        /// the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/cache/common/NoOpCacheEventListener", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own method bodies run when a managed subclass calls an event
        /// method, through the nonvirtual branch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every event method. Equality means the object is exactly this
        /// wrapper type, so a plain virtual Java call is correct.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (NoOpCacheEventListener); }
        }

        /// <summary>
        /// Wraps an existing Java object reference. transfer says whether the wrapper takes over
        /// that reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
        /// </summary>
        protected NoOpCacheEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Static method ID for getInstance; zero until the first read of Instance.
        /// </summary>
        static IntPtr id_getInstance;
        public static unsafe global::Com.Facebook.Cache.Common.NoOpCacheEventListener Instance {
            [Register ("getInstance", "()Lcom/facebook/cache/common/NoOpCacheEventListener;", "")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/cache/common/NoOpCacheEventListener;");
                // Every read calls getInstance again. The returned local reference goes to
                // GetObject with TransferLocalRef, so the wrapper owns it and the caller must not
                // delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate that Java invokes for onCleared on a managed subclass. The static field creates
        /// it only once and keeps it reachable while Java may still call it.
        /// </summary>
        static Delegate cb_onCleared;
        /// <summary>
        /// Named as the third argument of the Register attribute on OnCleared, which is how the
        /// runtime finds this handler when it binds the native method.
        /// </summary>
        static Delegate GetOnClearedHandler ()
        {
            if (cb_onCleared == null)
                cb_onCleared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCleared);
            return cb_onCleared;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed wrapper for the Java this pointer without
        /// taking ownership, because the reference belongs to the JNI call. It then dispatches
        /// through the virtual OnCleared, so a C# override runs.
        /// </summary>
        static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCleared ();
        }

        static IntPtr id_onCleared;
        [Register ("onCleared", "()V", "GetOnClearedHandler")]
        public virtual unsafe void OnCleared ()
        {
            // This ID comes from class_ref and serves only the exact-type branch below.
            if (id_onCleared == IntPtr.Zero)
                id_onCleared = JNIEnv.GetMethodID (class_ref, "onCleared", "()V");
            // For a subclass, a virtual Java call would reach the subclass's Java override, which
            // re-enters n_OnCleared and the C# override. If that override calls base.OnCleared,
            // this would repeat without end. The nonvirtual call runs only this Java class's
            // onCleared, and its method ID is looked up on every such call rather than cached.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onCleared);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCleared", "()V"));
        }

        /// <summary>
        /// Delegate for onEviction. Its marshal type _JniMarshal_PPL_V adds one object pointer for
        /// the CacheEvent argument to the two pointers onCleared uses.
        /// </summary>
        static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEviction_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Java calls this when onEviction runs on a managed subclass; the native_cacheEvent
        /// pointer carries the event.
        /// </summary>
        static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The event is wrapped as ICacheEvent without ownership; the JNI call keeps its
            // reference.
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnEviction (cacheEvent);
        }

        static IntPtr id_onEviction_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnEviction (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            if (id_onEviction_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V");
            // One-slot argument array on the stack. It lives until the method returns, which
            // outlasts the JNI call.
            JValue* __args = stackalloc JValue [1];
            // The JValue stores the event's Java handle, not the managed wrapper.
            __args [0] = new JValue (cacheEvent);
            // Same exact-type versus subclass split as in OnCleared. The nonvirtual branch passes
            // the same __args.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onEviction_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the managed cacheEvent wrapper reachable until Java returns. Otherwise a
            // collection could finalize it and release the handle held in __args while Java is
            // still using it.
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onHit, built on the first request and reused afterwards.
        /// </summary>
        static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHit_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Java calls this when onHit runs on a managed subclass. Both pointers are wrapped without
        /// ownership before the virtual OnHit runs.
        /// </summary>
        static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnHit (cacheEvent);
        }

        static IntPtr id_onHit_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onHit", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnHit (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Cached after the first OnHit call; only the exact-type branch uses it.
            if (id_onHit_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onHit", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            // The exact type calls onHit virtually. A subclass calls this Java class's onHit
            // nonvirtually so it does not re-enter its own override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onHit_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHit", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the event wrapper alive across the Java call, since __args holds only its raw
            // handle.
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onMiss; stays null until the runtime first asks for it.
        /// </summary>
        static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMiss_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Unwraps this and the event, then dispatches to the virtual OnMiss.
        /// </summary>
        static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnMiss (cacheEvent);
        }

        static IntPtr id_onMiss_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnMiss (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Method ID for onMiss; stays zero until the first OnMiss call.
            if (id_onMiss_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            // Same dispatch rule as the other events; the subclass branch looks up its ID again on
            // each call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onMiss_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onReadException, created once and kept in a static field.
        /// </summary>
        static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReadException_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Java-side onReadException for a managed subclass arrives here and is sent on to the C#
        /// OnReadException.
        /// </summary>
        static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnReadException (cacheEvent);
        }

        static IntPtr id_onReadException_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnReadException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Looked up once against class_ref and cached.
            if (id_onReadException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onReadException_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the event reachable until the Java call is done.
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onWriteAttempt, cached after the first request.
        /// </summary>
        static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Unwraps this and the event without ownership and calls the virtual OnWriteAttempt.
        /// </summary>
        static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnWriteAttempt (cacheEvent);
        }

        static IntPtr id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnWriteAttempt (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Cached method ID for onWriteAttempt, used only on the exact-type branch.
            if (id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the event wrapper from being finalized during the call.
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onWriteException, built once.
        /// </summary>
        static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Java-to-C# path for onWriteException on a managed subclass.
        /// </summary>
        static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnWriteException (cacheEvent);
        }

        static IntPtr id_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnWriteException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Cached method ID for onWriteException.
            if (id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onWriteException_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the event reachable until Java returns.
            System.GC.KeepAlive (cacheEvent);
        }

        /// <summary>
        /// Delegate for onWriteSuccess, built once and reused.
        /// </summary>
        static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler ()
        {
            if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_);
            return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Java-to-C# path for onWriteSuccess, dispatched through the virtual method.
        /// </summary>
        static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            global::Com.Facebook.Cache.Common.NoOpCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.NoOpCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnWriteSuccess (cacheEvent);
        }

        static IntPtr id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
        [Register ("onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual unsafe void OnWriteSuccess (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
        {
            // Cached method ID for onWriteSuccess.
            if (id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
                id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cacheEvent);
            // The exact type calls virtually and a subclass calls the Java base method
            // nonvirtually, as in every event method here.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V"), __args);
            // Keeps the event wrapper alive until the Java call has returned.
            System.GC.KeepAlive (cacheEvent);
        }

    }
}
