/*
 * Wraps a Java object that implements the CacheEvent interface so managed code can read its cache
 * key, sizes, limit, eviction reason, exception and resource ID through JNI. The constructor first
 * checks that the handle really is a CacheEvent, then keeps a global reference to the object's
 * runtime class, against which each getter resolves and caches its method ID; Dispose releases
 * that reference. The static n_ callbacks run the other way: given a Java this, they find the
 * managed ICacheEvent behind it, read the property and return it as a JNI value, and the
 * Get*Handler methods build each callback delegate once.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common;

[Register("com/facebook/cache/common/CacheEvent", DoNotGenerateAcw = true)]
internal class ICacheEventInvoker : Java.Lang.Object, ICacheEvent
{
	/// <summary>
	/// Resolved once when the type is initialised, and used only by Validate as the interface to
	/// test against.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheEvent");

	/// <summary>
	/// Global reference to the wrapped object's concrete class, owned by this instance and freed in
	/// Dispose.
	/// </summary>
	IntPtr class_ref;

	protected override IntPtr ThresholdClass => class_ref;

	protected override global::System.Type ThresholdType => typeof (ICacheEventInvoker);

	/// <summary>
	/// Returns the managed ICacheEvent for a Java handle, letting GetObject find or create the
	/// wrapper according to transfer.
	/// </summary>
	public static ICacheEvent? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return Java.Lang.Object.GetObject<ICacheEvent> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs as the base constructor's argument, so a handle that is not a CacheEvent fails with
		// an InvalidCastException naming its actual Java class before any wrapper state is set up.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEvent"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing the field after the delete stops a second Dispose from deleting the same global
		// reference twice; the base class then releases the object handle itself.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public  ICacheEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		// it is promoted to a global reference for the wrapper's lifetime and the local one is
		// freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}



	/// <summary>
	/// Cached delegate for the Java-to-managed getCacheKey callback, created on the first request.
	/// </summary>
	static Delegate? cb_getCacheKey;
#pragma warning disable 0169
	static Delegate GetGetCacheKeyHandler ()
	{
		if (cb_getCacheKey == null)
			cb_getCacheKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheKey);
		return cb_getCacheKey;
	}

	static IntPtr n_GetCacheKey (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the Java caller's reference untouched; the key goes back as a new
		// local reference, which JNI frees when the native call returns.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CacheKey);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are resolved against this object's own class, so they are cached per instance
	/// instead of in a static field.
	/// </summary>
	IntPtr id_getCacheKey;
	public unsafe Com.Facebook.Cache.Common.ICacheKey CacheKey {
		get {
			if (id_getCacheKey == IntPtr.Zero)
				id_getCacheKey = JNIEnv.GetMethodID (class_ref, "getCacheKey", "()Lcom/facebook/cache/common/CacheKey;");
			// The returned local reference is transferred to the wrapper, so repeated reads do not
			// pile up references.
			return Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod  (Handle, id_getCacheKey), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getCacheLimit;
#pragma warning disable 0169
	static Delegate GetGetCacheLimitHandler ()
	{
		if (cb_getCacheLimit == null)
			cb_getCacheLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheLimit);
		return cb_getCacheLimit;
	}

	static long n_GetCacheLimit (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CacheLimit;
	}
#pragma warning restore 0169

	IntPtr id_getCacheLimit;
	public unsafe long CacheLimit {
		get {
			if (id_getCacheLimit == IntPtr.Zero)
				id_getCacheLimit = JNIEnv.GetMethodID (class_ref, "getCacheLimit", "()J");
			// A primitive long comes back directly, with no reference to release.
			return JNIEnv.CallLongMethod (Handle, id_getCacheLimit);
		}
	}

	static Delegate? cb_getCacheSize;
#pragma warning disable 0169
	static Delegate GetGetCacheSizeHandler ()
	{
		if (cb_getCacheSize == null)
			cb_getCacheSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheSize);
		return cb_getCacheSize;
	}

	static long n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CacheSize;
	}
#pragma warning restore 0169

	IntPtr id_getCacheSize;
	public unsafe long CacheSize {
		get {
			if (id_getCacheSize == IntPtr.Zero)
				id_getCacheSize = JNIEnv.GetMethodID (class_ref, "getCacheSize", "()J");
			return JNIEnv.CallLongMethod (Handle, id_getCacheSize);
		}
	}

	static Delegate? cb_getEvictionReason;
#pragma warning disable 0169
	static Delegate GetGetEvictionReasonHandler ()
	{
		if (cb_getEvictionReason == null)
			cb_getEvictionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvictionReason);
		return cb_getEvictionReason;
	}

	static IntPtr n_GetEvictionReason (IntPtr jnienv, IntPtr native__this)
	{
		// Same conversion as the cache key: the managed enum wrapper goes back as a new local JNI
		// reference.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EvictionReason);
	}
#pragma warning restore 0169

	IntPtr id_getEvictionReason;
	public unsafe Com.Facebook.Cache.Common.CacheEventListenerEvictionReason EvictionReason {
		get {
			if (id_getEvictionReason == IntPtr.Zero)
				id_getEvictionReason = JNIEnv.GetMethodID (class_ref, "getEvictionReason", "()Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
			// Each read calls getEvictionReason again and wraps the Java constant it returns.
			return Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.CallObjectMethod  (Handle, id_getEvictionReason), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getException;
#pragma warning disable 0169
	static Delegate GetGetExceptionHandler ()
	{
		if (cb_getException == null)
			cb_getException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetException);
		return cb_getException;
	}

	static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Exception);
	}
#pragma warning restore 0169

	IntPtr id_getException;
	public unsafe Java.IO.IOException Exception {
		get {
			if (id_getException == IntPtr.Zero)
				id_getException = JNIEnv.GetMethodID (class_ref, "getException", "()Ljava/io/IOException;");
			// The Java IOException is wrapped as a managed Java.IO.IOException through the same
			// transfer of the local reference.
			return Java.Lang.Object.GetObject<Java.IO.IOException> (JNIEnv.CallObjectMethod  (Handle, id_getException), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getItemSize;
#pragma warning disable 0169
	static Delegate GetGetItemSizeHandler ()
	{
		if (cb_getItemSize == null)
			cb_getItemSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetItemSize);
		return cb_getItemSize;
	}

	static long n_GetItemSize (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemSize;
	}
#pragma warning restore 0169

	IntPtr id_getItemSize;
	public unsafe long ItemSize {
		get {
			if (id_getItemSize == IntPtr.Zero)
				id_getItemSize = JNIEnv.GetMethodID (class_ref, "getItemSize", "()J");
			return JNIEnv.CallLongMethod (Handle, id_getItemSize);
		}
	}

	static Delegate? cb_getResourceId;
#pragma warning disable 0169
	static Delegate GetGetResourceIdHandler ()
	{
		if (cb_getResourceId == null)
			cb_getResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourceId);
		return cb_getResourceId;
	}

	static IntPtr n_GetResourceId (IntPtr jnienv, IntPtr native__this)
	{
		// The string result is returned as a newly created Java string rather than through
		// ToLocalJniHandle.
		return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResourceId);
	}
#pragma warning restore 0169

	IntPtr id_getResourceId;
	public unsafe string? ResourceId {
		get {
			if (id_getResourceId == IntPtr.Zero)
				id_getResourceId = JNIEnv.GetMethodID (class_ref, "getResourceId", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string and frees the local
			// reference; a null Java string gives null, which matches the nullable return type.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResourceId), JniHandleOwnership.TransferLocalRef);
		}
	}
}
