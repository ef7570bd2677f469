/*
 * Wraps a Java image-transcoder factory so .NET code can construct it and ask it for a transcoder,
 * and so Java can reach a .NET override. Calls into Java go through cached JNI method IDs. The
 * constructor packs its four arguments into a stack-allocated JValue buffer and creates the Java
 * object. CreateImageTranscoder calls the Java method and wraps the returned reference. In the
 * other direction, the handler named in the Register attribute supplies a cached delegate to
 * n_CreateImageTranscoder_…, which turns raw handles back into managed objects and invokes the
 * virtual method, so a subclass override runs.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transcoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='MultiImageTranscoderFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/MultiImageTranscoderFactory", DoNotGenerateAcw=true)]
	public class MultiImageTranscoderFactory : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory {

		/// <summary>
		/// Filled in by the first class_ref read and shared by every member here that needs the
		/// Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/MultiImageTranscoderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// CreateImageTranscoder compares GetType() with this to tell a direct instance from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultiImageTranscoderFactory); }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer decides whether this peer takes
		/// ownership of it.
		/// </summary>
		protected MultiImageTranscoderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='MultiImageTranscoderFactory']/constructor[@name='MultiImageTranscoderFactory' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.facebook.imagepipeline.transcoder.ImageTranscoderFactory'] and parameter[4][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register (".ctor", "(IZLcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;Ljava/lang/Integer;)V", "")]
		public unsafe MultiImageTranscoderFactory (int maxBitmapSize, bool useDownSamplingRatio, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory? primaryImageTranscoderFactory, global::Java.Lang.Integer? imageTranscoderType) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java created this peer itself, so no second Java object
			// may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are stored in the order of the JNI signature (int, boolean, factory,
			// Integer), and both creation paths below read this same buffer.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new JValue (maxBitmapSize);
			__args [1] = new JValue (useDownSamplingRatio);
			__args [2] = new JValue (primaryImageTranscoderFactory);
			__args [3] = new JValue (imageTranscoderType);
			// A managed subclass must get its own Java peer type, so creation goes by GetType()
			// and the signature string, not the cached constructor ID.
			if (GetType () != typeof (MultiImageTranscoderFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IZLcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;Ljava/lang/Integer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IZLcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;Ljava/lang/Integer;)V", __args);
				// __args holds only raw handles, so the reference arguments are kept alive until
				// the Java call has finished with them.
				GC.KeepAlive (primaryImageTranscoderFactory);
				GC.KeepAlive (imageTranscoderType);
				return;
			}

			// Looked up once and stored in the static field declared just after this constructor.
			if (id_ctor_IZLcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Ljava_lang_Integer_ == IntPtr.Zero)
				id_ctor_IZLcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZLcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;Ljava/lang/Integer;)V");
			// TransferLocalRef lets the peer take over the local reference returned by
			// StartCreateInstance.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IZLcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Ljava_lang_Integer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZLcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Ljava_lang_Integer_, __args);
			GC.KeepAlive (primaryImageTranscoderFactory);
			GC.KeepAlive (imageTranscoderType);
		}
		static IntPtr id_ctor_IZLcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Ljava_lang_Integer_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='MultiImageTranscoderFactory']/method[@name='createImageTranscoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;", "GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder? CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat? imageFormat, bool isResizingEnabled)
		{
			// Method ID is cached on first call in the static field at the end of the class.
			if (id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == IntPtr.Zero)
				id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNIEnv.GetMethodID (class_ref, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;");

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (imageFormat);
			__args [1] = new JValue (isResizingEnabled);
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __ret;
			// A direct instance makes a normal virtual call. A subclass instead calls the Java
			// implementation nonvirtually on ThresholdClass, so that a base call does not come
			// back through the callback into its own override and loop.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallObjectMethod (Handle, id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;"), __args), JniHandleOwnership.TransferLocalRef);
			// imageFormat must outlive the call because __args carries only its handle; the
			// boolean is a plain value and needs no guard.
			GC.KeepAlive (imageFormat);
			return __ret;
		}
		/// <summary>
		/// Created on first request by the handler below and then reused for every later binding.
		/// </summary>
		static Delegate? cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when it binds the Java method to managed code; its name is the
		/// third argument of the Register attribute above.
		/// </summary>
		static Delegate GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler ()
		{
			if (cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == null)
				cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z);
			return cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		}

		/// <summary>
		/// Receives the JNI environment, the Java receiver and the raw format handle.
		/// </summary>
		static IntPtr n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat, bool isResizingEnabled)
		{
			// DoNotTransfer leaves the handles owned by the Java caller, so the wrappers must not
			// release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.MultiImageTranscoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
			// The virtual call dispatches to a managed override if one exists, and the result goes
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateImageTranscoder (imageFormat, isResizingEnabled));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first CreateImageTranscoder call looks it up.
		/// </summary>
		static IntPtr id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
	}
}
