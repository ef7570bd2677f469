/*
 * Wraps a Java object implementing the cache key interface, so managed code can read its URI
 * string, test whether it covers a given Uri, and use its Java equals, hashCode and toString. Each
 * member caches a JNI method ID against the object's runtime class and calls through it. Static n_
 * methods run the reverse path: they turn a call from Java into a call on the managed key and
 * convert the result back into a JNI value, with getter methods that build and cache their
 * delegates. Validation, class reference lifetime and disposal follow the same steps as the
 * listener invoker.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	/// <summary>
	/// Registered under the Java CacheKey interface name; no Java wrapper class is generated for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheKey", DoNotGenerateAcw=true)]
	internal class ICacheKeyInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheKey {
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheKeyInvoker); }
		}


		public static new global::Com.Facebook.Cache.Common.ICacheKey GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Rejects any handle whose object is not a CacheKey with an InvalidCastException
			// naming its actual Java class, before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheKey"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICacheKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference kept here is global, since the local one from GetObjectClass is
			// deleted before the constructor returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getUriString;
#pragma warning disable 0169
		static Delegate GetGetUriStringHandler ()
		{
			if (cb_getUriString == null)
				cb_getUriString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUriString);
			return cb_getUriString;
		}

		/// <summary>
		/// Java expects a string handle back, so the managed UriString is converted with NewString
		/// into a new Java string reference, which is returned to the caller.
		/// </summary>
		static IntPtr n_GetUriString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UriString);
		}
#pragma warning restore 0169

		IntPtr id_getUriString;
		/// <summary>
		/// Read through Java on every access; only the method ID is cached, not the string.
		/// </summary>
		public unsafe string UriString {
			get {
				if (id_getUriString == IntPtr.Zero)
					id_getUriString = JNIEnv.GetMethodID (class_ref, "getUriString", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over the local reference to the returned
				// Java string and release it after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUriString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_containsUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetContainsUri_Landroid_net_Uri_Handler ()
		{
			if (cb_containsUri_Landroid_net_Uri_ == null)
				cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsUri_Landroid_net_Uri_);
			return cb_containsUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Resolves the Uri argument without taking ownership and returns the managed boolean
		/// result directly as the JNI value.
		/// </summary>
		static bool n_ContainsUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsUri (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_containsUri_Landroid_net_Uri_;
		/// <summary>
		/// Passes the Uri as the single JNI argument and returns Java's boolean result unchanged.
		/// </summary>
		public unsafe bool ContainsUri (global::Android.Net.Uri p0)
		{
			if (id_containsUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_containsUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "containsUri", "(Landroid/net/Uri;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_containsUri_Landroid_net_Uri_, __args);
			return __ret;
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// An overload taking a Java object, so it is chosen only when the argument's static type
		/// is Java.Lang.Object or derived from it. A call with an argument typed as object still
		/// binds to the base Equals.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object p0)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Declared new, so it hides the base method rather than overriding it. The Java hashCode
		/// runs only when the call binds to this member, while calls through a reference typed as
		/// object or Java.Lang.Object bind to the base version.
		/// </summary>
		public unsafe new global::System.Int32 GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
			return __ret;
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Also hides the base method; the Java string returned by toString is converted, and its
		/// local reference released, as in UriString.
		/// </summary>
		public unsafe new string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Found when the type is first initialised; Validate checks every incoming handle against
		/// this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheKey");
	}
}
