/*
 * Binds the Java ImageDecoder interface so managed code can call a Java decoder, and Java can call
 * a managed one. IImageDecoderInvoker wraps a Java object. Its constructor checks the handle's
 * type and keeps a global reference to the object's class. Decode then looks up the Java method ID
 * once, packs the four arguments and wraps the returned object. In the other direction, the
 * handler named in the Register attribute lazily builds a delegate to n_Decode…. That callback
 * wraps the raw handles and forwards them to the managed Decode.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ImageDecoder']"
	[Register ("com/facebook/imagepipeline/decoder/ImageDecoder", "", "Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker")]
	public partial interface IImageDecoder : global::Java.Lang.IObject {
		/// <summary>
		/// The int p1 sits between the encoded image and the quality info, matching the "I" in the Java
		/// signature. That is why this call binds through the PPLILL_L delegate.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ImageDecoder']/method[@name='decode' and count(parameter)=4 and parameter[1]/@type='com.facebook.imagepipeline.image.EncodedImage' and parameter[2]/@type='int' and parameter[3]/@type='com.facebook.imagepipeline.image.QualityInfo' and parameter[4]/@type='com.facebook.imagepipeline.common.ImageDecodeOptions']"
		[Register ("decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler:Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker, Fresco.ImagePipeline.Base")]
		unsafe global::Com.Facebook.Imagepipeline.Image.CloseableImage? Decode (global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0, int p1, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? p2, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? p3);

	}

	/// <summary>
	/// Managed wrapper for a Java ImageDecoder instance; every call on it is forwarded over JNI to
	/// that object.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoder", DoNotGenerateAcw=true)]
	internal class IImageDecoderInvoker : global::Java.Lang.Object, IImageDecoder {
		/// <summary>
		/// Interface class reference, looked up once and shared by all invokers; in the code shown,
		/// only Validate uses it to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoder");
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, made in the constructor and
		/// released in Dispose; Decode resolves its method ID against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageDecoderInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the handle's JNI
		/// reference is taken over by the wrapper.
		/// </summary>
		public static IImageDecoder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageDecoder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle to an object that is not an
		/// ImageDecoder is rejected with an InvalidCastException naming its actual Java class
		/// before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.facebook.imagepipeline.decoder.ImageDecoder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose skips the
		/// delete; base disposal then handles the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local copy is freed at once to keep the local
			// reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed decode calls, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		static Delegate GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Callback Java reaches when decode runs on a managed implementation: p1 arrives as a
		/// plain int, while the receiver and three object arguments arrive as raw handles.
		/// </summary>
		static IntPtr n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns these argument references, so the
			// wrappers must not delete them.
			global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo? p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? p3 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage? __ret = __this.Decode (p0, p1, p2, p3);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID, zero until the first Decode call fills it.
		/// </summary>
		IntPtr id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		public unsafe global::Com.Facebook.Imagepipeline.Image.CloseableImage? Decode (global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0, int p1, global::Com.Facebook.Imagepipeline.Image.IQualityInfo? p2, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? p3)
		{
			if (id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Arguments fill a four-slot stack array in signature order; for Decode(img, 3, q,
			// opts), slot 0 holds img, slot 1 the int 3, slot 2 q and slot 3 opts.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallObjectMethod returns a local reference; TransferLocalRef lets the wrapper take
			// it over and release it rather than leave it to leak.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod (Handle, id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
