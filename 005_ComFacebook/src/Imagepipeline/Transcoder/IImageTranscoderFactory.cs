/*
 * Binds the Java ImageTranscoderFactory interface, whose single method takes an ImageFormat and a
 * boolean and returns an ImageTranscoder. IImageTranscoderFactoryInvoker follows the same pattern
 * as the transcoder invoker: it validates the handle, keeps a global reference to the object's
 * class until Dispose, and caches the method ID on first use. The returned transcoder is wrapped
 * through GetObject<IImageTranscoder>. For a Java transcoder with no managed peer, this can yield
 * an IImageTranscoderInvoker.
 */
using System;

using Android.Runtime;

using Java.Interop;

using Com.Facebook.Imageformat;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoderFactory']"
	[Register ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", "", "Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker")]
	public partial interface IImageTranscoderFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoderFactory']/method[@name='createImageTranscoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='boolean']]"
		[Register ("createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;", "GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker, Fresco.ImagePipeline.Base")]
		global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat p0, bool p1);

	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", DoNotGenerateAcw=true)]
	internal class IImageTranscoderFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory {
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageTranscoderFactoryInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor, so a handle that is not an ImageTranscoderFactory
		/// is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.transcoder.ImageTranscoderFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference and zeroes it before the base releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference from GetObjectClass to a global one, since the local
		/// one is valid only in the current native frame, then frees the local one.
		/// </summary>
		public IImageTranscoderFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Built once on first request and kept static, so the delegate stays reachable while
		/// native code may call it.
		/// </summary>
		static Delegate cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		static Delegate GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler ()
		{
			if (cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == null)
				cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z);
			return cb_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		}

		/// <summary>
		/// Java-to-managed path. The format reference stays with the Java caller, and the boolean
		/// arrives as a plain value. The managed transcoder goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __ret = __this.CreateImageTranscoder (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z;
		public unsafe global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat p0, bool p1)
		{
			if (id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z == IntPtr.Zero)
				id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z = JNIEnv.GetMethodID (class_ref, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The local reference returned by CallObjectMethod is passed to the wrapper with
			// TransferLocalRef, so the managed side owns and frees it.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallObjectMethod  (Handle, id_createImageTranscoder_Lcom_facebook_imageformat_ImageFormat_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
