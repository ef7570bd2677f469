/*
 * Wraps a Java enum of native ad types, exposing its three constants as static properties, each
 * constant's string Value, and the enum's valueOf and values lookups. The class reference, field
 * IDs and method IDs are looked up lazily and cached in static fields. The constant properties do
 * not keep a managed copy: every read fetches the Java static field again and wraps what comes
 * back, so the Java enum remains the single source of the constants.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']"
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeAdType", DoNotGenerateAcw = true)]
	public sealed class NativeAdType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for APP_INSTALL, cached on the first read of AppInstall; CONTENT and IMAGE
		/// follow the same pattern with their own fields.
		/// </summary>
		static IntPtr APP_INSTALL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/field[@name='APP_INSTALL']"
		[Register ("APP_INSTALL")]
		public static global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType AppInstall {
			get {
				if (APP_INSTALL_jfieldId == IntPtr.Zero)
					APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_INSTALL", "Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
				// The field value arrives as a local reference; GetObject wraps it and takes over
				// that reference, and because a Java enum constant is a single object, every read
				// wraps that same Java object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_INSTALL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CONTENT, looked up by name and enum type signature once, then reused.
		/// </summary>
		static IntPtr CONTENT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/field[@name='CONTENT']"
		[Register ("CONTENT")]
		public static global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType Content {
			get {
				if (CONTENT_jfieldId == IntPtr.Zero)
					CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT", "Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
				// The getter reads the static field through class_ref, so the first access to any
				// constant also fills the class cache.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for IMAGE, cached the same way as the other two constants.
		/// </summary>
		static IntPtr IMAGE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public static global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType Image {
			get {
				if (IMAGE_jfieldId == IntPtr.Zero)
					IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE", "Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached global class reference shared by the constant getters, Value, ValueOf and Values;
		/// FindClass fills it on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeAdType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this Java enum and its managed type for the base
		/// wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdType); }
		}

		/// <summary>
		/// Internal, because enum instances exist only as the Java constants, so only the runtime
		/// creates these wrappers.
		/// </summary>
		internal NativeAdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// Method ID for getValue, cached on the first read of Value.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				// Value is the result of the Java getValue method, a separate call from the enum's
				// Name; the returned local string reference is converted and released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/nativeads/NativeAdType;", "")]
		public static unsafe global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType ValueOf (string name)
		{
			// valueOf is static in Java, so its ID comes from GetStaticMethodID and it is called
			// on the class reference rather than on an instance.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
			// name becomes a Java string local reference, deleted in the finally block. A Java
			// enum's valueOf matches constant names exactly, so "IMAGE" yields Image, and it
			// throws for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mobile/ads/nativeads/NativeAdType;", "")]
		public static unsafe global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType[] Values ()
		{
			// Static method ID for values, cached on the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/yandex/mobile/ads/nativeads/NativeAdType;");
			// Java values() returns a new array holding every constant in declaration order;
			// GetArray turns it into a managed array of wrappers and releases the local reference.
			return (global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdType));
		}

	}
}
