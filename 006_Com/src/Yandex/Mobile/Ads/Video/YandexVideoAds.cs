/*
 * Calls two static Java loading methods from .NET through JNI. LoadBlocksInfo and LoadVideoAds
 * each cache their static method ID on first use, pass the request object as the only argument and
 * return nothing. The instance constructor follows the same subclass-aware creation pattern as
 * other wrappers.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Video
{
	/// <summary>
	/// <para>Run this to load ad.</para>
	/// </summary>
	/// <java-name>
	/// com/yandex/mobile/ads/video/YandexVideoAds
	/// </java-name>
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/YandexVideoAds", DoNotGenerateAcw=true)]
	public class YandexVideoAds : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI class reference, resolved once by FindClass and shared by both static calls.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/video/YandexVideoAds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (YandexVideoAds); }
		}

		protected YandexVideoAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe YandexVideoAds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass is created from its own registered Java type; only an exact
				// YandexVideoAds uses the cached constructor ID.
				if (GetType () != typeof (YandexVideoAds)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_loadBlocksInfo_Lcom_yandex_mobile_ads_video_BlocksInfoRequest_;
		/// <java-name>
		/// loadBlocksInfo
		/// </java-name>
		[global::Android.Runtime.Register ("loadBlocksInfo", "(Lcom/yandex/mobile/ads/video/BlocksInfoRequest;)V", "")]
		public static unsafe void LoadBlocksInfo (global::Com.Yandex.Mobile.Ads.Video.BlocksInfoRequest request)
		{
			// A static method ID must be fetched with GetStaticMethodID rather than GetMethodID;
			// it is looked up once and kept.
			if (id_loadBlocksInfo_Lcom_yandex_mobile_ads_video_BlocksInfoRequest_ == IntPtr.Zero)
				id_loadBlocksInfo_Lcom_yandex_mobile_ads_video_BlocksInfoRequest_ = JNIEnv.GetStaticMethodID (class_ref, "loadBlocksInfo", "(Lcom/yandex/mobile/ads/video/BlocksInfoRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			// Called on the class rather than on an instance, so no handle is needed and the call
			// works without constructing a YandexVideoAds.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_loadBlocksInfo_Lcom_yandex_mobile_ads_video_BlocksInfoRequest_, __args);
		}

		static IntPtr id_loadVideoAds_Lcom_yandex_mobile_ads_video_VideoAdRequest_;
		/// <java-name>
		/// loadVideoAds
		/// </java-name>
		[global::Android.Runtime.Register ("loadVideoAds", "(Lcom/yandex/mobile/ads/video/VideoAdRequest;)V", "")]
		public static unsafe void LoadVideoAds (global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest request)
		{
			if (id_loadVideoAds_Lcom_yandex_mobile_ads_video_VideoAdRequest_ == IntPtr.Zero)
				id_loadVideoAds_Lcom_yandex_mobile_ads_video_VideoAdRequest_ = JNIEnv.GetStaticMethodID (class_ref, "loadVideoAds", "(Lcom/yandex/mobile/ads/video/VideoAdRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			// Same static dispatch as LoadBlocksInfo, with a VideoAdRequest as the single
			// argument.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_loadVideoAds_Lcom_yandex_mobile_ads_video_VideoAdRequest_, __args);
		}

	}
}
#pragma warning restore 1591
