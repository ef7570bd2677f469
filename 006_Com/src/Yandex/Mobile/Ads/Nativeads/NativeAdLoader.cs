/*
 * Wraps a Java native-ad loader object so managed code can create one from an Android context and
 * either a loader configuration or a block id string, start a load with an ad request, and cancel
 * loading. Each call goes through JNI: the class reference and method IDs are looked up the first
 * time they are needed, cached in static fields and reused afterwards. The n_ callbacks and their
 * handler getters are the path by which Java calls to loadAd and cancelLoading reach managed
 * overrides in subclasses, while LoadAd and CancelLoading are the path from managed code into
 * Java.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Nativeads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoader']"
	[Android.Runtime.Register ("com/yandex/mobile/ads/nativeads/NativeAdLoader", DoNotGenerateAcw=true)]
	public class NativeAdLoader : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the Java class; JNIEnv.FindClass fills it the first time
		/// class_ref is read and returns the cached value after that, so the lookup by name happens
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/nativeads/NativeAdLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for; LoadAd and CancelLoading compare GetType() with ThresholdType
		/// to choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdLoader); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected NativeAdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_nativeads_NativeAdLoaderConfiguration_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoader']/constructor[@name='NativeAdLoader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.yandex.mobile.ads.nativeads.NativeAdLoaderConfiguration']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration;)V", "")]
		public unsafe NativeAdLoader (global::Android.Content.Context context, global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoaderConfiguration configuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so making
			// a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration;)V";
			// Two stack-allocated JNI arguments, filled in the parameter order of the constructor
			// signature; they live only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (configuration);

			// When a managed subclass is being built, the Java instance has to be of that
			// subclass's Java type, so creation goes by the managed type and the signature string
			// instead of the cached NativeAdLoader constructor ID.
			if (GetType () != typeof (NativeAdLoader)) {
				// The new object comes back as a local reference, and TransferLocalRef hands
				// ownership of it to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor method ID is looked up only when the cache is still zero; later
			// constructions reuse it.
			if (id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_nativeads_NativeAdLoaderConfiguration_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_nativeads_NativeAdLoaderConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/yandex/mobile/ads/nativeads/NativeAdLoaderConfiguration;)V");
			// Creation is split into allocating the object and then running its Java constructor,
			// with the handle set on this wrapper in between.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_nativeads_NativeAdLoaderConfiguration_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_nativeads_NativeAdLoaderConfiguration_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoader']/constructor[@name='NativeAdLoader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe NativeAdLoader (global::Android.Content.Context context, string blockId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// blockId is copied into a Java string local reference; the finally block deletes it
			// on every path, including the subclass return and a thrown exception.
			IntPtr native_blockId = JNIEnv.NewString (blockId);
			try {
				const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_blockId);

				// Same subclass branch as the configuration constructor, with the Java string in
				// the second argument slot.
				if (GetType () != typeof (NativeAdLoader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_blockId);
			}
		}

		/// <summary>
		/// Delegate for the cancelLoading callback, created on first request and kept in this
		/// static field so it stays referenced.
		/// </summary>
		static Delegate cb_cancelLoading;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CancelLoading; the runtime asks it
		/// for the native entry point when a managed subclass overrides CancelLoading.
		/// </summary>
		static Delegate GetCancelLoadingHandler ()
		{
			if (cb_cancelLoading == null)
				cb_cancelLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelLoading);
			return cb_cancelLoading;
		}

		/// <summary>
		/// Entry from Java: finds the managed wrapper for the Java this reference without taking
		/// ownership of it, then calls CancelLoading, which may be a managed override.
		/// </summary>
		static void n_CancelLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelLoading ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java cancelLoading, cached on the first call.
		/// </summary>
		static IntPtr id_cancelLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoader']/method[@name='cancelLoading' and count(parameter)=0]"
		[Register ("cancelLoading", "()V", "GetCancelLoadingHandler")]
		public virtual void CancelLoading ()
		{
			if (id_cancelLoading == IntPtr.Zero)
				id_cancelLoading = JNIEnv.GetMethodID (class_ref, "cancelLoading", "()V");

			// A plain NativeAdLoader uses normal virtual dispatch. For a managed subclass, a
			// virtual call would reach the Java subclass, whose method calls back into the managed
			// override, so base.CancelLoading would loop; the non-virtual call runs the Java
			// NativeAdLoader code directly. That path looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelLoading", "()V"));
		}

		/// <summary>
		/// Delegate for the loadAd callback, created once and kept referenced in this field, as
		/// with cancelLoading.
		/// </summary>
		static Delegate cb_loadAd_Lcom_yandex_mobile_ads_AdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_yandex_mobile_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_yandex_mobile_ads_AdRequest_ == null)
				cb_loadAd_Lcom_yandex_mobile_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_yandex_mobile_ads_AdRequest_);
			return cb_loadAd_Lcom_yandex_mobile_ads_AdRequest_;
		}

		/// <summary>
		/// Java entry for loadAd; the loader and request references are both borrowed with
		/// DoNotTransfer, so the Java caller keeps ownership of them.
		/// </summary>
		static void n_LoadAd_Lcom_yandex_mobile_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Nativeads.NativeAdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mobile.Ads.AdRequest request = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.AdRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (request);
		}
#pragma warning restore 0169

		static IntPtr id_loadAd_Lcom_yandex_mobile_ads_AdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.nativeads']/class[@name='NativeAdLoader']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/yandex/mobile/ads/AdRequest;)V", "GetLoadAd_Lcom_yandex_mobile_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Com.Yandex.Mobile.Ads.AdRequest request)
		{
			if (id_loadAd_Lcom_yandex_mobile_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_yandex_mobile_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/yandex/mobile/ads/AdRequest;)V");
			// One JNI argument holding the request, matching the single AdRequest parameter in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);

			// Same dispatch rule as CancelLoading: virtual for NativeAdLoader itself, non-virtual
			// to the Java base for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd_Lcom_yandex_mobile_ads_AdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "(Lcom/yandex/mobile/ads/AdRequest;)V"), __args);
		}

	}
}
