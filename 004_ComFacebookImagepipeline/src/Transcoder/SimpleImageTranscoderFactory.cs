/*
 * Lets managed code call a Java factory object through JNI, and lets Java call back into managed
 * overrides. Given an image format and a resizing flag, the factory returns an IImageTranscoder.
 * The constructor passes maxBitmapSize to the Java (I)V constructor. CreateImageTranscoder runs
 * from managed code to Java, and n_CreateImageTranscoder runs from Java to the managed override.
 */
using System;
using Android.Runtime;
using Com.Facebook.Imageformat;

namespace Com.Facebook.Imagepipeline.Transcoder {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/SimpleImageTranscoderFactory", DoNotGenerateAcw=true)]
	public class SimpleImageTranscoderFactory : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/SimpleImageTranscoderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleImageTranscoderFactory); }
		}

		protected SimpleImageTranscoderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe SimpleImageTranscoderFactory (int maxBitmapSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			
			// For a managed subclass, the peer is created from GetType(), so Java reaches the
			// subclass's overrides. Handle is set before FinishCreateInstance runs the
			// constructor.
			if (GetType () != typeof (SimpleImageTranscoderFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (maxBitmapSize)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (maxBitmapSize));
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (maxBitmapSize)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (maxBitmapSize));
		}

		/// <summary>
		/// Cached delegate for the createImageTranscoder callback, found by name through the
		/// Register attribute.
		/// </summary>
		static Delegate cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
#pragma warning disable 0169
		static Delegate GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler ()
		{
			if (cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == null)
				cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z);
			return cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		}

		/// <summary>
		/// Wraps the imageFormat handle without taking the reference, passes isResizingEnabled
		/// through as a bool, and returns a new local reference to the transcoder the managed
		/// override chose.
		/// </summary>
		static IntPtr n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat, bool isResizingEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.SimpleImageTranscoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __ret = __this.CreateImageTranscoder (imageFormat, isResizingEnabled);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		[Register ("createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;", "GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat imageFormat, bool isResizingEnabled)
		{
			if (id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == IntPtr.Zero)
				id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNIEnv.GetMethodID (class_ref, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (imageFormat);
				__args [1] = new JValue (isResizingEnabled);
				global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __rm;
				// Uses a virtual call for this exact type. For a subclass it makes a nonvirtual
				// call against ThresholdClass, so base calls from an override do not recurse.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallObjectMethod  (Handle, id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The argument slot holds only imageFormat's handle, so the wrapper is kept
				// reachable until Java returns.
				GC.KeepAlive (imageFormat);
			}
		}
	}
}
