/*
 * Lets managed code call a Java transcoder object through JNI, and lets Java call back into
 * managed overrides of the same members. The members are getIdentifier, canResize, canTranscode
 * and transcode. Each public member finds its JNI method ID on first use and keeps it in a static
 * field. It then packs its arguments into a stack-allocated JValue array, calls the Java method on
 * Handle and turns any returned reference back into a managed object. Each n_ method runs the
 * other way: Java passes raw handles, and the method wraps them and calls the matching virtual
 * member on the managed instance. The Get...Handler methods build and cache delegates for those n_
 * methods and are named in the Register attributes.
 */
using System;
using System.IO;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imageformat;
using Java.Lang;

namespace Com.Facebook.Imagepipeline.Transcoder {
	/// <summary>
	/// The Register attribute ties this type to the Java class path. DoNotGenerateAcw=true means no
	/// Java wrapper class is produced for this type, so the existing Java class serves as its peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/SimpleImageTranscoder", DoNotGenerateAcw=true)]
	public class SimpleImageTranscoder : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder {
		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it through the ref parameter on
		/// first use and returns the cached value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/SimpleImageTranscoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in every member below. When
		/// the runtime type equals ThresholdType the Java call is virtual; otherwise it is made
		/// nonvirtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleImageTranscoder); }
		}

		/// <summary>
		/// Used when a managed wrapper is created for a Java object that already exists. transfer
		/// tells whether this wrapper takes over the JNI reference.
		/// </summary>
		protected SimpleImageTranscoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ZI;
		/// <summary>
		/// Creates the Java peer through the (ZI)V constructor, passing resizingEnabled and then
		/// maxBitmapSize in that order.
		/// </summary>
		[Register (".ctor", "(ZI)V", "")]
		public unsafe SimpleImageTranscoder (bool resizingEnabled, int maxBitmapSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so the constructor returns
			// rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ZI)V";
			
			// For a managed subclass, the Java instance is created from GetType(), so the Java
			// peer matches the subclass and Java can reach its overrides. A lookup of this class's
			// own constructor would create a plain instance of the base Java class instead.
			if (GetType () != typeof (SimpleImageTranscoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (resizingEnabled), new JValue (maxBitmapSize)),
						JniHandleOwnership.TransferLocalRef);
				// Handle is set between StartCreateInstance and FinishCreateInstance, so the
				// managed peer is already bound when the Java constructor runs. Both calls must
				// use the same __id and the same argument values.
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (resizingEnabled), new JValue (maxBitmapSize));
				return;
			}

			// Only the exact type reaches this point. The constructor ID is looked up once and
			// reused for every later instance.
			if (id_ctor_ZI == IntPtr.Zero)
				id_ctor_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(ZI)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ZI, new JValue (resizingEnabled), new JValue (maxBitmapSize)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZI, new JValue (resizingEnabled), new JValue (maxBitmapSize));
		}

		/// <summary>
		/// Cached delegate for n_GetIdentifier, built on the first request so that every later
		/// request returns the same object.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on Identifier, so nothing in this C# code
		/// calls it directly.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// Runs when Java calls getIdentifier on an object that has a managed peer. It finds the
		/// managed instance for native__this without taking the reference, reads the virtual
		/// Identifier and returns a new Java string built from it.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.SimpleImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		static IntPtr id_getIdentifier;
		/// <summary>
		/// Calls Java getIdentifier and converts the returned string reference to a managed string.
		/// TransferLocalRef releases that local reference after the conversion.
		/// </summary>
		public virtual unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// In a subclass that overrides Identifier and calls base, the nonvirtual else
				// branch reaches the Java implementation. A virtual call would dispatch back
				// through Java into the override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the canResize callback, built once by the handler method below.
		/// </summary>
		static Delegate cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
#pragma warning disable 0169
		static Delegate GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
		{
			if (cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
				cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_);
			return cb_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		}

		/// <summary>
		/// Wraps the three Java arguments as managed objects without taking their references, then
		/// calls the virtual CanResize so that a managed override decides the answer.
		/// </summary>
		static bool n_CanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_rotationOptions, IntPtr native_resizeOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.SimpleImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			var rotationOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_rotationOptions, JniHandleOwnership.DoNotTransfer);
			var resizeOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_resizeOptions, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanResize (encodedImage, rotationOptions, resizeOptions);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		/// <summary>
		/// Returns the Java canResize result for the given encoded image, rotation options and
		/// resize options.
		/// </summary>
		[Register ("canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler")]
		public virtual unsafe bool CanResize (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions, global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions)
		{
			if (id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID (class_ref, "canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			try {
				// The three slots live on the stack for this call only. Their order must match the
				// (EncodedImage, RotationOptions, ResizeOptions) order in the JNI signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (encodedImage);
				__args [1] = new JValue (rotationOptions);
				__args [2] = new JValue (resizeOptions);
				bool __rm;
				// Uses the same dispatch rule as Identifier: a virtual call for this exact type, a
				// nonvirtual call against ThresholdClass for subclasses. In the nonvirtual branch
				// the method ID is looked up against ThresholdClass on each call.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_canResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z"), __args);
				return __rm;
			} finally {
				// The JValues carry only raw handles. These KeepAlive calls keep the managed
				// wrappers, and so their Java references, from being collected before the Java
				// call has returned.
				GC.KeepAlive (encodedImage);
				GC.KeepAlive (rotationOptions);
				GC.KeepAlive (resizeOptions);
			}
		}

		/// <summary>
		/// Cached delegate for the canTranscode callback.
		/// </summary>
		static Delegate cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
#pragma warning disable 0169
		static Delegate GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanTranscode_Lcom_facebook_imageformat_ImageFormat_);
			return cb_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
		}

		/// <summary>
		/// Java-to-managed path for canTranscode. It wraps the ImageFormat handle and returns
		/// whatever the virtual CanTranscode decides.
		/// </summary>
		static bool n_CanTranscode_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.SimpleImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanTranscode (imageFormat);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_canTranscode_Lcom_facebook_imageformat_ImageFormat_;
		/// <summary>
		/// Asks the Java object whether it can transcode the given image format, using the same
		/// lazy ID lookup and dispatch rule as CanResize.
		/// </summary>
		[Register ("canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler")]
		public virtual unsafe bool CanTranscode (global::Com.Facebook.Imageformat.ImageFormat imageFormat)
		{
			if (id_canTranscode_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_canTranscode_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (imageFormat);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_canTranscode_Lcom_facebook_imageformat_ImageFormat_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z"), __args);
				return __rm;
			} finally {
				// Keeps imageFormat reachable until the Java call completes, because the argument
				// slot holds only its handle.
				GC.KeepAlive (imageFormat);
			}
		}

		/// <summary>
		/// Cached delegate for the transcode callback, which takes six arguments.
		/// </summary>
		static Delegate cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler ()
		{
			if (cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ == null)
				cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_);
			return cb_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for transcode. It wraps all six arguments without taking their
		/// references and calls the virtual Transcode.
		/// </summary>
		static IntPtr n_Transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_outputStream, IntPtr native_rotationOptions, IntPtr native_resizeOptions, IntPtr native_outputFormat, IntPtr native_quality)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.SimpleImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			// The managed Transcode takes a System.IO.Stream, so the Java OutputStream handle is
			// wrapped as a Stream through OutputStreamInvoker rather than GetObject.
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			var rotationOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_rotationOptions, JniHandleOwnership.DoNotTransfer);
			var resizeOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_resizeOptions, JniHandleOwnership.DoNotTransfer);
			var outputFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_outputFormat, JniHandleOwnership.DoNotTransfer);
			var quality = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_quality, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult __ret = __this.Transcode (encodedImage, outputStream, rotationOptions, resizeOptions, outputFormat, quality);
			// Java receives the result as a new local reference that it owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_;
		/// <summary>
		/// Transcodes the encoded image into outputStream on the Java side, using the rotation
		/// options, resize options, output format and quality. It returns the Java
		/// ImageTranscodeResult as a managed wrapper.
		/// </summary>
		[Register ("transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;", "GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult Transcode (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::System.IO.Stream outputStream, global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions, global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions, global::Com.Facebook.Imageformat.ImageFormat outputFormat, global::Java.Lang.Integer quality)
		{
			if (id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ == IntPtr.Zero)
				id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;");
			// A managed Stream has no Java handle of its own, so OutputStreamAdapter creates a
			// Java OutputStream local reference for it. This method owns that reference and
			// deletes it in the finally block.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				// The slot order must match the six parameter types in the JNI signature, with the
				// stream passed as its adapter handle rather than as the managed Stream.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (encodedImage);
				__args [1] = new JValue (native_outputStream);
				__args [2] = new JValue (rotationOptions);
				__args [3] = new JValue (resizeOptions);
				__args [4] = new JValue (outputFormat);
				__args [5] = new JValue (quality);
				global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult __rm;
				// TransferLocalRef lets the returned wrapper take over the result's local
				// reference.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult> (JNIEnv.CallObjectMethod  (Handle, id_transcode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Running this in finally releases the adapter reference on both the normal and
				// the exception path. The other arguments are wrappers whose references this
				// method does not own, so they only need KeepAlive.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				GC.KeepAlive (encodedImage);
				GC.KeepAlive (outputStream);
				GC.KeepAlive (rotationOptions);
				GC.KeepAlive (resizeOptions);
				GC.KeepAlive (outputFormat);
				GC.KeepAlive (quality);
			}
		}
	}
}
