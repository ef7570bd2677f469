/*
 * Binds the Java ImageTranscoder interface so managed code can call Java transcoders and can also
 * implement the interface for Java to call. IImageTranscoderInvoker wraps a Java object. Each call
 * looks up a JNI method ID on the object's own class and caches it, packs the arguments in
 * signature order, and converts the result back. The static Get...Handler methods named in the
 * Register attributes give the runtime delegates to the n_ methods. Those methods turn incoming
 * JNI references into managed peers and forward the call to the managed implementation. The
 * instance holds a global class reference from construction until Dispose, and every method ID
 * lookup depends on it.
 */
using System;

using Android.Runtime;

using Java.Interop;

using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Common;
using Java.Lang;
using System.IO;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoder']"
	[Register ("com/facebook/imagepipeline/transcoder/ImageTranscoder", "", "Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker")]
	public partial interface IImageTranscoder : IJavaObject {

		string Identifier{
			// The Java getter getIdentifier is exposed here as the read-only property Identifier, so
			// the Register attribute goes on the get accessor rather than the property. It ties the
			// getter to the Java method by name and JNI signature: "()Ljava/lang/String;" means no
			// arguments and a java.lang.String result, surfaced as a nullable string. If the name or
			// signature no longer matches the Java class, the method lookup fails at run time. The
			// third argument names a handler on IImageTranscoderInvoker in the
			// Fresco.ImagePipeline.Base assembly, which Java uses to call a managed implementation of
			// this property, so renaming or moving that invoker type breaks those calls.
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoder']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Fresco.ImagePipeline.Base", GenerateJavaPeer=false)]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoder']/method[@name='canResize' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[3][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
		[Register ("canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Fresco.ImagePipeline.Base")]
		bool CanResize (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Com.Facebook.Imagepipeline.Common.RotationOptions p1, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoder']/method[@name='canTranscode' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
		[Register ("canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Fresco.ImagePipeline.Base")]
		bool CanTranscode (global::Com.Facebook.Imageformat.ImageFormat p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoder']/method[@name='transcode' and count(parameter)=6 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[4][@type='com.facebook.imagepipeline.common.ResizeOptions'] and parameter[5][@type='com.facebook.imageformat.ImageFormat'] and parameter[6][@type='java.lang.Integer']]"
		[Register ("transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;", "GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Fresco.ImagePipeline.Base")]
		global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult Transcode (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::System.IO.Stream p1, global::Com.Facebook.Imagepipeline.Common.RotationOptions p2, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p3, global::Com.Facebook.Imageformat.ImageFormat p4, global::Java.Lang.Integer p5);

	}

	/// <summary>
	/// Wraps a Java object that is known only through the ImageTranscoder interface, as named in
	/// the interface's Register attribute. DoNotGenerateAcw keeps the build from producing a Java
	/// class for it, because it only forwards managed calls to an existing Java instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscoder", DoNotGenerateAcw=true)]
	internal class IImageTranscoderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder {
		/// <summary>
		/// Resolved once when the type is first used. Validate uses it only to test whether an
		/// incoming handle implements the interface; per-object calls use the instance's class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/ImageTranscoder");

		/// <summary>
		/// Returns the wrapped object's concrete Java class, not the interface, so it yields zero
		/// once Dispose has cleared class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageTranscoderInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object, set in the constructor
		/// and released in Dispose. The method IDs below are looked up on this concrete class,
		/// which is why their caches are instance fields rather than static ones.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get an IImageTranscoder. The generic lookup
		/// returns the existing managed peer for the handle when there is one, otherwise a new
		/// wrapper. The transfer argument decides whether the handle's JNI reference is taken over
		/// or left with the caller.
		/// </summary>
		public static new global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object is not an
		/// ImageTranscoder therefore fails with an InvalidCastException, naming its real Java
		/// class, before the base type takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.transcoder.ImageTranscoder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base releases the object handle. The field
		/// is zeroed so a repeated Dispose does not delete the same reference twice. Cached method
		/// IDs are not references and need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current native frame.
		/// It is promoted to a global reference for storage, and the local one is deleted at once.
		/// This runs after base construction because it needs Handle.
		/// </summary>
		public IImageTranscoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Shared by every instance and built on first request. Keeping the delegate in a static
		/// field keeps it reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_getIdentifier;
		/// <summary>
		/// Named in the Register attribute on Identifier's getter. The runtime calls it when a
		/// managed class implements this interface, to obtain the native callback for
		/// getIdentifier.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Entry point when Java calls getIdentifier on an object backed by a managed
		/// implementation. The incoming this reference belongs to Java's frame, so it is resolved
		/// without taking ownership. The managed string goes back as a new local Java string, which
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}

		/// <summary>
		/// Zero until the first read of Identifier, then reused for every later call on this
		/// instance.
		/// </summary>
		IntPtr id_getIdentifier;
		public unsafe string Identifier {
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetString
				// free it after copying the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, shared delegate cache as for getIdentifier, here for canResize.
		/// </summary>
		static Delegate cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		static Delegate GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
		{
			if (cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
				cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_CanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_);
			return cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		}

		/// <summary>
		/// Java-to-managed path for canResize. All three arguments are wrapped without taking
		/// ownership, since the references stay with the Java caller. The managed bool goes back as
		/// the JNI boolean result.
		/// </summary>
		static bool n_CanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.RotationOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ResizeOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanResize (p0, p1, p2);
			return __ret;
		}

		IntPtr id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		public unsafe bool CanResize (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Com.Facebook.Imagepipeline.Common.RotationOptions p1, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p2)
		{
			if (id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID (class_ref, "canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			// Arguments go into a stack-allocated JValue array in the same order as the JNI
			// signature: image, rotation, resize. JNI reads them by position, so reordering either
			// side hands Java values of the wrong types.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod  (Handle, id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);
		}

		static Delegate cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
		static Delegate GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanTranscode_Lcom_facebook_imageformat_ImageFormat_);
			return cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
		}

		/// <summary>
		/// Same shape as the canResize callback, with a single ImageFormat argument.
		/// </summary>
		static bool n_CanTranscode_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanTranscode (p0);
			return __ret;
		}

		IntPtr id_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
		public unsafe bool CanTranscode (global::Com.Facebook.Imageformat.ImageFormat p0)
		{
			if (id_canTranscode_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_canTranscode_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			// One slot is enough for the single ImageFormat argument, and the boolean result comes
			// straight from CallBooleanMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_canTranscode_Lcom_facebook_imageformat_ImageFormat_, __args);
		}

		static Delegate cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler ()
		{
			if (cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ == null)
				cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_Transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_);
			return cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for transcode. OutputStreamInvoker wraps the Java OutputStream
		/// reference so the managed implementation can write to it as a System.IO.Stream. The
		/// Integer stays a Java.Lang.Integer object rather than being unboxed to int, and no
		/// argument reference is taken over.
		/// </summary>
		static IntPtr n_Transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.RotationOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ResizeOptions p3 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p4 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult __ret = __this.Transcode (p0, p1, p2, p3, p4, p5);
			// The result goes back as a fresh local reference, which Java receives as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
		/// <summary>
		/// Managed-to-Java path for transcode. OutputStreamAdapter first turns the Stream into a
		/// local Java OutputStream reference, then the six arguments are packed in signature order.
		/// The returned ImageTranscodeResult wrapper takes over the local reference from
		/// CallObjectMethod.
		/// </summary>
		public unsafe global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult Transcode (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::System.IO.Stream p1, global::Com.Facebook.Imagepipeline.Common.RotationOptions p2, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p3, global::Com.Facebook.Imageformat.ImageFormat p4, global::Java.Lang.Integer p5)
		{
			if (id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ == IntPtr.Zero)
				id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;");
			// Converted before packing because the JValue slot needs a JNI reference, not a
			// managed Stream.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult> (JNIEnv.CallObjectMethod  (Handle, id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because Java uses the stream during transcode.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

}
