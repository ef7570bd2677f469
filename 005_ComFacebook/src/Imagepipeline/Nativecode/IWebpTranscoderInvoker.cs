/*
 * Wraps a Java object that implements the WebpTranscoder interface, so .NET code can call it
 * through IWebpTranscoder. Validate checks a handle before the base constructor takes it. The
 * constructor then keeps a global reference to the object's own runtime class, and every outgoing
 * call looks up and caches its method ID against that class; Dispose releases the reference.
 * Outgoing calls turn .NET Streams into Java stream handles, call through JNI and delete those
 * handles afterwards. The static Get…Handler and n_… pairs work the other way, turning Java
 * arguments into .NET values and calling an IWebpTranscoder implementation.
 */
using System;

using Android.Runtime;

using Com.Facebook.Imageformat;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System.IO;


namespace Com.Facebook.Imagepipeline.Nativecode {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/interface[@name='WebpTranscoder']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", DoNotGenerateAcw=true)]
	internal class IWebpTranscoderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder {
		/// <summary>
		/// Global reference to the wrapped object's actual class rather than the interface. It is
		/// zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebpTranscoderInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a handle, typed as the interface; transfer decides
		/// whether the result takes over the reference.
		/// </summary>
		public static new global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement
		/// WebpTranscoder is rejected with an InvalidCastException naming its real class before any
		/// wrapper owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.InvariantCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.nativecode.WebpTranscoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when set, then zeroed, so a repeated Dispose does not
			// delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpTranscoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current native
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
#pragma warning disable 0169
		static Delegate GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_);
			return cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
		}

		/// <summary>
		/// Java's call lands here. The receiver and the ImageFormat argument are both resolved
		/// without taking ownership, because those references belong to the JNI call.
		/// </summary>
		static bool n_IsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Imageformat.ImageFormat? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsWebpNativelySupported (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This field is per instance rather than static because it is resolved against this
		/// object's class_ref, which can differ from one wrapped object to another.
		/// </summary>
		IntPtr id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
		public unsafe bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat? p0)
		{
			if (id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			// The ImageFormat travels as its Java handle in a single stack-allocated JValue, which
			// matches the one-argument signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_, __args);
			return __rm;
		}

		static Delegate? cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
#pragma warning disable 0169
		static Delegate GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler ()
		{
			if (cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I == null)
				cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_TranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I);
			return cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
		}

		/// <summary>
		/// The Java stream handles are wrapped as .NET Stream objects for the managed
		/// implementation, and p2 passes through unchanged as an int.
		/// </summary>
		static void n_TranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TranscodeWebpToJpeg (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
		public unsafe void TranscodeWebpToJpeg (global::System.IO.Stream? p0, global::System.IO.Stream? p1, int p2)
		{
			if (id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V");
			// Each .NET stream is adapted to a Java InputStream or OutputStream local reference.
			// These references live only until the deletes after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The three JValues follow the (InputStream, OutputStream, int) order of the signature
			// above.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I, __args);
			// Both local references are released after the call, so repeated transcoding does not
			// pile up entries in the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		static void n_TranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TranscodeWebpToPng (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
		/// <summary>
		/// Works like TranscodeWebpToJpeg, but without the int argument and with a two-slot
		/// argument array.
		/// </summary>
		public unsafe void TranscodeWebpToPng (global::System.IO.Stream? p0, global::System.IO.Stream? p1)
		{
			if (id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Used by Validate for the instance check. As a static field initializer, it runs before
		/// Validate first reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/WebpTranscoder");

	}
}
