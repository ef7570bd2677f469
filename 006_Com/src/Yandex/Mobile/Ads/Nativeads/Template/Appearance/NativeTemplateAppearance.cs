/*
 * Wraps a Java appearance class from the ads library so C# code can read and build it through JNI.
 * Each property getter or method looks up its Java method ID once, keeps it in a static field,
 * calls the method on the wrapped Java handle, and wraps any returned Java reference as a managed
 * object. The nested Builder works the same way: create it, chain the with… calls that each pass
 * one appearance object to the Java builder, then call Build to get the finished object. That
 * object is Parcelable, so it can be written with WriteToParcel and recreated through the Java
 * CREATOR that Creator exposes.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance;
using Java.Interop;

namespace Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance {
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance", DoNotGenerateAcw=true)]
	public sealed partial class NativeTemplateAppearance : global::Java.Lang.Object, global::Android.OS.IParcelable, global::System.IDisposable {
		/// <summary>
		/// Cached reference to the Java class. It starts as IntPtr.Zero and JNIEnv.FindClass fills
		/// it through the ref argument on first use of class_ref, so later lookups reuse it. The
		/// 'new' hides the base member of the same name so this class resolves its own Java class
		/// rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this class passes class_ref, so the first JNI call
		/// on any member resolves the Java class before any ID is requested from it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The class name is written with slashes, the form JNI expects; a dotted name
				// would not be found.
				return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and which managed type this wrapper stands for; both point at this class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeTemplateAppearance); }
		}

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field; zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// The value of CREATOR is read from Java on every access; only the field ID is cached.
			// The returned creator is what the Parcel machinery uses to rebuild an instance from
			// data that WriteToParcel wrote.
			get {
				// A field lookup matches on both the name and the JNI type descriptor, so the
				// descriptor must agree with the Java declaration or the lookup fails at run time.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which then owns it; a null field value comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime calls this constructor when it wraps an existing Java reference, as
		/// GetObject does for the getters below and for Builder.Build; transfer says whether the
		/// wrapper takes over that reference. Being internal, it cannot be used by code outside the
		/// assembly.
		/// </summary>
		internal NativeTemplateAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each getter has its own static ID field like this one, and zero means the ID has not
		/// been looked up yet.
		/// </summary>
		static IntPtr id_getAgeAppearance;
		/// <summary>
		/// Returns the TextAppearance that the Java object holds for the age element, or null if
		/// Java returns null. Each read is a new JNI call, so the result reflects the Java object
		/// at that moment, not a value stored in this wrapper.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? AgeAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getAgeAppearance' and count(parameter)=0]"
			[Register ("getAgeAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetAgeAppearanceHandler")]
			get {
				// The lookup runs only while the field is still zero; a JNI method ID stays valid
				// while the class is loaded, so later reads go straight to the call.
				if (id_getAgeAppearance == IntPtr.Zero)
					id_getAgeAppearance = JNIEnv.GetMethodID (class_ref, "getAgeAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				// CallObjectMethod invokes the Java getter on Handle, the reference this wrapper
				// holds. GetObject then wraps the returned local reference as a TextAppearance and
				// takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getAgeAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same pattern as AgeAppearance, but the Java getter returns a
		/// BannerAppearance, so this property has its own ID field and a different wrapper type.
		/// </summary>
		static IntPtr id_getBannerAppearance;
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.BannerAppearance? BannerAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getBannerAppearance' and count(parameter)=0]"
			[Register ("getBannerAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/BannerAppearance;", "GetGetBannerAppearanceHandler")]
			get {
				// GetMethodID matches both the name and the descriptor, so the return type in this
				// descriptor must match the Java method exactly.
				if (id_getBannerAppearance == IntPtr.Zero)
					id_getBannerAppearance = JNIEnv.GetMethodID (class_ref, "getBannerAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/BannerAppearance;");
				// A null Java result becomes a null property value, so callers must check before
				// using it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.BannerAppearance> (JNIEnv.CallObjectMethod (Handle, id_getBannerAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Body, Domain, ReviewCount, Sponsored, Title, Warning and Age all return TextAppearance.
		/// Each still keeps its own ID field, because each calls a different Java method.
		/// </summary>
		static IntPtr id_getBodyAppearance;
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? BodyAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getBodyAppearance' and count(parameter)=0]"
			[Register ("getBodyAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetBodyAppearanceHandler")]
			get {
				// The descriptor is identical to the other TextAppearance getters; only the method
				// name selects which Java getter runs.
				if (id_getBodyAppearance == IntPtr.Zero)
					id_getBodyAppearance = JNIEnv.GetMethodID (class_ref, "getBodyAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				// The result is a fresh JNI call wrapped through GetObject, and a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getBodyAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This property has a separate ID field because its Java getter returns a
		/// ButtonAppearance.
		/// </summary>
		static IntPtr id_getCallToActionAppearance;
		/// <summary>
		/// Returns a ButtonAppearance rather than a TextAppearance, matching the Java descriptor
		/// below. The type argument of GetObject has to agree with that descriptor, or the wrapper
		/// would be of the wrong managed type.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ButtonAppearance? CallToActionAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getCallToActionAppearance' and count(parameter)=0]"
			[Register ("getCallToActionAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ButtonAppearance;", "GetGetCallToActionAppearanceHandler")]
			get {
				// Looked up once on first read, against the descriptor that returns
				// ButtonAppearance.
				if (id_getCallToActionAppearance == IntPtr.Zero)
					id_getCallToActionAppearance = JNIEnv.GetMethodID (class_ref, "getCallToActionAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ButtonAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ButtonAppearance> (JNIEnv.CallObjectMethod (Handle, id_getCallToActionAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the domain getter, which is separate from the IDs of the other
		/// TextAppearance getters.
		/// </summary>
		static IntPtr id_getDomainAppearance;
		/// <summary>
		/// Returns the TextAppearance for the domain element, read from Java on each access; null
		/// if Java returns null.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? DomainAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getDomainAppearance' and count(parameter)=0]"
			[Register ("getDomainAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetDomainAppearanceHandler")]
			get {
				// The name getDomainAppearance together with the TextAppearance descriptor
				// identifies the Java method.
				if (id_getDomainAppearance == IntPtr.Zero)
					id_getDomainAppearance = JNIEnv.GetMethodID (class_ref, "getDomainAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getDomainAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Favicon and Image both return ImageAppearance, but they call separate Java methods
		/// through separate cached IDs.
		/// </summary>
		static IntPtr id_getFaviconAppearance;
		/// <summary>
		/// Returns the ImageAppearance for the favicon, wrapped for C#, or null when Java returns
		/// null.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance? FaviconAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getFaviconAppearance' and count(parameter)=0]"
			[Register ("getFaviconAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;", "GetGetFaviconAppearanceHandler")]
			get {
				// The descriptor ends in ImageAppearance, so using a TextAppearance descriptor
				// here would make the lookup fail.
				if (id_getFaviconAppearance == IntPtr.Zero)
					id_getFaviconAppearance = JNIEnv.GetMethodID (class_ref, "getFaviconAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance> (JNIEnv.CallObjectMethod (Handle, id_getFaviconAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the image getter. It shares the return type with the favicon getter, but
		/// not the ID.
		/// </summary>
		static IntPtr id_getImageAppearance;
		/// <summary>
		/// Returns the ImageAppearance for the main image element, read from Java each time.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance? ImageAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getImageAppearance' and count(parameter)=0]"
			[Register ("getImageAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;", "GetGetImageAppearanceHandler")]
			get {
				// Lookup on first read only, by method name and ImageAppearance descriptor.
				if (id_getImageAppearance == IntPtr.Zero)
					id_getImageAppearance = JNIEnv.GetMethodID (class_ref, "getImageAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance> (JNIEnv.CallObjectMethod (Handle, id_getImageAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the rating getter. It is the only getter in this class whose Java return
		/// type is RatingAppearance.
		/// </summary>
		static IntPtr id_getRatingAppearance;
		/// <summary>
		/// Returns the RatingAppearance held by the Java object, or null when Java returns null.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.RatingAppearance? RatingAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getRatingAppearance' and count(parameter)=0]"
			[Register ("getRatingAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/RatingAppearance;", "GetGetRatingAppearanceHandler")]
			get {
				// The lookup uses the RatingAppearance descriptor; the GetObject type argument
				// below must match it.
				if (id_getRatingAppearance == IntPtr.Zero)
					id_getRatingAppearance = JNIEnv.GetMethodID (class_ref, "getRatingAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/RatingAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.RatingAppearance> (JNIEnv.CallObjectMethod (Handle, id_getRatingAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the review count getter.
		/// </summary>
		static IntPtr id_getReviewCountAppearance;
		/// <summary>
		/// Returns the TextAppearance for the review count, read through JNI on each access.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? ReviewCountAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getReviewCountAppearance' and count(parameter)=0]"
			[Register ("getReviewCountAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetReviewCountAppearanceHandler")]
			get {
				// Looked up once, by name, with the shared TextAppearance descriptor.
				if (id_getReviewCountAppearance == IntPtr.Zero)
					id_getReviewCountAppearance = JNIEnv.GetMethodID (class_ref, "getReviewCountAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getReviewCountAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the sponsored label getter.
		/// </summary>
		static IntPtr id_getSponsoredAppearance;
		/// <summary>
		/// Returns the TextAppearance for the sponsored label; a null Java result gives null.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? SponsoredAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getSponsoredAppearance' and count(parameter)=0]"
			[Register ("getSponsoredAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetSponsoredAppearanceHandler")]
			get {
				// First read resolves the ID; later reads reuse it.
				if (id_getSponsoredAppearance == IntPtr.Zero)
					id_getSponsoredAppearance = JNIEnv.GetMethodID (class_ref, "getSponsoredAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getSponsoredAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the title getter.
		/// </summary>
		static IntPtr id_getTitleAppearance;
		/// <summary>
		/// Returns the TextAppearance for the title, fetched from Java on every read rather than
		/// stored here.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? TitleAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getTitleAppearance' and count(parameter)=0]"
			[Register ("getTitleAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetTitleAppearanceHandler")]
			get {
				// The lookup happens on first access and matches both name and descriptor.
				if (id_getTitleAppearance == IntPtr.Zero)
					id_getTitleAppearance = JNIEnv.GetMethodID (class_ref, "getTitleAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getTitleAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the warning getter, the last of the property getters.
		/// </summary>
		static IntPtr id_getWarningAppearance;
		/// <summary>
		/// Returns the TextAppearance for the warning text, or null when Java returns null.
		/// </summary>
		public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? WarningAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='getWarningAppearance' and count(parameter)=0]"
			[Register ("getWarningAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;", "GetGetWarningAppearanceHandler")]
			get {
				// Resolved once; the ID then stays in the static field for all instances.
				if (id_getWarningAppearance == IntPtr.Zero)
					id_getWarningAppearance = JNIEnv.GetMethodID (class_ref, "getWarningAppearance", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getWarningAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for describeContents, shared by all instances because method IDs belong to the
		/// class, not to an object.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			// Part of the Parcelable contract: the method returns whatever int the Java
			// describeContents returns, unchanged. Only the ID is cached; the call crosses JNI
			// every time.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java equals method of this class.
		/// </summary>
		static IntPtr id_equals_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public override unsafe bool Equals (global::Java.Lang.Object? o)
		{
			// Equality is decided by the Java equals method, not by comparing C# wrappers. Two
			// different wrappers around Java objects that Java considers equal therefore compare
			// equal here.
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			try {
				// The argument array lives on the stack for the length of this call only. JNI
				// reads it during CallBooleanMethod, so nothing outlives the method.
				JValue* __args = stackalloc JValue [1];
				// JValue stores only the argument's Java handle, and a null argument is passed to
				// Java as a null reference.
				__args [0] = new JValue (o);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java hashCode method.
		/// </summary>
		static IntPtr id_hashCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public override int GetHashCode ()
		{
			// The hash comes from the Java hashCode, which keeps it consistent with Equals above,
			// so equal objects give equal hashes when used as dictionary keys.
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for writeToParcel; the name carries the JNI descriptor of its Parcel and int
		/// parameters.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes the Java object into dest through the Java writeToParcel; the result can
			// later be read back through Creator.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			try {
				// Two slots, in Java parameter order: the Parcel first, then the flags.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (dest);
				// The flags enum is cast to int because the Java signature takes a plain int, as
				// its descriptor shows.
				__args [1] = new JValue ((int) flags);
				// dest travels as its Java handle, so the Parcel must not be disposed before this
				// call returns.
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder caches its own class reference, separate from the outer class. Its Java
			/// class is the nested NativeTemplateAppearance$Builder, and every Builder method ID is
			/// looked up against it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ marks the nested class in the JNI name; a dot in its place would not
					// find the class.
					return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base class at the Builder's Java class and managed type, not at the outer
			/// ones.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when an existing Java builder reference is wrapped, for example the builder
			/// that each with… method gets back from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java no-argument constructor; zero until the first Builder is
			/// created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/constructor[@name='NativeTemplateAppearance.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the wrapper is already bound to a Java object, so the
				// constructor stops rather than create a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// The Java constructor is found by the JNI name <init> with descriptor ()V and is
				// cached for later Builders.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two steps. StartCreateInstance allocates the Java object
				// and SetHandle binds it to this wrapper, taking over the local reference.
				// FinishCreateInstance then runs the Java constructor on that handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached ID for the Java build method.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance;", "")]
			public global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance? Build ()
			{
				// The with… calls hold their settings in the Java builder, not in this wrapper,
				// which stores only its handle. Build reads them from there and returns the result
				// wrapped as NativeTemplateAppearance, or null if Java returns null.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance;");
				// GetObject wraps the new Java object and takes over the local reference from
				// CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each with… method passes one appearance object to the matching Java method and
			/// returns a wrapper for the builder that Java returns, which lets calls be chained.
			/// </summary>
			static IntPtr id_withAgeAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withAgeAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withAgeAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithAgeAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? ageAppearance)
			{
				// The descriptor names both the TextAppearance parameter and the Builder return
				// type; both must match the Java method for the lookup to succeed.
				if (id_withAgeAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withAgeAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withAgeAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					// One stack slot for the single argument, valid only during this call.
					JValue* __args = stackalloc JValue [1];
					// JValue holds only the argument's handle, so the argument wrapper must stay
					// alive until the call returns. A null argument becomes a null Java reference,
					// and the Java builder decides what that means.
					__args [0] = new JValue (ageAppearance);
					// The chained result is whatever builder Java returns, wrapped through
					// GetObject; this method does not assume it is this same instance.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withAgeAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withBannerAppearance, the only with… method that takes a
			/// BannerAppearance.
			/// </summary>
			static IntPtr id_withBannerAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_BannerAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withBannerAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.BannerAppearance']]"
			[Register ("withBannerAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/BannerAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithBannerAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.BannerAppearance? bannerAppearance)
			{
				// Sets the banner appearance on the Java builder. The descriptor's parameter type
				// is BannerAppearance, not TextAppearance.
				if (id_withBannerAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_BannerAppearance_ == IntPtr.Zero)
					id_withBannerAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_BannerAppearance_ = JNIEnv.GetMethodID (class_ref, "withBannerAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/BannerAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The banner argument is passed by handle; null is passed on as a null Java
					// reference.
					__args [0] = new JValue (bannerAppearance);
					// Returns the builder wrapper from Java so the next with… call or Build can
					// follow.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withBannerAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_BannerAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withBodyAppearance.
			/// </summary>
			static IntPtr id_withBodyAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withBodyAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withBodyAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithBodyAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? bodyAppearance)
			{
				// Sets the body text appearance. It uses the same parameter type as the other text
				// setters, but a different Java method.
				if (id_withBodyAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withBodyAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withBodyAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the argument's handle crosses into Java; the C# wrapper itself is not
					// copied.
					__args [0] = new JValue (bodyAppearance);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withBodyAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withCallToActionAppearance, whose parameter is a ButtonAppearance.
			/// </summary>
			static IntPtr id_withCallToActionAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ButtonAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withCallToActionAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.ButtonAppearance']]"
			[Register ("withCallToActionAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ButtonAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithCallToActionAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ButtonAppearance? callToActionAppearance)
			{
				// Sets the call-to-action button appearance. Its ButtonAppearance parameter
				// matches the type that the CallToActionAppearance getter returns.
				if (id_withCallToActionAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ButtonAppearance_ == IntPtr.Zero)
					id_withCallToActionAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ButtonAppearance_ = JNIEnv.GetMethodID (class_ref, "withCallToActionAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ButtonAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (callToActionAppearance);
					// The returned builder is wrapped, and the local reference from Java is handed
					// to it.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withCallToActionAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ButtonAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withDomainAppearance.
			/// </summary>
			static IntPtr id_withDomainAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withDomainAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withDomainAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithDomainAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? domainAppearance)
			{
				// Sets the domain text appearance on the Java builder.
				if (id_withDomainAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withDomainAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withDomainAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (domainAppearance);
					// Wraps the builder Java returns, for chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withDomainAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withFaviconAppearance, one of two setters taking ImageAppearance.
			/// </summary>
			static IntPtr id_withFaviconAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withFaviconAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.ImageAppearance']]"
			[Register ("withFaviconAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithFaviconAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance? faviconAppearance)
			{
				// Sets the favicon image appearance. This is a different Java method from
				// withImageAppearance, even though both take the same type.
				if (id_withFaviconAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_ == IntPtr.Zero)
					id_withFaviconAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_ = JNIEnv.GetMethodID (class_ref, "withFaviconAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (faviconAppearance);
					// Returns the builder Java gives back; a null result would make the next
					// chained call fail on a null reference.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withFaviconAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withImageAppearance.
			/// </summary>
			static IntPtr id_withImageAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withImageAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.ImageAppearance']]"
			[Register ("withImageAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithImageAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.ImageAppearance? imageAppearance)
			{
				// Sets the main image appearance through its own Java method and cached ID.
				if (id_withImageAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_ == IntPtr.Zero)
					id_withImageAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_ = JNIEnv.GetMethodID (class_ref, "withImageAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/ImageAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The image argument travels as its Java handle.
					__args [0] = new JValue (imageAppearance);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withImageAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_ImageAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withRatingAppearance, the only setter taking a RatingAppearance.
			/// </summary>
			static IntPtr id_withRatingAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_RatingAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withRatingAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.RatingAppearance']]"
			[Register ("withRatingAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/RatingAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithRatingAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.RatingAppearance? ratingAppearance)
			{
				// Sets the rating appearance. The descriptor's parameter type is RatingAppearance,
				// matching the RatingAppearance getter.
				if (id_withRatingAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_RatingAppearance_ == IntPtr.Zero)
					id_withRatingAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_RatingAppearance_ = JNIEnv.GetMethodID (class_ref, "withRatingAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/RatingAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (ratingAppearance);
					// Wraps and returns the builder Java hands back.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withRatingAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_RatingAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withReviewCountAppearance.
			/// </summary>
			static IntPtr id_withReviewCountAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withReviewCountAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withReviewCountAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithReviewCountAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? reviewCountAppearance)
			{
				// Sets the review count text appearance on the Java builder.
				if (id_withReviewCountAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withReviewCountAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withReviewCountAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (reviewCountAppearance);
					// The chained builder comes from Java through GetObject with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withReviewCountAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withSponsoredAppearance.
			/// </summary>
			static IntPtr id_withSponsoredAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withSponsoredAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withSponsoredAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithSponsoredAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? sponsoredAppearance)
			{
				// Sets the sponsored label text appearance.
				if (id_withSponsoredAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withSponsoredAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withSponsoredAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (sponsoredAppearance);
					// Returns the builder wrapper for further chaining or for Build.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withSponsoredAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withTitleAppearance.
			/// </summary>
			static IntPtr id_withTitleAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withTitleAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withTitleAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithTitleAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? titleAppearance)
			{
				// Sets the title text appearance; the ID is looked up on the first call to this
				// method only.
				if (id_withTitleAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withTitleAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withTitleAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (titleAppearance);
					// Wraps the builder that Java returns.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withTitleAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for withWarningAppearance, the last setter of the Builder.
			/// </summary>
			static IntPtr id_withWarningAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads.template.appearance']/class[@name='NativeTemplateAppearance.Builder']/method[@name='withWarningAppearance' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.nativeads.template.appearance.TextAppearance']]"
			[Register ("withWarningAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder? WithWarningAppearance (global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.TextAppearance? warningAppearance)
			{
				// Sets the warning text appearance. Like the other setters, it leaves all state in
				// the Java builder until Build is called.
				if (id_withWarningAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ == IntPtr.Zero)
					id_withWarningAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_ = JNIEnv.GetMethodID (class_ref, "withWarningAppearance", "(Lcom/yandex/mobile/ads/nativeads/template/appearance/TextAppearance;)Lcom/yandex/mobile/ads/nativeads/template/appearance/NativeTemplateAppearance$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (warningAppearance);
					// Returns the builder from Java, so Build can be chained directly after this
					// call.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance.NativeTemplateAppearance.Builder> (JNIEnv.CallObjectMethod (Handle, id_withWarningAppearance_Lcom_yandex_mobile_ads_nativeads_template_appearance_TextAppearance_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
