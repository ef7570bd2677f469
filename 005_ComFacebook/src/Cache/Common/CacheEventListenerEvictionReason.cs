/*
 * Exposes the four constants of a Java enum nested in CacheEventListener to managed code, together
 * with its static valueOf and values methods, by calling through JNI. Every member resolves the
 * Java class through class_ref, looks up a field or method ID once, keeps it in a static IntPtr
 * and reuses it on later calls. Each Java reference that comes back is a local reference handed to
 * GetObject or GetArray with TransferLocalRef, so the wrapper takes ownership and callers never
 * free it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common;

// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']"
[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEventListener$EvictionReason", DoNotGenerateAcw=true)]
public sealed partial class CacheEventListenerEvictionReason : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/field[@name='CACHE_FULL']"
	[Register ("CACHE_FULL")]
	public static global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason CacheFull {
		get {
			// A zero ID means the field has not been looked up yet, so the lookup runs only on the
			// first read and later reads reuse the stored ID.
			if (CACHE_FULL_jfieldId == IntPtr.Zero)
				CACHE_FULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_FULL", "Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
			// TransferLocalRef hands the local reference from GetStaticObjectField to the wrapper,
			// which releases it; the property does not cache the wrapper, so every read fetches
			// the field again.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.GetStaticObjectField (class_ref, CACHE_FULL_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached JNI field ID for CACHE_FULL; it stays zero until CacheFull is first read.
	/// </summary>
	static IntPtr CACHE_FULL_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/field[@name='CACHE_MANAGER_TRIMMED']"
	[Register ("CACHE_MANAGER_TRIMMED")]
	public static global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason CacheManagerTrimmed {
		get {
			// Same lazy lookup as CacheFull, keyed to the CACHE_MANAGER_TRIMMED field.
			if (CACHE_MANAGER_TRIMMED_jfieldId == IntPtr.Zero)
				CACHE_MANAGER_TRIMMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_MANAGER_TRIMMED", "Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.GetStaticObjectField (class_ref, CACHE_MANAGER_TRIMMED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr CACHE_MANAGER_TRIMMED_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/field[@name='CONTENT_STALE']"
	[Register ("CONTENT_STALE")]
	public static global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason ContentStale {
		get {
			// Same lazy lookup, keyed to the CONTENT_STALE field.
			if (CONTENT_STALE_jfieldId == IntPtr.Zero)
				CONTENT_STALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT_STALE", "Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.GetStaticObjectField (class_ref, CONTENT_STALE_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr CONTENT_STALE_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/field[@name='USER_FORCED']"
	[Register ("USER_FORCED")]
	public static global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason UserForced {
		get {
			// Same lazy lookup, keyed to the USER_FORCED field.
			if (USER_FORCED_jfieldId == IntPtr.Zero)
				USER_FORCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_FORCED", "Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.GetStaticObjectField (class_ref, USER_FORCED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr USER_FORCED_jfieldId;

	/// <summary>
	/// FindClass fills java_class_handle on the first call and returns the stored handle
	/// afterwards, so every member of this type shares one class lookup.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/facebook/cache/common/CacheEventListener$EvictionReason", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (CacheEventListenerEvictionReason); }
	}

	internal static IntPtr java_class_handle;

	/// <summary>
	/// Wraps an existing Java reference, with transfer saying whether the wrapper takes over the
	/// reference or leaves it with the caller; being internal, it is reached through GetObject
	/// rather than by user code.
	/// </summary>
	internal CacheEventListenerEvictionReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/cache/common/CacheEventListener$EvictionReason;", "")]
	public static unsafe global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason ValueOf (string name)
	{
		// The valueOf method ID is looked up once and kept in a static field for later calls.
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
		// The managed name is copied into a new Java string whose local reference must be freed
		// after the call, which is why the call sits in try/finally.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// A one-element argument array on the stack carries the Java string to the static
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			// Runs even when the Java valueOf throws, so the temporary string is freed on every
			// path.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheEventListener.EvictionReason']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/facebook/cache/common/CacheEventListener$EvictionReason;", "")]
	public static unsafe global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason[] Values ()
	{
		// values takes no arguments, so only its method ID needs caching.
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/cache/common/CacheEventListener$EvictionReason;");
		// GetArray builds a managed array of wrappers from the returned Java array, one per
		// constant in declaration order, and takes ownership of the array's local reference.
		return (global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Cache.Common.CacheEventListenerEvictionReason));
	}

}
