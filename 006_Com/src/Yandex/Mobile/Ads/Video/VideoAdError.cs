/*
 * Wraps a Java error object so .NET code can read its code, description and raw response, and can
 * create new instances. Each getter looks up a Java method ID on first use, caches it in a static
 * field, and then calls the Java getter on the wrapped handle. Three static factories turn a .NET
 * string into a Java string and call a static Java factory method. Every lookup goes through
 * class_ref, which resolves the Java class once and reuses it. The n_ callbacks let Java calls on
 * a .NET subclass reach the overriding C# properties, and the nested Code class holds the integer
 * error kinds.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']"
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdError", DoNotGenerateAcw=true)]
	public class VideoAdError : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class handle once FindClass has filled it on first access. It is passed
		/// by ref so that JNIEnv can store the handle and later lookups can reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/video/VideoAdError", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this binding maps.
		/// Each getter compares GetType() with ThresholdType to choose virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoAdError); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer value
		/// says whether this wrapper takes ownership of that handle or leaves it with the caller.
		/// </summary>
		protected VideoAdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate is created lazily and then kept, so JNI registration always receives the
		/// same marshalling wrapper.
		/// </summary>
		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandlerHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCodeHandler);
			return cb_getCode;
		}

		/// <summary>
		/// Java calls this when getCode runs on the peer of a .NET subclass. DoNotTransfer is used
		/// because the reference belongs to the JNI call frame. The value comes from CodeHandler,
		/// which a subclass may override.
		/// </summary>
		static int n_GetCodeHandler (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mobile.Ads.Video.VideoAdError __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CodeHandler;
		}
#pragma warning restore 0169

		/// <summary>
		/// This stays zero until CodeHandler is first read and then keeps the method ID for later
		/// reads.
		/// </summary>
		static IntPtr id_getCode;
		public virtual unsafe int CodeHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandlerHandler")]
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				try {

					// When the runtime type is exactly VideoAdError, a normal virtual call is
					// made. For a subclass, the Java base implementation is called nonvirtually so
					// that Java dispatch cannot route back into the C# override and recurse. That
					// branch looks up the method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mobile.Ads.Video.VideoAdError __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new local Java string from the C# value and returns it to the
			// Java caller.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static IntPtr id_getDescription;
		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same lazy-delegate pattern as cb_getCode and cb_getDescription, but for
		/// getRawResponse.
		/// </summary>
		static Delegate cb_getRawResponse;
#pragma warning disable 0169
		static Delegate GetGetRawResponseHandler ()
		{
			if (cb_getRawResponse == null)
				cb_getRawResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawResponse);
			return cb_getRawResponse;
		}

		static IntPtr n_GetRawResponse (IntPtr jnienv, IntPtr native__this)
		{
			Com.Yandex.Mobile.Ads.Video.VideoAdError __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RawResponse);
		}
#pragma warning restore 0169

		static IntPtr id_getRawResponse;
		public virtual unsafe string RawResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='getRawResponse' and count(parameter)=0]"
			[Register ("getRawResponse", "()Ljava/lang/String;", "GetGetRawResponseHandler")]
			get {
				// The method ID cache works the same way as for Description. The first read pays
				// for GetMethodID, and later reads reuse id_getRawResponse.
				if (id_getRawResponse == IntPtr.Zero)
					id_getRawResponse = JNIEnv.GetMethodID (class_ref, "getRawResponse", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRawResponse), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRawResponse", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_createConnectionError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='createConnectionError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createConnectionError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;", "")]
		public static unsafe Com.Yandex.Mobile.Ads.Video.VideoAdError CreateConnectionError (string message)
		{
			if (id_createConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_createConnectionError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createConnectionError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;");
			// The C# message becomes a Java local string before the call, and the finally block
			// deletes it even if the call throws. This keeps repeated factory calls from piling up
			// local references.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Stack space is reserved for one JValue because the Java factory takes a single
				// argument. It is valid only until this method returns, which is enough because
				// the call is synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// The returned local reference goes to GetObject with TransferLocalRef, so the new
				// .NET wrapper owns it.
				Com.Yandex.Mobile.Ads.Video.VideoAdError __ret = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createConnectionError_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static IntPtr id_createInternalError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='createInternalError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createInternalError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;", "")]
		public static unsafe Com.Yandex.Mobile.Ads.Video.VideoAdError CreateInternalError (string description)
		{
			if (id_createInternalError_Ljava_lang_String_ == IntPtr.Zero)
				id_createInternalError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createInternalError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;");
			// Same flow as CreateConnectionError: the description is converted, passed as the only
			// argument, and deleted in finally.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_description);
				// Only the Java method called differs from the other two factories; argument
				// handling and ownership of the result are the same.
				Com.Yandex.Mobile.Ads.Video.VideoAdError __ret = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInternalError_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		static IntPtr id_createRetriableError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError']/method[@name='createRetriableError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createRetriableError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;", "")]
		public static unsafe Com.Yandex.Mobile.Ads.Video.VideoAdError CreateRetriableError (string message)
		{
			if (id_createRetriableError_Ljava_lang_String_ == IntPtr.Zero)
				id_createRetriableError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createRetriableError", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdError;");
			// The message string follows the same create, pass and delete cycle as in the other
			// factories.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				Com.Yandex.Mobile.Ads.Video.VideoAdError __ret = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.VideoAdError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createRetriableError_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError.Code']"
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdError$Code", DoNotGenerateAcw=true)]
		public abstract class Code : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError.Code']/field[@name='CONNECTION_ERROR']"
			[Register ("CONNECTION_ERROR")]
			public const int ConnectionError = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError.Code']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public const int InternalError = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError.Code']/field[@name='NO_AD_ERROR']"
			[Register ("NO_AD_ERROR")]
			public const int NoAdError = 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdError.Code']/field[@name='RETRIABLE_ERROR']"
			[Register ("RETRIABLE_ERROR")]
			public const int RetriableError = 4;

			/// <summary>
			/// The internal constructor stops code outside this assembly from creating or deriving
			/// from Code. The class serves only to expose its four integer constants: 1
			/// InternalError, 2 ConnectionError, 3 NoAdError and 4 RetriableError.
			/// </summary>
			internal Code () {}
		}

		/// <summary>
		/// CodeConsts is registered to the same Java class as Code and derives from it, so the same
		/// constants can be reached through this name. Its private constructor prevents any
		/// instances.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdError$Code", DoNotGenerateAcw=true)]
		[global::System.ObsoleteAttribute (@"Use the 'Code' type. This type will be removed in a future release.")]
		public abstract class CodeConsts : global::Com.Yandex.Mobile.Ads.Video.VideoAdError.Code {

			private CodeConsts ()
				: base ()
			{
			}
		}
	}
}
