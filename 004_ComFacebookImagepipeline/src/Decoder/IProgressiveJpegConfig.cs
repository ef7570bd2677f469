/*
 * Lets .NET code call, and implement, a Java interface whose two methods each take an int: one
 * returns an int and the other returns a quality-info object. The interface is the managed face.
 * The invoker class wraps any Java object that implements it, and each call goes over JNI to the
 * Java method. Calls made from Java on a .NET implementation arrive at the static n_ callbacks,
 * which find the managed object and forward to it. The invoker keeps a global reference to the
 * wrapped object's runtime class. The constructor creates it, Dispose releases it, and all
 * method-ID lookups resolve against it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Facebook.Imagepipeline.Decoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegConfig']"
	[Register ("com/facebook/imagepipeline/decoder/ProgressiveJpegConfig", "", "Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker")]
	public interface IProgressiveJpegConfig : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegConfig']/method[@name='getNextScanNumberToDecode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextScanNumberToDecode", "(I)I", "GetGetNextScanNumberToDecode_IHandler:Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker, Fresco.ImagePipeline")]
		int GetNextScanNumberToDecode (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ProgressiveJpegConfig']/method[@name='getQualityInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfo_IHandler:Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker, Fresco.ImagePipeline")]
		global::Com.Facebook.Imagepipeline.Image.IQualityInfo GetQualityInfo (int p0);

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java-side class is produced for this type; it only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ProgressiveJpegConfig", DoNotGenerateAcw=true)]
	internal class IProgressiveJpegConfigInvoker : global::Java.Lang.Object, IProgressiveJpegConfig {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once when the type initializes; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ProgressiveJpegConfig");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressiveJpegConfigInvoker); }
		}

		/// <summary>
		/// Returns the managed peer registered for the handle or creates one; transfer says whether
		/// the caller's JNI reference is taken over.
		/// </summary>
		public static IProgressiveJpegConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProgressiveJpegConfig> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as the argument to the base constructor, so a handle that does not implement the
		/// interface throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.decoder.ProgressiveJpegConfig"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the delete makes a repeated Dispose skip the second
			// DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProgressiveJpegConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached so the same delegate is reused and stays reachable while Java may still call
		/// through it.
		/// </summary>
		static Delegate cb_getNextScanNumberToDecode_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the interface method names this handler; the delegate is
		/// created on first request.
		/// </summary>
		static Delegate GetGetNextScanNumberToDecode_IHandler ()
		{
			if (cb_getNextScanNumberToDecode_I == null)
				cb_getNextScanNumberToDecode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetNextScanNumberToDecode_I);
			return cb_getNextScanNumberToDecode_I;
		}

		/// <summary>
		/// Java owns native__this for the length of the call, so DoNotTransfer leaves that
		/// reference alone.
		/// </summary>
		static int n_GetNextScanNumberToDecode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetNextScanNumberToDecode (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because each invoker may wrap a different concrete class; zero
		/// means not yet looked up.
		/// </summary>
		IntPtr id_getNextScanNumberToDecode_I;
		public unsafe int GetNextScanNumberToDecode (int p0)
		{
			if (id_getNextScanNumberToDecode_I == IntPtr.Zero)
				id_getNextScanNumberToDecode_I = JNIEnv.GetMethodID (class_ref, "getNextScanNumberToDecode", "(I)I");
			// The single int argument is passed in a stack-allocated JValue, with no heap
			// allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getNextScanNumberToDecode_I, __args);
			return __ret;
		}

		static Delegate cb_getQualityInfo_I;
#pragma warning disable 0169
		static Delegate GetGetQualityInfo_IHandler ()
		{
			if (cb_getQualityInfo_I == null)
				cb_getQualityInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetQualityInfo_I);
			return cb_getQualityInfo_I;
		}

		static IntPtr n_GetQualityInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __ret = __this.GetQualityInfo (p0);
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getQualityInfo_I;
		public unsafe global::Com.Facebook.Imagepipeline.Image.IQualityInfo GetQualityInfo (int p0)
		{
			if (id_getQualityInfo_I == IntPtr.Zero)
				id_getQualityInfo_I = JNIEnv.GetMethodID (class_ref, "getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which then owns and frees it.
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getQualityInfo_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
