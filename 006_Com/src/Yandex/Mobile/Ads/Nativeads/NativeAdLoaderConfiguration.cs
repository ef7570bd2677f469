/*
 * Wraps a Java configuration object for the native-ad loader together with its nested Builder.
 * Managed code cannot construct a configuration directly, because its handle constructor is
 * internal; instead it creates a Builder from a block id and an automatic-image-loading flag,
 * optionally calls SetImageSizes, and then calls Build, which wraps the configuration that Java
 * returns. The configuration exposes its block id, image sizes and flag through Java getters whose
 * method IDs are cached in static fields. The three string constants mirror Java fields of the
 * same names.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']"
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration", DoNotGenerateAcw = true)]
	public sealed class NativeAdLoaderConfiguration : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/field[@name='NATIVE_IMAGE_SIZE_SMALL']"
		[Register ("NATIVE_IMAGE_SIZE_SMALL")]
		public const string NativeImageSizeSmall = (string) "small";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/field[@name='NATIVE_IMAGE_SIZE_MEDIUM']"
		[Register ("NATIVE_IMAGE_SIZE_MEDIUM")]
		public const string NativeImageSizeMedium = (string) "medium";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/field[@name='NATIVE_IMAGE_SIZE_LARGE']"
		[Register ("NATIVE_IMAGE_SIZE_LARGE")]
		public const string NativeImageSizeLarge = (string) "large";

		/// <summary>
		/// Cached global class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides identify the Java class and managed type for the base wrapper; the
		/// getters below always call Java virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdLoaderConfiguration); }
		}

		/// <summary>
		/// Internal, so instances come from Builder.Build or from the runtime wrapping Java
		/// objects, not from user code.
		/// </summary>
		internal NativeAdLoaderConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for getBlockId, cached on the first read of BlockId.
		/// </summary>
		static IntPtr id_getBlockId;
		public string BlockId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/method[@name='getBlockId' and count(parameter)=0]"
			[Register ("getBlockId", "()Ljava/lang/String;", "GetGetBlockIdHandler")]
			get {
				if (id_getBlockId == IntPtr.Zero)
					id_getBlockId = JNIEnv.GetMethodID (class_ref, "getBlockId", "()Ljava/lang/String;");
				// The Java string comes back as a local reference; GetString turns it into a
				// managed string and, with TransferLocalRef, releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBlockId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getImageSizes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/method[@name='getImageSizes' and count(parameter)=0]"
		[Register ("getImageSizes", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetImageSizes ()
		{
			if (id_getImageSizes == IntPtr.Zero)
				id_getImageSizes = JNIEnv.GetMethodID (class_ref, "getImageSizes", "()[Ljava/lang/String;");
			// GetArray builds a managed string[] from the returned Java array and releases the
			// local reference, so each call produces a new managed array.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getImageSizes), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_shouldLoadImagesAutomatically;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration']/method[@name='shouldLoadImagesAutomatically' and count(parameter)=0]"
		[Register ("shouldLoadImagesAutomatically", "()Z", "")]
		public bool ShouldLoadImagesAutomatically ()
		{
			// Only the method ID is cached; the flag itself is read from the Java object on every
			// call.
			if (id_shouldLoadImagesAutomatically == IntPtr.Zero)
				id_shouldLoadImagesAutomatically = JNIEnv.GetMethodID (class_ref, "shouldLoadImagesAutomatically", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_shouldLoadImagesAutomatically);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration.Builder']"
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The new modifier hides the outer class's fields of the same name, so Builder keeps
			/// its own cache for the nested Java class instead of sharing the configuration's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Internal constructor used by the runtime to wrap an existing Java builder, such as
			/// the one returned by SetImageSizes.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration.Builder']/constructor[@name='NativeAdLoaderConfiguration.Builder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
			public unsafe Builder (string blockId, bool shouldLoadImagesAutomatically) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java builder exists, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// blockId becomes a Java string local reference that the finally block releases
				// whether construction returns normally, returns early or throws.
				IntPtr native_blockId = JNIEnv.NewString (blockId);
				try {
					const string __id = "(Ljava/lang/String;Z)V";
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_blockId);
					// The bool goes in the second slot as a JNI boolean, matching the Z in the
					// signature.
					__args [1] = new JValue (shouldLoadImagesAutomatically);

					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// The constructor ID is looked up once and cached for later builders.
					if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_blockId);
				}
			}

			/// <summary>
			/// Method ID for build, cached on the first call.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration;", "")]
			public global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration;");
				// The configuration Java returns arrives as a local reference; GetObject wraps it
				// in a NativeAdLoaderConfiguration and takes ownership through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setImageSizes_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoaderConfiguration.Builder']/method[@name='setImageSizes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setImageSizes", "([Ljava/lang/String;)Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration.Builder SetImageSizes (params string[] imageSizes)
			{
				// Method ID for setImageSizes, cached on the first call.
				if (id_setImageSizes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setImageSizes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImageSizes", "([Ljava/lang/String;)Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration$Builder;");
				// params lets callers pass sizes one by one: SetImageSizes(NativeImageSizeSmall,
				// NativeImageSizeLarge) builds a two-element Java string array here.
				IntPtr native_imageSizes = JNIEnv.NewArray (imageSizes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_imageSizes);
					// The builder reference Java returns is wrapped, so calls can be chained
					// straight into Build.
					global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setImageSizes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// After the call, the Java array's contents are copied back into the caller's
					// managed array and its local reference is deleted; when imageSizes is null,
					// both steps are skipped.
					if (imageSizes != null) {
						JNIEnv.CopyArray (native_imageSizes, imageSizes);
						JNIEnv.DeleteLocalRef (native_imageSizes);
					}
				}
			}
		}
	}
}
