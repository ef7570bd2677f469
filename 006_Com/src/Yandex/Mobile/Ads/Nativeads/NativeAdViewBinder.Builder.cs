/*
 * Exposes a Java native-ad view binder and its builder to C# through JNI. The outer class only
 * wraps a Java handle, and all the work happens in the nested Builder. A Builder is created around
 * the ad's root View. Each Set...View call passes one Android widget to the matching Java setter
 * and wraps the Java return value as a Builder, so calls can be chained. Build then asks Java for
 * the finished binder. Every member looks up its Java method ID on first use and caches it in a
 * static field that all instances share; the Java class handles are resolved the same lazy way.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
	[global::Android.Runtime.Register("com/yandex/mobile/ads/nativeads/NativeAdViewBinder", DoNotGenerateAcw = true)]
	public class NativeAdViewBinder : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the Java class reference, filled in by FindClass the first time class_ref is
		/// read and zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			// Passing the cache field by ref lets FindClass resolve the class once and keep the
			// result in java_class_handle for later reads.
			get { return JNIEnv.FindClass("com/yandex/mobile/ads/nativeads/NativeAdViewBinder", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair the Java class handle with this C# type for the
		/// Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(NativeAdViewBinder); }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as the one returned by Builder.Build; transfer
		/// tells the wrapper whether it takes over that handle.
		/// </summary>
		protected NativeAdViewBinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Nested wrapper for the Java builder class; it keeps no C# state apart from its handle
		/// and the cached JNI IDs below.
		/// </summary>
		[global::Android.Runtime.Register("com/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Class reference cache for the builder, separate from the outer class's
			/// java_class_handle because the builder is a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Each id_ field holds one JNI method ID and stays zero until its member is first
			/// called; the field name spells out the Java method and its parameter type.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;
			static IntPtr id_build;
			static IntPtr id_setAgeView_Landroid_widget_TextView_;
			static IntPtr id_setBodyView_Landroid_widget_TextView_;
			static IntPtr id_setCallToActionView_Landroid_widget_Button_;
			static IntPtr id_setDomainView_Landroid_widget_TextView_;
			static IntPtr id_setFaviconView_Landroid_widget_ImageView_;
			static IntPtr id_setIconView_Landroid_widget_ImageView_;
			static IntPtr id_setImageView_Landroid_widget_ImageView_;
			static IntPtr id_setPriceView_Landroid_widget_TextView_;
			static IntPtr id_setRatingView_Landroid_view_View_;
			static IntPtr id_setReviewCountView_Landroid_widget_TextView_;
			static IntPtr id_setSponsoredView_Landroid_widget_TextView_;
			static IntPtr id_setTitleView_Landroid_widget_TextView_;
			static IntPtr id_setWarningView_Landroid_widget_TextView_;

			/// <summary>
			/// Resolves the builder class by its Java inner-class name, with '$' separating it from
			/// the outer class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(Builder); }
			}

			/// <summary>
			/// Used when a Java builder object returned by the setters is wrapped through
			/// GetObject&lt;Builder&gt;, so no new Java object is created.
			/// </summary>
			internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			//
			// Builder(View nativeAdView)
			//
			[global::Android.Runtime.Register(".ctor", "(Landroid/view/View;)V", "")]
			public unsafe Builder(global::Android.Views.View nativeAdView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already present, the Java object already exists and this wrapper
				// is only being attached to it, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;
 
				// One-slot argument buffer on the stack holding the root View reference; it lives
				// only for the duration of this constructor.
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(nativeAdView);
 
				// When the runtime type differs from Builder, construction goes by that type and
				// the JNI signature instead of the cached constructor ID.
				if (GetType() != typeof(Builder)) {
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Start and Finish are used as a pair around SetHandle; the handle has to be
					// stored first because FinishCreateInstance takes it as its target.
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/view/View;)V", __args);
					return;
				}
 
				// The Java constructor is looked up under the JNI name "<init>" and cached like
				// every other method ID.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then manages it.
				SetHandle (
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_view_View_, __args),
					JniHandleOwnership.TransferLocalRef);
				// Finishes construction against the Builder class with the same constructor ID and
				// arguments that were passed to StartCreateInstance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
			}

			[global::Android.Runtime.Register("build", "()Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder;", "")]
			public NativeAdViewBinder Build()
			{
				// Build takes no arguments, so it needs no JValue buffer; only the method ID is
				// cached before the call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder;");
				// The Java result is wrapped as NativeAdViewBinder, and the wrapper takes
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<NativeAdViewBinder> (
						JNIEnv.CallObjectMethod (Handle, id_build),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each widget setter below follows one pattern: cache its method ID, pass the widget
			/// as the single JValue, and wrap the Java return value as a Builder so calls can be
			/// chained.
			/// </summary>
			[global::Android.Runtime.Register("setAgeView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetAgeView(TextView ageView)
			{
				if (id_setAgeView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setAgeView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setAgeView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the widget's underlying Java reference directly; unlike
				// SetRatingView, no separate local handle is created or freed here.
				__args[0] = new JValue(ageView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setAgeView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setBodyView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetBodyView(TextView bodyView)
			{
				if (id_setBodyView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setBodyView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setBodyView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(bodyView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setBodyView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Java signature takes a Button, not a TextView, so the C# parameter type matches
			/// it exactly for GetMethodID to find the method.
			/// </summary>
			[global::Android.Runtime.Register("setCallToActionView", "(Landroid/widget/Button;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetCallToActionView(Button callToActionView)
			{
				if (id_setCallToActionView_Landroid_widget_Button_ == IntPtr.Zero)
					id_setCallToActionView_Landroid_widget_Button_ = JNIEnv.GetMethodID (class_ref, "setCallToActionView", "(Landroid/widget/Button;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(callToActionView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setCallToActionView_Landroid_widget_Button_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setDomainView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetDomainView(TextView domainView)
			{
				if (id_setDomainView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setDomainView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setDomainView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(domainView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setDomainView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The favicon, icon and image setters take an ImageView, matching their Java
			/// signatures.
			/// </summary>
			[global::Android.Runtime.Register("setFaviconView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetFaviconView(ImageView faviconView)
			{
				if (id_setFaviconView_Landroid_widget_ImageView_ == IntPtr.Zero)
					id_setFaviconView_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "setFaviconView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(faviconView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setFaviconView_Landroid_widget_ImageView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setIconView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetIconView(ImageView iconView)
			{
				if (id_setIconView_Landroid_widget_ImageView_ == IntPtr.Zero)
					id_setIconView_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "setIconView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(iconView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setIconView_Landroid_widget_ImageView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setImageView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetImageView(ImageView imageView)
			{
				if (id_setImageView_Landroid_widget_ImageView_ == IntPtr.Zero)
					id_setImageView_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "setImageView", "(Landroid/widget/ImageView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(imageView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setImageView_Landroid_widget_ImageView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setPriceView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetPriceView(TextView priceView)
			{
				if (id_setPriceView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setPriceView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setPriceView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(priceView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setPriceView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Java parameter is a generic T that must be a View and also implement the
			/// library's Rating interface, and no single C# type can express that.
			/// </summary>
			[global::Android.Runtime.Register("setRatingView", "(Landroid/view/View;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			[JavaTypeParameters(new string[] { "T extends android.view.View & com.yandex.mobile.ads.nativeads.Rating" })]
			public unsafe Builder SetRatingView(global::Java.Lang.Object ratingView)
			{
				if (id_setRatingView_Landroid_view_View_ == IntPtr.Zero)
					id_setRatingView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setRatingView", "(Landroid/view/View;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				// The argument is turned into an explicit local JNI handle so it can be released
				// once the call finishes.
				IntPtr native_ratingView = JNIEnv.ToLocalJniHandle (ratingView);
				try {
					JValue* __args = stackalloc JValue [1];
					__args[0] = new JValue(native_ratingView);
					return global::Java.Lang.Object.GetObject<Builder> (
							JNIEnv.CallObjectMethod (Handle, id_setRatingView_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference in finally frees it even if the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_ratingView);
				}
			}

			/// <summary>
			/// From here on the setters repeat the TextView pattern; only the Java method name and
			/// the cached ID field change.
			/// </summary>
			[global::Android.Runtime.Register("setReviewCountView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetReviewCountView(TextView reviewCountView)
			{
				if (id_setReviewCountView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setReviewCountView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setReviewCountView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(reviewCountView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setReviewCountView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setSponsoredView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetSponsoredView(TextView sponsoredView)
			{
				if (id_setSponsoredView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setSponsoredView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setSponsoredView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(sponsoredView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setSponsoredView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setTitleView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetTitleView(TextView titleView)
			{
				if (id_setTitleView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setTitleView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setTitleView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(titleView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setTitleView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Last setter; like the others it can be chained, and Build can be called on the
			/// Builder it returns.
			/// </summary>
			[global::Android.Runtime.Register("setWarningView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;", "")]
			public unsafe Builder SetWarningView(TextView warningView)
			{
				if (id_setWarningView_Landroid_widget_TextView_ == IntPtr.Zero)
					id_setWarningView_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setWarningView", "(Landroid/widget/TextView;)Lcom/yandex/mobile/ads/nativeads/NativeAdViewBinder$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args[0] = new JValue(warningView);
				return global::Java.Lang.Object.GetObject<Builder> (
						JNIEnv.CallObjectMethod (Handle, id_setWarningView_Landroid_widget_TextView_, __args),
					JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
