/*
 * Wraps a Java cache-event object for managed code over JNI. Each getter or setter looks up its
 * Java method ID once, keeps it in a static field and calls it on the wrapped Handle, turning the
 * result into a managed wrapper, string or long. The call is virtual when the instance is exactly
 * this type and nonvirtual against the Java class otherwise, so a managed subclass reaches the
 * Java implementation. The static n_ methods and handler delegates run the other way, letting Java
 * reach a managed subclass's overrides. No instance fields are declared, so all event data lives
 * in the Java object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk
{
	/// <summary>
	/// <para>Event that allows settable properties which is useful when one wants to reuse the same event</para>
	/// </summary>
	/// <java-name>com/facebook/cache/disk/SettableCacheEvent</java-name>
	[global::Android.Runtime.Register ("com/facebook/cache/disk/SettableCacheEvent", DoNotGenerateAcw=true)]
	public class SettableCacheEvent : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEvent {
		/// <summary>
		/// Java class reference for the wrapped type, zero until class_ref first resolves it.
		/// JNIEnv.FindClass fills it through the ref argument and reuses it on later calls. The new
		/// modifier hides the same-named member inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the static obtain call go through this reference, so it must
		/// resolve before any of them. Each access resolves it lazily instead of requiring a setup
		/// call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/SettableCacheEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base type which Java class backs this exact managed type. The nonvirtual
		/// branches below invoke methods against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance call compares GetType() with this value. Equality means the object is a
		/// plain instance of this class; any other result means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SettableCacheEvent); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer). Because it is
		/// protected, no public constructor exists, so managed code gets instances from Obtain or
		/// from values Java returns.
		/// </summary>
		protected SettableCacheEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for n_GetCacheKey. It is built on the first request and returned
		/// unchanged on every later one.
		/// </summary>
		static Delegate cb_getCacheKey;
#pragma warning disable 0169
		/// <summary>
		/// The CacheKey getter's Register attribute names this method as its connector. When Java
		/// calls getCacheKey on an object whose managed type is a subclass, the delegate returned
		/// here carries the call into managed code.
		/// </summary>
		static Delegate GetGetCacheKeyHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCacheKey so JNI can invoke it as a native
			// callback. The null check makes this happen once.
			if (cb_getCacheKey == null)
				cb_getCacheKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCacheKey);
			return cb_getCacheKey;
		}

		/// <summary>
		/// Java-to-managed entry for getCacheKey. The JNI caller owns native__this, so it is
		/// wrapped with DoNotTransfer. The CacheKey override then runs, and ToLocalJniHandle
		/// returns a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetCacheKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CacheKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCacheKey; zero means it has not been looked up yet. Only the exact-type
		/// branch uses this cached ID. The subclass branch looks up the ID again on every call.
		/// </summary>
		static IntPtr id_getCacheKey;
		public virtual unsafe global::Com.Facebook.Cache.Common.ICacheKey CacheKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getCacheKey' and count(parameter)=0]"
			[Register ("getCacheKey", "()Lcom/facebook/cache/common/CacheKey;", "GetGetCacheKeyHandler")]
			get {
				if (id_getCacheKey == IntPtr.Zero)
					id_getCacheKey = JNIEnv.GetMethodID (class_ref, "getCacheKey", "()Lcom/facebook/cache/common/CacheKey;");
				try {

					// For a plain SettableCacheEvent wrapper the types match and the virtual call
					// runs. Suppose a managed subclass overrides CacheKey and calls base.CacheKey.
					// The check then fails and the nonvirtual call runs the Java getCacheKey
					// directly. A virtual call there would dispatch back into the override, which
					// would call base again without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getCacheKey), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheKey", "()Lcom/facebook/cache/common/CacheKey;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCacheLimit;
#pragma warning disable 0169
		static Delegate GetGetCacheLimitHandler ()
		{
			if (cb_getCacheLimit == null)
				cb_getCacheLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCacheLimit);
			return cb_getCacheLimit;
		}

		/// <summary>
		/// The long is returned directly. Primitives cross JNI by value, so unlike the object
		/// getters this needs no handle conversion or ownership transfer.
		/// </summary>
		static long n_GetCacheLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getCacheLimit, whose signature ()J means no arguments and a long
		/// result.
		/// </summary>
		static IntPtr id_getCacheLimit;
		public virtual unsafe long CacheLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getCacheLimit' and count(parameter)=0]"
			[Register ("getCacheLimit", "()J", "GetGetCacheLimitHandler")]
			get {
				if (id_getCacheLimit == IntPtr.Zero)
					id_getCacheLimit = JNIEnv.GetMethodID (class_ref, "getCacheLimit", "()J");
				try {

					// The result is primitive, so the value from CallLongMethod is returned as is
					// and no reference has to be released.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getCacheLimit);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheLimit", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getCacheSize;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the CacheSize getter's Register attribute. The delegate is created
		/// once and shared by every subclass instance.
		/// </summary>
		static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize == null)
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCacheSize);
			return cb_getCacheSize;
		}

		/// <summary>
		/// Lets a Java call of getCacheSize reach a managed override of CacheSize. The wrapper for
		/// native__this is looked up without taking ownership of that reference.
		/// </summary>
		static long n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheSize;
		}
#pragma warning restore 0169

		static IntPtr id_getCacheSize;
		/// <summary>
		/// Reads the cache size from the Java getCacheSize. This wrapper only carries the long
		/// across JNI and applies no bound or default to it.
		/// </summary>
		public virtual unsafe long CacheSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getCacheSize' and count(parameter)=0]"
			[Register ("getCacheSize", "()J", "GetGetCacheSizeHandler")]
			get {
				if (id_getCacheSize == IntPtr.Zero)
					id_getCacheSize = JNIEnv.GetMethodID (class_ref, "getCacheSize", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getCacheSize);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheSize", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getEvictionReason;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EvictionReason getter. It follows the same build-once pattern, and the
		/// delegate it returns is what Java invokes on a subclass instance.
		/// </summary>
		static Delegate GetGetEvictionReasonHandler ()
		{
			if (cb_getEvictionReason == null)
				cb_getEvictionReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvictionReason);
			return cb_getEvictionReason;
		}

		static IntPtr n_GetEvictionReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the override's result back, giving Java a local reference
			// to the Java object behind the returned reason.
			return JNIEnv.ToLocalJniHandle (__this.EvictionReason);
		}
#pragma warning restore 0169

		static IntPtr id_getEvictionReason;
		/// <summary>
		/// The result is an object wrapper for the Java EvictionReason value. The returned local
		/// reference goes to GetObject with TransferLocalRef, so the wrapper owns it and releases
		/// it later.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason EvictionReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getEvictionReason' and count(parameter)=0]"
			[Register ("getEvictionReason", "()Lcom/facebook/cache/common/CacheEventListener$EvictionReason;", "GetGetEvictionReasonHandler")]
			get {
				if (id_getEvictionReason == IntPtr.Zero)
					id_getEvictionReason = JNIEnv.GetMethodID (class_ref, "getEvictionReason", "()Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.CallObjectMethod (Handle, id_getEvictionReason), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEvictionReason", "()Lcom/facebook/cache/common/CacheEventListener$EvictionReason;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getException;
#pragma warning disable 0169
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
			return cb_getException;
		}

		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to whatever exception object the override gives back.
			// Nothing is thrown on the managed side.
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}
#pragma warning restore 0169

		static IntPtr id_getException;
		/// <summary>
		/// Exposes the Java IOException held by the event as a managed Java.IO.IOException wrapper.
		/// Reading this property returns the exception as a value and does not raise it.
		/// </summary>
		public virtual unsafe global::Java.IO.IOException Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getException' and count(parameter)=0]"
			[Register ("getException", "()Ljava/io/IOException;", "GetGetExceptionHandler")]
			get {
				if (id_getException == IntPtr.Zero)
					id_getException = JNIEnv.GetMethodID (class_ref, "getException", "()Ljava/io/IOException;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (JNIEnv.CallObjectMethod (Handle, id_getException), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getException", "()Ljava/io/IOException;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getItemSize;
#pragma warning disable 0169
		static Delegate GetGetItemSizeHandler ()
		{
			if (cb_getItemSize == null)
				cb_getItemSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetItemSize);
			return cb_getItemSize;
		}

		static long n_GetItemSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the same by-value long path as the other size callbacks, so the number is not
			// converted at all.
			return __this.ItemSize;
		}
#pragma warning restore 0169

		static IntPtr id_getItemSize;
		/// <summary>
		/// Reads a long from the Java getItemSize. Its signature ()J matches the getCacheLimit and
		/// getCacheSize lookups, so only the method name tells the three apart.
		/// </summary>
		public virtual unsafe long ItemSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getItemSize' and count(parameter)=0]"
			[Register ("getItemSize", "()J", "GetGetItemSizeHandler")]
			get {
				if (id_getItemSize == IntPtr.Zero)
					id_getItemSize = JNIEnv.GetMethodID (class_ref, "getItemSize", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getItemSize);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemSize", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getResourceId;
#pragma warning disable 0169
		static Delegate GetGetResourceIdHandler ()
		{
			if (cb_getResourceId == null)
				cb_getResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResourceId);
			return cb_getResourceId;
		}

		static IntPtr n_GetResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed string into a new Java string. That local
			// reference is Java's return value, so it is not deleted here.
			return JNIEnv.NewString (__this.ResourceId);
		}
#pragma warning restore 0169

		static IntPtr id_getResourceId;
		/// <summary>
		/// JNIEnv.GetString converts the Java String result. With TransferLocalRef it also takes
		/// over and releases the local reference, so the caller receives a .NET string with no Java
		/// handle attached.
		/// </summary>
		public virtual unsafe string ResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='getResourceId' and count(parameter)=0]"
			[Register ("getResourceId", "()Ljava/lang/String;", "GetGetResourceIdHandler")]
			get {
				if (id_getResourceId == IntPtr.Zero)
					id_getResourceId = JNIEnv.GetMethodID (class_ref, "getResourceId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResourceId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResourceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method ID for the Java obtain. It is looked up with GetStaticMethodID because
		/// obtain is called on the class, not on an instance.
		/// </summary>
		static IntPtr id_obtain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='obtain' and count(parameter)=0]"
		[Register ("obtain", "()Lcom/facebook/cache/disk/SettableCacheEvent;", "")]
		public static unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent Obtain ()
		{
			if (id_obtain == IntPtr.Zero)
				id_obtain = JNIEnv.GetStaticMethodID (class_ref, "obtain", "()Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				// Static calls have no receiver, so there is no virtual or nonvirtual choice and
				// the class is invoked through class_ref directly. The Register attribute names no
				// handler because a static method has nothing to dispatch to managed code.
				// TransferLocalRef hands the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_obtain), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Void callback. It runs the managed Recycle on the wrapper for native__this and returns
		/// nothing to Java.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java recycle, signature ()V. Recycle forwards to it with no arguments.
		/// Any state change happens entirely in the Java object, because this wrapper keeps no
		/// event data of its own.
		/// </summary>
		static IntPtr id_recycle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			try {

				// Uses the same exact-type check as the getters. For a subclass that overrides
				// Recycle and calls base, the nonvirtual call makes the Java recycle run instead
				// of re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_recycle);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
			} finally {
			}
		}

		static Delegate cb_setCacheKey_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetSetCacheKey_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_setCacheKey_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_setCacheKey_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCacheKey_Lcom_facebook_cache_common_CacheKey_);
			return cb_setCacheKey_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Java-to-managed path for setCacheKey. The JNI caller keeps ownership of both the
		/// receiver and the key argument, so each is wrapped with DoNotTransfer. The event the
		/// override returns goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetCacheKey_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheKey)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey cacheKey = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCacheKey (cacheKey));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Java setCacheKey. Its signature takes a CacheKey and returns the event type,
		/// which is why every setter here returns SettableCacheEvent rather than void.
		/// </summary>
		static IntPtr id_setCacheKey_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setCacheKey' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("setCacheKey", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetCacheKey_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetCacheKey (global::Com.Facebook.Cache.Common.ICacheKey cacheKey)
		{
			if (id_setCacheKey_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_setCacheKey_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "setCacheKey", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				// One JValue slot on the stack carries the single argument. Stack memory lasts
				// until this method returns, which outlasts the synchronous JNI call that reads
				// it.
				JValue* __args = stackalloc JValue [1];
				// The JValue stores the key's Java handle, not the managed object, so the argument
				// array does not keep the wrapper reachable.
				__args [0] = new JValue (cacheKey);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setCacheKey_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheKey", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the cacheKey wrapper reachable until the Java call has returned. Without
				// it, the collector could finalize the wrapper while its handle still sits in
				// __args, and Java could then receive a released reference.
				GC.KeepAlive (cacheKey);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setCacheLimit_J;
#pragma warning disable 0169
		static Delegate GetSetCacheLimit_JHandler ()
		{
			if (cb_setCacheLimit_J == null)
				cb_setCacheLimit_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetCacheLimit_J);
			return cb_setCacheLimit_J;
		}

		/// <summary>
		/// The long argument arrives by value, so no wrapper is created for it. Only the receiver
		/// and the returned event need handle conversion.
		/// </summary>
		static IntPtr n_SetCacheLimit_J (IntPtr jnienv, IntPtr native__this, long cacheLimit)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCacheLimit (cacheLimit));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Java setCacheLimit, which takes one long and returns the event type.
		/// </summary>
		static IntPtr id_setCacheLimit_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setCacheLimit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setCacheLimit", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetCacheLimit_JHandler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetCacheLimit (long cacheLimit)
		{
			if (id_setCacheLimit_J == IntPtr.Zero)
				id_setCacheLimit_J = JNIEnv.GetMethodID (class_ref, "setCacheLimit", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long is stored in the JValue by value, so unlike SetCacheKey no GC.KeepAlive
				// follows the call.
				__args [0] = new JValue (cacheLimit);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setCacheLimit_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheLimit", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setCacheSize_J;
#pragma warning disable 0169
		static Delegate GetSetCacheSize_JHandler ()
		{
			if (cb_setCacheSize_J == null)
				cb_setCacheSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetCacheSize_J);
			return cb_setCacheSize_J;
		}

		/// <summary>
		/// Receives the size as a plain long and passes it unchanged to the managed SetCacheSize.
		/// No check is made here, so zero or negative values go through too.
		/// </summary>
		static IntPtr n_SetCacheSize_J (IntPtr jnienv, IntPtr native__this, long cacheSize)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCacheSize (cacheSize));
		}
#pragma warning restore 0169

		static IntPtr id_setCacheSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setCacheSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setCacheSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetCacheSize_JHandler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetCacheSize (long cacheSize)
		{
			if (id_setCacheSize_J == IntPtr.Zero)
				id_setCacheSize_J = JNIEnv.GetMethodID (class_ref, "setCacheSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Any long is forwarded to Java exactly as given; for example, -1 reaches Java as
				// -1. Any limit on the value has to come from the Java side.
				__args [0] = new JValue (cacheSize);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setCacheSize_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_;
#pragma warning disable 0169
		static Delegate GetSetEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_Handler ()
		{
			if (cb_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_ == null)
				cb_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_);
			return cb_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_;
		}

		/// <summary>
		/// Wraps the incoming reason reference with DoNotTransfer, leaving its release to Java. The
		/// event returned by the override is then passed back as a local reference.
		/// </summary>
		static IntPtr n_SetEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evictionReason)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason evictionReason = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (native_evictionReason, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEvictionReason (evictionReason));
		}
#pragma warning restore 0169

		static IntPtr id_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setEvictionReason' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEventListener.EvictionReason']]"
		[Register ("setEvictionReason", "(Lcom/facebook/cache/common/CacheEventListener$EvictionReason;)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetEvictionReason (global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason evictionReason)
		{
			if (id_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_ == IntPtr.Zero)
				id_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_ = JNIEnv.GetMethodID (class_ref, "setEvictionReason", "(Lcom/facebook/cache/common/CacheEventListener$EvictionReason;)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The reason object travels as its Java handle in the argument slot, which is why
				// a reachability guard follows the call.
				__args [0] = new JValue (evictionReason);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setEvictionReason_Lcom_facebook_cache_common_CacheEventListener_EvictionReason_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEvictionReason", "(Lcom/facebook/cache/common/CacheEventListener$EvictionReason;)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				// Same reachability guard as in SetCacheKey, here for the evictionReason wrapper
				// whose handle was placed in __args.
				GC.KeepAlive (evictionReason);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setException_Ljava_io_IOException_;
#pragma warning disable 0169
		static Delegate GetSetException_Ljava_io_IOException_Handler ()
		{
			if (cb_setException_Ljava_io_IOException_ == null)
				cb_setException_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetException_Ljava_io_IOException_);
			return cb_setException_Ljava_io_IOException_;
		}

		/// <summary>
		/// The IOException argument is only wrapped and handed to the override; it is never thrown
		/// on the managed side.
		/// </summary>
		static IntPtr n_SetException_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.IOException exception = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_exception, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetException (exception));
		}
#pragma warning restore 0169

		static IntPtr id_setException_Ljava_io_IOException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setException' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
		[Register ("setException", "(Ljava/io/IOException;)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetException_Ljava_io_IOException_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetException (global::Java.IO.IOException exception)
		{
			if (id_setException_Ljava_io_IOException_ == IntPtr.Zero)
				id_setException_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "setException", "(Ljava/io/IOException;)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Like the other object setters, this passes the exception as its Java handle. The
				// managed IOException wrapper therefore has to stay alive until the call returns.
				__args [0] = new JValue (exception);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setException_Ljava_io_IOException_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setException", "(Ljava/io/IOException;)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				// Ensures the exception wrapper cannot be collected before Java has finished
				// reading the handle taken from it.
				GC.KeepAlive (exception);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setItemSize_J;
#pragma warning disable 0169
		static Delegate GetSetItemSize_JHandler ()
		{
			if (cb_setItemSize_J == null)
				cb_setItemSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetItemSize_J);
			return cb_setItemSize_J;
		}

		/// <summary>
		/// Receives the item size by value and returns the override's event to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_SetItemSize_J (IntPtr jnienv, IntPtr native__this, long itemSize)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetItemSize (itemSize));
		}
#pragma warning restore 0169

		static IntPtr id_setItemSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setItemSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setItemSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetItemSize_JHandler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetItemSize (long itemSize)
		{
			if (id_setItemSize_J == IntPtr.Zero)
				id_setItemSize_J = JNIEnv.GetMethodID (class_ref, "setItemSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (itemSize);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setItemSize_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemSize", "(J)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper for the event Java handed back. TransferLocalRef gave that
				// wrapper ownership of the local reference, so the caller has nothing to release.
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setResourceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResourceId_Ljava_lang_String_Handler ()
		{
			if (cb_setResourceId_Ljava_lang_String_ == null)
				cb_setResourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetResourceId_Ljava_lang_String_);
			return cb_setResourceId_Ljava_lang_String_;
		}

		static IntPtr n_SetResourceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::Com.Facebook.Cache.Disk.SettableCacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string argument into a .NET string. DoNotTransfer
			// is used because the JNI caller still owns that local reference.
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetResourceId (resourceId));
		}
#pragma warning restore 0169

		static IntPtr id_setResourceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='SettableCacheEvent']/method[@name='setResourceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setResourceId", "(Ljava/lang/String;)Lcom/facebook/cache/disk/SettableCacheEvent;", "GetSetResourceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.SettableCacheEvent SetResourceId (string resourceId)
		{
			if (id_setResourceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setResourceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResourceId", "(Ljava/lang/String;)Lcom/facebook/cache/disk/SettableCacheEvent;");
			// The managed string becomes a new Java string local reference before the try block.
			// Once the call into Java starts, the finally block therefore always has that
			// reference to delete, even if the call throws.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [1];
				// Unlike the object setters, this JValue holds a reference the method created
				// itself. Its lifetime is therefore handled by the finally block rather than by
				// GC.KeepAlive.
				__args [0] = new JValue (native_resourceId);

				global::Com.Facebook.Cache.Disk.SettableCacheEvent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallObjectMethod (Handle, id_setResourceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.SettableCacheEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResourceId", "(Ljava/lang/String;)Lcom/facebook/cache/disk/SettableCacheEvent;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the argument string's local reference once Java has returned. Without
				// this, each call would leave one more live local reference in the current JNI
				// frame, and the JNI local-reference table has limited capacity.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

	}
}
