/*
 * Exposes a Java class of static media helpers to .NET through JNI. Each helper converts its
 * string argument into a JNI local reference and calls the matching static Java method on the
 * class that class_ref resolves. It then converts the result back and frees the argument reference
 * in a finally block. Method and field IDs are looked up on first use and kept in static fields.
 * The class reference is kept in java_class_handle, so later calls skip the lookups.
 */
using System;
using Android.Runtime;
using System.Collections;
using JavaDictionary = Android.Runtime.JavaDictionary;

namespace Com.Facebook.Common.Media {

	[global::Android.Runtime.Register ("com/facebook/common/media/MediaUtils", DoNotGenerateAcw=true)]
	public class MediaUtils : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref; later reads reuse the stored
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/media/MediaUtils", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object whose handle the runtime already has; no new Java instance
		/// is created.
		/// </summary>
		protected MediaUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/constructor[@name='MediaUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MediaUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means the Java object already exists, so creating
			// another would leak it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own registered Java type, so that
			// type is created from the signature instead of this class's cached constructor ID.
			if (GetType () != typeof (MediaUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached once and shared by every later construction of this exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split into two calls: StartCreateInstance allocates the object and
			// SetHandle binds it, then FinishCreateInstance runs the Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr ADDITIONAL_ALLOWED_MIME_TYPES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/field[@name='ADDITIONAL_ALLOWED_MIME_TYPES']"
		[Register ("ADDITIONAL_ALLOWED_MIME_TYPES")]
		public static IDictionary? AdditionalAllowedMimeTypes {
			get {
				// Cached static field ID of type java.util.Map; read fresh on every property
				// access.
				if (ADDITIONAL_ALLOWED_MIME_TYPES_jfieldId == IntPtr.Zero)
					ADDITIONAL_ALLOWED_MIME_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADDITIONAL_ALLOWED_MIME_TYPES", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ADDITIONAL_ALLOWED_MIME_TYPES_jfieldId);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// DeleteLocalRef follows here.
				IDictionary? dict = JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				return dict;
			}
		}

		static IntPtr id_extractMime_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='extractMime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("extractMime", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ExtractMime (string? path)
		{
			// Looked up on the first call only; the signature takes one String and returns a
			// String.
			if (id_extractMime_Ljava_lang_String_ == IntPtr.Zero)
				id_extractMime_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "extractMime", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a JNI local reference that must be released after the call,
			// which the finally block does.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// One JValue slot per Java parameter, allocated on the stack and valid only inside
				// this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_extractMime_Ljava_lang_String_, __args);
				// GetString converts the Java string and, through TransferLocalRef, releases the
				// returned local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static IntPtr id_isNonNativeSupportedMimeType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isNonNativeSupportedMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNonNativeSupportedMimeType", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNonNativeSupportedMimeType (string? mimeType)
		{
			// Same call pattern as ExtractMime, but the Java method returns a boolean ("Z"), which
			// is returned directly with no reference to free.
			if (id_isNonNativeSupportedMimeType_Ljava_lang_String_ == IntPtr.Zero)
				id_isNonNativeSupportedMimeType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isNonNativeSupportedMimeType", "(Ljava/lang/String;)Z");
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeType);
				var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNonNativeSupportedMimeType_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		static IntPtr id_isPhoto_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isPhoto' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPhoto", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPhoto (string? mimeType)
		{
			// Its own cached method ID; the boolean result comes straight back from
			// CallStaticBooleanMethod.
			if (id_isPhoto_Ljava_lang_String_ == IntPtr.Zero)
				id_isPhoto_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isPhoto", "(Ljava/lang/String;)Z");
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeType);
				var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isPhoto_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		static IntPtr id_isThreeD_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isThreeD' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isThreeD", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsThreeD (string? mimeType)
		{
			// Same single-string, boolean-result pattern; only the Java method name and its cached
			// ID differ.
			if (id_isThreeD_Ljava_lang_String_ == IntPtr.Zero)
				id_isThreeD_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isThreeD", "(Ljava/lang/String;)Z");
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeType);
				var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isThreeD_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		static IntPtr id_isVideo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isVideo", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsVideo (string? mimeType)
		{
			// Same pattern again, keeping a separate static ID so each helper resolves its method
			// once.
			if (id_isVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_isVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isVideo", "(Ljava/lang/String;)Z");
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeType);
				var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideo_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}
	}
}
