/*
 * Binds the Java ImageTranscodeResult class, a result object created from an int status and read
 * back through getTranscodeStatus. Managed code can construct it, subclass it, or wrap an existing
 * Java instance through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscodeResult']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscodeResult", DoNotGenerateAcw=true)]
	public class ImageTranscodeResult : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looked up on first read and cached in java_class_handle through the ref argument, so
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/ImageTranscodeResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageTranscodeResult); }
		}

		protected ImageTranscodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscodeResult']/constructor[@name='ImageTranscodeResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ImageTranscodeResult (int transcodeStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a handle is already set, so one wrapper never creates a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transcodeStatus);
			// A managed subclass is created through its own type, so its Java counterpart class is
			// the one instantiated. Only the exact type uses the cached constructor ID on the
			// bound class.
			if (GetType () != typeof (ImageTranscodeResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static Delegate cb_getTranscodeStatus;
		static Delegate GetGetTranscodeStatusHandler ()
		{
			if (cb_getTranscodeStatus == null)
				cb_getTranscodeStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTranscodeStatus);
			return cb_getTranscodeStatus;
		}

		static int n_GetTranscodeStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TranscodeStatus;
		}

		static IntPtr id_getTranscodeStatus;
		public virtual unsafe int TranscodeStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscodeResult']/method[@name='getTranscodeStatus' and count(parameter)=0]"
			[Register ("getTranscodeStatus", "()I", "GetGetTranscodeStatusHandler")]
			get {
				if (id_getTranscodeStatus == IntPtr.Zero)
					id_getTranscodeStatus = JNIEnv.GetMethodID (class_ref, "getTranscodeStatus", "()I");
				// The exact type makes a normal virtual call. For a managed subclass, the Java
				// implementation of this class is called non-virtually, so an override that calls
				// base.TranscodeStatus does not loop back into itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTranscodeStatus);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTranscodeStatus", "()I"));
			}
		}

	}
}
