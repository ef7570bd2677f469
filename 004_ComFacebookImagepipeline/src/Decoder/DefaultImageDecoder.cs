/*
 * Lets C# code call a Java image decoder class and lets Java call back into C# overrides of its
 * decode methods. Each Java method is handled by three members that work together. A cached method
 * ID is used when C# calls into Java. A static n_ callback is what Java invokes; it wraps the
 * incoming handles and calls the virtual C# method. A Get…Handler method lazily creates and caches
 * the delegate for that callback, and it is named in the method's Register attribute. The Java
 * class handle is looked up once through class_ref and shared by every method ID lookup and by the
 * non-virtual call path.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder
{
	/// <java-name>com/facebook/imagepipeline/decoder/DefaultImageDecoder</java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/DefaultImageDecoder", DoNotGenerateAcw=true)]
	public class DefaultImageDecoder : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder {
		/// <summary>
		/// Cache for the Java class handle. It is IntPtr.Zero until class_ref is first read. It is
		/// passed by ref so JNIEnv.FindClass fills it once, and later reads reuse the stored handle
		/// instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class by its JNI name through the cached handle. It serves as the
		/// class for every GetMethodID lookup in this type and as ThresholdClass for non-virtual
		/// calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/DefaultImageDecoder", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The Java class that the else branches of each wrapper use in CallNonvirtualObjectMethod,
		/// so the call reaches this class's Java implementation and not an override further down
		/// the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares this with GetType(). Equality means the instance is exactly
		/// DefaultImageDecoder and not a managed subclass, which selects the plain virtual JNI
		/// call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageDecoder); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether the new
		/// wrapper takes over the JNI reference or leaves ownership with the caller. It is the only
		/// constructor here and it is protected, so plain C# code can only reach it through a
		/// subclass.
		/// </summary>
		protected DefaultImageDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the decode callback. It is null until the handler below runs for
		/// the first time, and the same instance is returned on every later call.
		/// </summary>
		static Delegate? cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// The runtime finds this method through the handler name in Decode's Register attribute
		/// and uses the returned delegate as the native implementation of Java decode. The cast to
		/// _JniMarshal_PPLILL_L matches the callback's parameters: env and this pointers, then
		/// object, int, object, object, with an object returned.
		/// </summary>
		static Delegate GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// Creates the delegate only on the first call; JNINativeWrapper.CreateDelegate wraps
			// the static callback so it can be handed to native code.
			if (cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java enters managed code here when decode is called on an object whose C# type overrides
		/// it. Each handle is turned into its managed wrapper with DoNotTransfer, because Java
		/// still owns these references and the callback must not release them. A zero argument
		/// handle yields null, which the nullable parameters allow. The receiver is force-unwrapped
		/// because a call always has a target object.
		/// </summary>
		static IntPtr n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Decode so a managed override runs. The returned wrapper is
			// converted to a local JNI reference, which is what Java receives as the result of
			// decode.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (encodedImage, length, qualityInfo, options));
			return __ret;
		}

		/// <summary>
		/// JNI method ID for decode, looked up on class_ref the first time Decode runs and reused
		/// after that.
		/// </summary>
		static IntPtr id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Binds Decode to Java decode. The JNI signature reads EncodedImage, int, QualityInfo,
		/// ImageDecodeOptions, returning CloseableImage, and the third string names the handler
		/// used for callbacks from Java.
		/// </summary>
		[Register ("decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage? Decode (global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options)
		{
			// Lazy method ID lookup. The name and signature must match the Register attribute
			// exactly, or GetMethodID finds no method.
			if (id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Stack buffer for the four JNI arguments. Slot order must follow the signature: index
			// 0 the encoded image, 1 length as a JNI int, 2 quality info, 3 options. A null object
			// argument goes to Java as null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage? __ret;
			// An exact DefaultImageDecoder instance uses a normal virtual call with the cached ID.
			// A managed subclass instead gets a non-virtual call on ThresholdClass. Then a
			// subclass override that calls base.Decode reaches the Java implementation, not Java's
			// virtual dispatch, which would route back through n_Decode into the same override and
			// repeat without end. The else branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the three argument wrappers reachable until the JNI call has returned, so the
			// handles copied into __args are not released while Java is still using them.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (qualityInfo);
			GC.KeepAlive (options);
			// The wrapper was built with TransferLocalRef, so it owns the local reference Java
			// returned. A null Java result gives a null wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the decodeAnimatedWebp callback, built on first use by the handler
		/// below.
		/// </summary>
		static Delegate? cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Named in DecodeAnimatedWebp's Register attribute. It has the same marshal shape as the
		/// decode handler because the Java parameter and return types are identical.
		/// </summary>
		static Delegate GetDecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// First call creates the delegate; later calls return the cached one.
			if (cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_DecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java's entry point for decodeAnimatedWebp on a managed subclass. It wraps each handle
		/// without taking ownership and forwards them to the virtual C# method.
		/// </summary>
		static IntPtr n_DecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Any managed override result becomes a local JNI reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeAnimatedWebp (encodedImage, length, qualityInfo, options));
			return __ret;
		}

		/// <summary>
		/// Method ID for decodeAnimatedWebp, filled on first use.
		/// </summary>
		static IntPtr id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Same argument list and CloseableImage return type as decode. Only the Java method name
		/// differs.
		/// </summary>
		[Register ("decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeAnimatedWebp (global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options)
		{
			// Looks up the ID on class_ref once, using the same signature string as the attribute.
			if (id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Four arguments in signature order: image, length, quality info, options.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage? __ret;
			// Exact type uses a virtual call. A subclass uses a non-virtual call so a base call
			// from an override runs the Java code and does not loop back into managed code.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument wrappers alive across the native call so their handles stay
			// valid.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (qualityInfo);
			GC.KeepAlive (options);
			// The returned wrapper owns the transferred local reference.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the decodeGif callback, null until first requested.
		/// </summary>
		static Delegate? cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Handler named in DecodeGif's Register attribute, with the same marshal delegate type as
		/// the other four-argument methods.
		/// </summary>
		static Delegate GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// Builds the delegate once and reuses it on later calls.
			if (cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java's entry point for decodeGif. It converts handles to wrappers with DoNotTransfer and
		/// calls the virtual DecodeGif.
		/// </summary>
		static IntPtr n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeGif (encodedImage, length, qualityInfo, options));
			return __ret;
		}

		/// <summary>
		/// Lazily filled method ID for decodeGif.
		/// </summary>
		static IntPtr id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Same parameters as decode, returning CloseableImage.
		/// </summary>
		[Register ("decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeGif (global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options)
		{
			// Looks up the ID on the first call only.
			if (id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Argument slots follow the JNI signature order: object, int, object, object.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage? __ret;
			// Virtual call for the exact type, non-virtual on ThresholdClass for managed
			// subclasses, as in Decode.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the wrappers alive until Java has finished with their handles.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (qualityInfo);
			GC.KeepAlive (options);
			// Returns a wrapper that owns the local reference from Java.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the decodeJpeg callback.
		/// </summary>
		static Delegate? cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Handler named in DecodeJpeg's Register attribute. The marshal shape is unchanged, since
		/// every object return crosses JNI as a handle whatever its Java type.
		/// </summary>
		static Delegate GetDecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_DecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java's entry point for decodeJpeg on a managed subclass. It wraps the handles without
		/// owning them and forwards the call to the virtual method.
		/// </summary>
		static IntPtr n_DecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The override's CloseableStaticBitmap result becomes a local JNI reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJpeg (encodedImage, length, qualityInfo, options));
			return __ret;
		}

		/// <summary>
		/// Method ID for decodeJpeg, resolved on first use.
		/// </summary>
		static IntPtr id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Unlike decode, the Java return type here is CloseableStaticBitmap, so this signature
		/// string differs in its return part and the wrapper returns that narrower type.
		/// </summary>
		[Register ("decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;", "GetDecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap? DecodeJpeg (global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options)
		{
			// The lookup signature must also end in CloseableStaticBitmap, or no method is found.
			if (id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;");
			// Four arguments in the same order as the other decode variants.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap? __ret;
			// Same exact-type test as the other wrappers, but the result is wrapped as
			// CloseableStaticBitmap.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument wrappers reachable through the native call.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (qualityInfo);
			GC.KeepAlive (options);
			// The wrapper owns the local reference returned by Java.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for decodeStaticImage, which takes only an image and options.
		/// </summary>
		static Delegate? cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// Handler named in DecodeStaticImage's Register attribute. It uses _JniMarshal_PPLL_L
		/// because the Java method has two object parameters and no length.
		/// </summary>
		static Delegate GetDecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// The first call creates the delegate; later calls reuse it.
			if (cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java's entry point for decodeStaticImage. Only the image and options handles are
		/// wrapped, both without taking ownership.
		/// </summary>
		static IntPtr n_DecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method and passes its result to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeStaticImage (encodedImage, options));
			return __ret;
		}

		/// <summary>
		/// Method ID for decodeStaticImage, filled on first use.
		/// </summary>
		static IntPtr id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		/// <summary>
		/// The signature takes EncodedImage and ImageDecodeOptions with no int and returns
		/// CloseableStaticBitmap.
		/// </summary>
		[Register ("decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;", "GetDecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap? DecodeStaticImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? options)
		{
			// The lookup must use the two-argument signature from the attribute.
			if (id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;");
			// Only two slots: index 0 the image and index 1 the options, matching the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap? __ret;
			// Exact type calls virtually through the cached ID. A subclass calls non-virtually so
			// the Java implementation runs.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps both argument wrappers alive until the call has returned.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (options);
			// The returned wrapper owns the transferred local reference.
			return __ret;
		}

	}
}
