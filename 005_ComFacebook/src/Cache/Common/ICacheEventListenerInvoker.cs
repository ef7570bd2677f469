/*
 * Wraps a Java object that implements the cache event listener interface, so managed code can call
 * it and Java can call back into managed implementations. For managed-to-Java calls, the
 * constructor checks the handle's class and keeps a global reference to the object's runtime
 * class. Each listener method then looks up a JNI method ID against that class on first use,
 * caches it, and issues a void call with the cache event as its one argument. For Java-to-managed
 * calls, each static n_ method resolves the managed listener and event from raw handles and
 * forwards the call, while a paired getter builds and caches the delegate that wraps it. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	/// <summary>
	/// Registered under the Java interface name with DoNotGenerateAcw set, so no Java wrapper class
	/// is generated for this type; it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEventListener", DoNotGenerateAcw=true)]
	internal class ICacheEventListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEventListener {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object. It is created in the
		/// constructor, released in Dispose and zero after disposal, and every method ID below is
		/// looked up against it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Reports the wrapped object's class handle and this wrapper's type to the
		/// Java.Lang.Object base, in place of the base's own values.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheEventListenerInvoker); }
		}


		/// <summary>
		/// Returns the managed listener for a Java handle through the base lookup; the ownership
		/// flag decides whether the caller's reference is handed over. Declared new to hide the
		/// base method of the same name.
		/// </summary>
		public static new global::Com.Facebook.Cache.Common.ICacheEventListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is called inside the base argument list. A
		/// handle whose object is not a CacheEventListener therefore fails with an
		/// InvalidCastException naming the object's actual Java class, before any wrapper state is
		/// set up.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, because zeroing it after deletion makes a
		/// second Dispose skip the delete. The base dispose runs last, so the wrapper's own
		/// reference is released first.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICacheEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// frame. It is promoted to a global reference that can outlive this call, and the
			// local one is deleted right away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onCleared path; null until the getter first
		/// runs.
		/// </summary>
		static Delegate cb_onCleared;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate around n_OnCleared on the first call and returns that same
		/// cached instance on later calls.
		/// </summary>
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCleared);
			return cb_onCleared;
		}

		/// <summary>
		/// Called with the JNI environment and the Java object's handle. DoNotTransfer leaves
		/// ownership of the incoming reference with the caller, and the resolved managed listener
		/// receives the call.
		/// </summary>
		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCleared ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onCleared method ID; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onCleared;
		public void OnCleared ()
		{
			// The lookup by name and signature "()V" happens on the first call only; later calls
			// reuse the cached ID.
			if (id_onCleared == IntPtr.Zero)
				id_onCleared = JNIEnv.GetMethodID (class_ref, "onCleared", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCleared);
		}

		static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache as for onCleared, but the delegate type takes one extra object
		/// handle for the event argument. The onHit, onMiss, onReadException, onWriteAttempt,
		/// onWriteException and onWriteSuccess getters below repeat this pattern.
		/// </summary>
		static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEviction_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Resolves both the listener and the event argument from their raw handles, without taking
		/// ownership of either, before forwarding the call.
		/// </summary>
		static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEviction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Looks up the method by name and by the JNI signature that takes one CacheEvent and
		/// returns void, then calls it on the wrapped object.
		/// </summary>
		public unsafe void OnEviction (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onEviction_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V");
			// A one-element argument array on the stack holds the event as a JNI value. It needs
			// no freeing and lives only until this method returns, which is after the Java call
			// has completed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEviction_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHit_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHit (p0);
		}
#pragma warning restore 0169

		IntPtr id_onHit_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Same sequence as OnEviction: a cached method ID, one stack argument and a void call on
		/// the wrapped object.
		/// </summary>
		public unsafe void OnHit (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onHit_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onHit", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHit_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMiss_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMiss (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnMiss (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onMiss_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMiss_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReadException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadException (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Differs from OnEviction only in the Java method name used for the lookup; the ID cache
		/// and argument handling are the same.
		/// </summary>
		public unsafe void OnReadException (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onReadException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReadException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteAttempt (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnWriteAttempt (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteException (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnWriteException (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWriteException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// The last of the seven single-argument forwarders; like the others, it looks up its
		/// method ID on the first call only.
		/// </summary>
		public unsafe void OnWriteSuccess (global::Com.Facebook.Cache.Common.ICacheEvent p0)
		{
			if (id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Looked up once when the type is first initialised, and used by Validate as the class
		/// every wrapped handle must be an instance of.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheEventListener");

	}
}
