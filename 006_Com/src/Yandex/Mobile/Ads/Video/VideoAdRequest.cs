/*
 * Wraps a Java video ad request class, its nested builder and its nested charset enum so C# code
 * can build a request and read its settings through JNI. A caller creates a Builder from the
 * required objects and three strings, chains setter calls that each forward to the Java builder
 * and return the builder Java hands back, then calls Build to get a VideoAdRequest wrapper whose
 * properties read values back from the Java object. Each member that calls into Java resolves its
 * class reference and method or field ID on first use and keeps it in a static field, so later
 * calls skip the lookup. String and list arguments become JNI local references, and a finally
 * block releases them once the Java call returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Mobile.Ads.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']"
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdRequest", DoNotGenerateAcw=true)]
	public sealed class VideoAdRequest : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass stores on the first read of class_ref. It
		/// starts as IntPtr.Zero, and later reads reuse it instead of searching for the class by
		/// name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so the method IDs below are resolved against this Java class.
		/// Every getter and GetCharset pass it to GetMethodID, so a wrong class name here would
		/// break all of them at their first call.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/mobile/ads/video/VideoAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds to. It is paired
		/// with ThresholdType below, and the two must describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the managed type that matches ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VideoAdRequest); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, as when Builder.Build returns a request. The
		/// transfer argument says whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		internal VideoAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for getBlockId. It stays IntPtr.Zero until BlockId is first read, and each id_
		/// field in this file follows the same lazy pattern.
		/// </summary>
		static IntPtr id_getBlockId;
		public string BlockId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getBlockId' and count(parameter)=0]"
			[Register ("getBlockId", "()Ljava/lang/String;", "GetGetBlockIdHandler")]
			get {
				// The search by name and signature runs only while the cached ID is still zero, so
				// in practice it runs on the first read only.
				if (id_getBlockId == IntPtr.Zero)
					id_getBlockId = JNIEnv.GetMethodID (class_ref, "getBlockId", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java String. GetString copies it
				// into a C# string, and because of TransferLocalRef it deletes that local
				// reference afterwards. A Java null comes back as a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBlockId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getBlocksInfo;
		public global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo BlocksInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getBlocksInfo' and count(parameter)=0]"
			[Register ("getBlocksInfo", "()Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;", "GetGetBlocksInfoHandler")]
			get {
				if (id_getBlocksInfo == IntPtr.Zero)
					id_getBlocksInfo = JNIEnv.GetMethodID (class_ref, "getBlocksInfo", "()Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;");
				// GetObject wraps the returned reference in a BlocksInfo peer and takes over the
				// local reference. A Java null yields null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (JNIEnv.CallObjectMethod  (Handle, id_getBlocksInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getContext;
		public global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// Returns the Context the Java request holds as a managed Context wrapper. The
				// local reference passes to GetObject, which releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getExtParams;
		public string ExtParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getExtParams' and count(parameter)=0]"
			[Register ("getExtParams", "()Ljava/lang/String;", "GetGetExtParamsHandler")]
			get {
				if (id_getExtParams == IntPtr.Zero)
					id_getExtParams = JNIEnv.GetMethodID (class_ref, "getExtParams", "()Ljava/lang/String;");
				// The Java getter is named getExtParams, while the builder setter is
				// setExtendedParams, so searching for one name will not find the other. The value
				// is returned as the Java String with no change.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtParams), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGenreId;
		public string GenreId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getGenreId' and count(parameter)=0]"
			[Register ("getGenreId", "()Ljava/lang/String;", "GetGetGenreIdHandler")]
			get {
				if (id_getGenreId == IntPtr.Zero)
					id_getGenreId = JNIEnv.GetMethodID (class_ref, "getGenreId", "()Ljava/lang/String;");
				// Returns one String, while the builder takes genre IDs as a list through
				// SetGenreIds. This wrapper does no conversion between the two shapes.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGenreId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGenreName;
		public string GenreName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getGenreName' and count(parameter)=0]"
			[Register ("getGenreName", "()Ljava/lang/String;", "GetGetGenreNameHandler")]
			get {
				if (id_getGenreName == IntPtr.Zero)
					id_getGenreName = JNIEnv.GetMethodID (class_ref, "getGenreName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGenreName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMaxBitrate;
		/// <summary>
		/// Typed as string because getMaxBitrate returns a Java String, even though SetMaxBitrate
		/// takes an int. A caller that needs a number must parse the text, for example int.Parse on
		/// "800" gives 800, and must handle a null result first.
		/// </summary>
		public string MaxBitrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getMaxBitrate' and count(parameter)=0]"
			[Register ("getMaxBitrate", "()Ljava/lang/String;", "GetGetMaxBitrateHandler")]
			get {
				if (id_getMaxBitrate == IntPtr.Zero)
					id_getMaxBitrate = JNIEnv.GetMethodID (class_ref, "getMaxBitrate", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMaxBitrate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPageRef;
		public string PageRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getPageRef' and count(parameter)=0]"
			[Register ("getPageRef", "()Ljava/lang/String;", "GetGetPageRefHandler")]
			get {
				if (id_getPageRef == IntPtr.Zero)
					id_getPageRef = JNIEnv.GetMethodID (class_ref, "getPageRef", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPageRef), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPlayerHeightPix;
		public string PlayerHeightPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getPlayerHeightPix' and count(parameter)=0]"
			[Register ("getPlayerHeightPix", "()Ljava/lang/String;", "GetGetPlayerHeightPixHandler")]
			get {
				if (id_getPlayerHeightPix == IntPtr.Zero)
					id_getPlayerHeightPix = JNIEnv.GetMethodID (class_ref, "getPlayerHeightPix", "()Ljava/lang/String;");
				// Returned as text to match the Java signature, while SetPlayerSize takes width
				// and height as ints. Parse the value before doing any arithmetic with it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayerHeightPix), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPlayerWidthPix;
		public string PlayerWidthPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getPlayerWidthPix' and count(parameter)=0]"
			[Register ("getPlayerWidthPix", "()Ljava/lang/String;", "GetGetPlayerWidthPixHandler")]
			get {
				if (id_getPlayerWidthPix == IntPtr.Zero)
					id_getPlayerWidthPix = JNIEnv.GetMethodID (class_ref, "getPlayerWidthPix", "()Ljava/lang/String;");
				// The width getter mirrors PlayerHeightPix: it returns a Java String, not the int
				// passed to SetPlayerSize.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayerWidthPix), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPublisherId;
		public string PublisherId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getPublisherId' and count(parameter)=0]"
			[Register ("getPublisherId", "()Ljava/lang/String;", "GetGetPublisherIdHandler")]
			get {
				if (id_getPublisherId == IntPtr.Zero)
					id_getPublisherId = JNIEnv.GetMethodID (class_ref, "getPublisherId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPublisherId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPublisherName;
		public string PublisherName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getPublisherName' and count(parameter)=0]"
			[Register ("getPublisherName", "()Ljava/lang/String;", "GetGetPublisherNameHandler")]
			get {
				if (id_getPublisherName == IntPtr.Zero)
					id_getPublisherName = JNIEnv.GetMethodID (class_ref, "getPublisherName", "()Ljava/lang/String;");
				// The publisher name goes through the same String-to-C# copy as the other text
				// getters, and the local reference is deleted by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPublisherName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRequestListener;
		public IRequestListener RequestListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getRequestListener' and count(parameter)=0]"
			[Register ("getRequestListener", "()Lcom/yandex/mobile/ads/video/RequestListener;", "GetGetRequestListenerHandler")]
			get {
				if (id_getRequestListener == IntPtr.Zero)
					id_getRequestListener = JNIEnv.GetMethodID (class_ref, "getRequestListener", "()Lcom/yandex/mobile/ads/video/RequestListener;");
				// Wraps the returned reference as IRequestListener through GetObject. A Java null
				// gives null, so callers should check the result before invoking the listener.
				return global::Java.Lang.Object.GetObject<IRequestListener> (JNIEnv.CallObjectMethod  (Handle, id_getRequestListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTagsList;
		public string TagsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getTagsList' and count(parameter)=0]"
			[Register ("getTagsList", "()Ljava/lang/String;", "GetGetTagsListHandler")]
			get {
				if (id_getTagsList == IntPtr.Zero)
					id_getTagsList = JNIEnv.GetMethodID (class_ref, "getTagsList", "()Ljava/lang/String;");
				// Returns a single String, while the builder's SetTagsList takes a list. No
				// splitting or joining happens in this wrapper.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTagsList), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTargetRef;
		public string TargetRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getTargetRef' and count(parameter)=0]"
			[Register ("getTargetRef", "()Ljava/lang/String;", "GetGetTargetRefHandler")]
			get {
				if (id_getTargetRef == IntPtr.Zero)
					id_getTargetRef = JNIEnv.GetMethodID (class_ref, "getTargetRef", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTargetRef), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoContentId;
		public string VideoContentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getVideoContentId' and count(parameter)=0]"
			[Register ("getVideoContentId", "()Ljava/lang/String;", "GetGetVideoContentIdHandler")]
			get {
				if (id_getVideoContentId == IntPtr.Zero)
					id_getVideoContentId = JNIEnv.GetMethodID (class_ref, "getVideoContentId", "()Ljava/lang/String;");
				// The video content ID is read under getVideoContentId, while the builder sets it
				// with SetContentId. The names differ between the two sides.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoContentId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoContentName;
		public string VideoContentName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getVideoContentName' and count(parameter)=0]"
			[Register ("getVideoContentName", "()Ljava/lang/String;", "GetGetVideoContentNameHandler")]
			get {
				if (id_getVideoContentName == IntPtr.Zero)
					id_getVideoContentName = JNIEnv.GetMethodID (class_ref, "getVideoContentName", "()Ljava/lang/String;");
				// Reads getVideoContentName, which is the counterpart in name to the builder's
				// SetContentName.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoContentName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getCharset. It is exposed as a method, GetCharset, rather than a
		/// property.
		/// </summary>
		static IntPtr id_getCharset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest']/method[@name='getCharset' and count(parameter)=0]"
		[Register ("getCharset", "()Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;", "")]
		public global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset GetCharset ()
		{
			// The empty third Register argument gives no connector, so this Java method has no
			// hook for managed overrides. The ID is still resolved lazily, like the getters above.
			if (id_getCharset == IntPtr.Zero)
				id_getCharset = JNIEnv.GetMethodID (class_ref, "getCharset", "()Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
			// Wraps the returned Java enum constant as a Charset. A Java null gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (JNIEnv.CallObjectMethod  (Handle, id_getCharset), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']"
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle. Inside this nested class the class_ref below
			/// hides the outer one, so builder method IDs resolve against the builder's Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/yandex/mobile/ads/video/VideoAdRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. The result of each setter is turned back
			/// into a Builder through GetObject, which relies on a constructor of this shape.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the six-argument Java constructor. Its long name encodes
			/// the JNI signature, so the two constructor overloads keep separate fields.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/constructor[@name='VideoAdRequest.Builder' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.yandex.mobile.ads.video.models.blocksinfo.BlocksInfo'] and parameter[3][@type='com.yandex.mobile.ads.video.RequestListener'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
			[Register (".ctor", "(Landroid/content/Context;Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Android.Content.Context context, global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo blocksInfo, global::Com.Yandex.Mobile.Ads.Video.IRequestListener requestListener, string targetRef, string pageRef, string blockId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally zero here. It is already
				// set when the Java side created the object first and the runtime is building its
				// managed peer. In that case a second Java builder must not be created, so the
				// constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				// The three strings become JNI local references before the try block. This lets
				// the finally block delete all three whether construction succeeds or throws.
				IntPtr native_targetRef = JNIEnv.NewString (targetRef);
				IntPtr native_pageRef = JNIEnv.NewString (pageRef);
				IntPtr native_blockId = JNIEnv.NewString (blockId);
				try {
					// Arguments must follow the order of the JNI signature: Context, BlocksInfo,
					// listener, then targetRef, pageRef and blockId. Putting them in another order
					// would pass the wrong objects to the Java constructor. The stackalloc array
					// lives only for this call.
					JValue* __args = stackalloc JValue [6];
					// JValue takes the Java handle of each wrapper object. These handles still
					// belong to the caller's objects, so they are not deleted here.
					__args [0] = new JValue (context);
					__args [1] = new JValue (blocksInfo);
					__args [2] = new JValue (requestListener);
					__args [3] = new JValue (native_targetRef);
					__args [4] = new JValue (native_pageRef);
					__args [5] = new JValue (native_blockId);
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}

					// Resolves the Java <init> method by its full signature, once, then reuses the
					// stored ID.
					if (id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
					// StartCreateInstance allocates the Java object. SetHandle binds it to this
					// wrapper and, with TransferLocalRef, takes ownership of the local reference.
					// Only after that does FinishCreateInstance run the Java constructor with
					// __args, so the wrapper already holds its handle while the constructor body
					// runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					// Only the string references made above are deleted. Without this, each
					// Builder construction would leave three local references in the thread's JNI
					// local reference table until the surrounding frame ends.
					JNIEnv.DeleteLocalRef (native_targetRef);
					JNIEnv.DeleteLocalRef (native_pageRef);
					JNIEnv.DeleteLocalRef (native_blockId);
				}
			}

			/// <summary>
			/// Constructor ID for the five-argument form, which has no Context. It is kept apart
			/// from the six-argument ID because the signatures differ.
			/// </summary>
			static IntPtr id_ctor_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/constructor[@name='VideoAdRequest.Builder' and count(parameter)=5 and parameter[1][@type='com.yandex.mobile.ads.video.models.blocksinfo.BlocksInfo'] and parameter[2][@type='com.yandex.mobile.ads.video.RequestListener'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo blocksInfo, global::Com.Yandex.Mobile.Ads.Video.IRequestListener requestListener, string targetRef, string pageRef, string blockId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same early return as in the other constructor: an already-bound peer must
				// not create a second Java builder.
				if (Handle != IntPtr.Zero)
					return;

				// The string references are created before the try block for the same reason as
				// above, so the finally block can release them on every path.
				IntPtr native_targetRef = JNIEnv.NewString (targetRef);
				IntPtr native_pageRef = JNIEnv.NewString (pageRef);
				IntPtr native_blockId = JNIEnv.NewString (blockId);
				try {
					// This array has five slots: BlocksInfo at 0, the listener at 1, then
					// targetRef, pageRef and blockId. Each index is one lower than in the
					// six-argument form, so copying lines between the two constructors needs care.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (blocksInfo);
					__args [1] = new JValue (requestListener);
					__args [2] = new JValue (native_targetRef);
					__args [3] = new JValue (native_pageRef);
					__args [4] = new JValue (native_blockId);
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}

					// The constructor ID lookup uses the five-argument signature. That signature
					// must match the argument array above, slot for slot.
					if (id_ctor_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo;Lcom/yandex/mobile/ads/video/RequestListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
					// Uses the same allocate, bind, then construct order as the six-argument
					// constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_yandex_mobile_ads_video_models_blocksinfo_BlocksInfo_Lcom_yandex_mobile_ads_video_RequestListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					// Releases the three string references made at the start of the constructor.
					JNIEnv.DeleteLocalRef (native_targetRef);
					JNIEnv.DeleteLocalRef (native_pageRef);
					JNIEnv.DeleteLocalRef (native_blockId);
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/yandex/mobile/ads/video/VideoAdRequest;", "")]
			public global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest Build ()
			{
				// Build's method ID is resolved once, like the others.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/yandex/mobile/ads/video/VideoAdRequest;");
				// Calls the Java build method and wraps the returned reference as a
				// VideoAdRequest. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setCharset_Lcom_yandex_mobile_ads_video_VideoAdRequest_Charset_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setCharset' and count(parameter)=1 and parameter[1][@type='com.yandex.mobile.ads.video.VideoAdRequest.Charset']]"
			[Register ("setCharset", "(Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetCharset (global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset charset)
			{
				if (id_setCharset_Lcom_yandex_mobile_ads_video_VideoAdRequest_Charset_ == IntPtr.Zero)
					id_setCharset_Lcom_yandex_mobile_ads_video_VideoAdRequest_Charset_ = JNIEnv.GetMethodID (class_ref, "setCharset", "(Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// The charset is passed through its Java handle. No new local reference is
				// created, so nothing needs deleting, unlike the string setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (charset);
				// Each setter returns the Builder that Java returns, so calls can chain. For
				// example: new Builder(...).SetCharset(Charset.Utf8).SetPlayerSize(640,
				// 360).Build().
				global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCharset_Lcom_yandex_mobile_ads_video_VideoAdRequest_Charset_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setContentId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setContentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentId", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetContentId (string contentId)
			{
				if (id_setContentId_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentId", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// The local reference is made before the try block so the finally block can delete
				// it even when the Java call throws.
				IntPtr native_contentId = JNIEnv.NewString (contentId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_contentId);
					// The result reference is handed to GetObject, while the argument reference is
					// freed in the finally block. The two references are separate and are released
					// separately.
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_contentId);
				}
			}

			static IntPtr id_setContentName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setContentName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentName", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetContentName (string contentName)
			{
				if (id_setContentName_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentName", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// Follows the same make, call, then delete pattern as SetContentId, using the
				// setContentName signature.
				IntPtr native_contentName = JNIEnv.NewString (contentName);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_contentName);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_contentName);
				}
			}

			static IntPtr id_setExtendedParams_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setExtendedParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExtendedParams", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetExtendedParams (string extendedParams)
			{
				if (id_setExtendedParams_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtendedParams_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtendedParams", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// Wraps the extended parameter string as a local reference for the duration of the
				// call only.
				IntPtr native_extendedParams = JNIEnv.NewString (extendedParams);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_extendedParams);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setExtendedParams_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_extendedParams);
				}
			}

			static IntPtr id_setGenreIds_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setGenreIds' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setGenreIds", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetGenreIds (System.Collections.Generic.IList<string> genreIds)
			{
				if (id_setGenreIds_Ljava_util_List_ == IntPtr.Zero)
					id_setGenreIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGenreIds", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// ToLocalJniHandle builds a Java list handle from the C# list. For example, a
				// two-item list becomes a Java list holding the same two strings in the same
				// order. The finally block deletes that local reference after setGenreIds returns.
				IntPtr native_genreIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (genreIds);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_genreIds);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGenreIds_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_genreIds);
				}
			}

			static IntPtr id_setGenreNames_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setGenreNames' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setGenreNames", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetGenreNames (System.Collections.Generic.IList<string> genreNames)
			{
				if (id_setGenreNames_Ljava_util_List_ == IntPtr.Zero)
					id_setGenreNames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGenreNames", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// The genre names are converted the same way as the genre IDs, and the list handle
				// is released in the finally block.
				IntPtr native_genreNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (genreNames);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_genreNames);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGenreNames_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_genreNames);
				}
			}

			static IntPtr id_setMaxBitrate_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setMaxBitrate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxBitrate", "(I)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetMaxBitrate (int maxBitrate)
			{
				if (id_setMaxBitrate_I == IntPtr.Zero)
					id_setMaxBitrate_I = JNIEnv.GetMethodID (class_ref, "setMaxBitrate", "(I)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// maxBitrate goes in as a JNI int. Primitive arguments need no reference cleanup,
				// so there is no try/finally here.
				__args [0] = new JValue (maxBitrate);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMaxBitrate_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setPlayerSize_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setPlayerSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setPlayerSize", "(II)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetPlayerSize (int width, int height)
			{
				if (id_setPlayerSize_II == IntPtr.Zero)
					id_setPlayerSize_II = JNIEnv.GetMethodID (class_ref, "setPlayerSize", "(II)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// Width goes in slot 0 and height in slot 1, matching the (II) signature. For
				// example, SetPlayerSize(640, 360) passes 640 and then 360, so swapping the
				// arguments swaps the player's dimensions.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (width);
				__args [1] = new JValue (height);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPlayerSize_II, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setPublisherId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setPublisherId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPublisherId", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetPublisherId (string publisherId)
			{
				if (id_setPublisherId_Ljava_lang_String_ == IntPtr.Zero)
					id_setPublisherId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPublisherId", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// The publisher ID string uses one local reference, which is deleted in the
				// finally block after the Java call.
				IntPtr native_publisherId = JNIEnv.NewString (publisherId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_publisherId);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPublisherId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_publisherId);
				}
			}

			static IntPtr id_setPublisherName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setPublisherName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPublisherName", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetPublisherName (string publisherName)
			{
				if (id_setPublisherName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPublisherName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPublisherName", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// Uses the same single-string pattern for the publisher name.
				IntPtr native_publisherName = JNIEnv.NewString (publisherName);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_publisherName);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPublisherName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_publisherName);
				}
			}

			static IntPtr id_setTagsList_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Builder']/method[@name='setTagsList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setTagsList", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;", "")]
			public unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder SetTagsList (System.Collections.Generic.IList<string> tagsList)
			{
				if (id_setTagsList_Ljava_util_List_ == IntPtr.Zero)
					id_setTagsList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTagsList", "(Ljava/util/List;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Builder;");
				// The tag list is converted to a Java list handle the same way as the genre lists,
				// and is deleted after setTagsList returns.
				IntPtr native_tagsList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tagsList);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tagsList);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTagsList_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_tagsList);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']"
		[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/VideoAdRequest$Charset", DoNotGenerateAcw=true)]
		public sealed class Charset : global::Java.Lang.Enum {

			/// <summary>
			/// Static field ID for the CP_1251 constant, cached once. Each Charset constant
			/// property below keeps its own field ID.
			/// </summary>
			static IntPtr CP_1251_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/field[@name='CP_1251']"
			[Register ("CP_1251")]
			public static global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset Cp1251 {
				get {
					if (CP_1251_jfieldId == IntPtr.Zero)
						CP_1251_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CP_1251", "Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
					// The static field is read again and wrapped on every access. Only the field
					// ID is cached, not the object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CP_1251_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr KOI_8R_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/field[@name='KOI_8R']"
			[Register ("KOI_8R")]
			public static global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset Koi8r {
				get {
					if (KOI_8R_jfieldId == IntPtr.Zero)
						KOI_8R_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOI_8R", "Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
					// Same lookup for the KOI_8R constant, against its own field name.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOI_8R_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr KOI_8U_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/field[@name='KOI_8U']"
			[Register ("KOI_8U")]
			public static global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset Koi8u {
				get {
					if (KOI_8U_jfieldId == IntPtr.Zero)
						KOI_8U_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOI_8U", "Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
					// Same lookup for the KOI_8U constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOI_8U_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr UTF_8_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/field[@name='UTF_8']"
			[Register ("UTF_8")]
			public static global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset Utf8 {
				get {
					if (UTF_8_jfieldId == IntPtr.Zero)
						UTF_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UTF_8", "Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
					// Same lookup for the UTF_8 constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UTF_8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Declared after the constant properties but used by all of them. The declaration
			/// order does not matter, because class_ref resolves the class lazily at its first
			/// read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/yandex/mobile/ads/video/VideoAdRequest$Charset", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Charset); }
			}

			/// <summary>
			/// Wraps a Java enum constant reference. GetObject uses this constructor for the
			/// constants, GetCharset, ValueOf and Values.
			/// </summary>
			internal Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getValue;
			public string Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					// Reads the result of the Java getValue method. ValueOf below looks constants
					// up by their Java names instead, so the two are separate lookups.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;", "")]
			public static unsafe global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset ValueOf (string name)
			{
				// valueOf is static, so its ID comes from GetStaticMethodID. The call then goes
				// through CallStaticObjectMethod on class_ref rather than on an instance Handle.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
				// The name must match a Java constant name exactly, such as CP_1251 or UTF_8.
				// Java's enum valueOf throws for an unknown name, and that Java exception reaches
				// the caller after the finally block deletes the string reference.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video']/class[@name='VideoAdRequest.Charset']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;", "")]
			public static global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/yandex/mobile/ads/video/VideoAdRequest$Charset;");
				// GetArray copies the returned Java array into a managed array of Charset wrappers
				// and, with TransferLocalRef, releases the array's local reference. The cast is
				// needed because GetArray returns Array.
				return (global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mobile.Ads.Video.VideoAdRequest.Charset));
			}
		}

	}
}
