/*
 * Wraps a Java exception class so .NET code can create it with a message; the constructor builds
 * the matching Java object through JNI and binds it to this managed instance.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Util {

// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.util']/class[@name='ExceptionWithNoStacktrace']"
[global::Android.Runtime.Register ("com/facebook/common/util/ExceptionWithNoStacktrace", DoNotGenerateAcw=true)]
public partial class ExceptionWithNoStacktrace : global::Java.Lang.Exception {

	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/facebook/common/util/ExceptionWithNoStacktrace", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ExceptionWithNoStacktrace); }
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object; transfer decides whether this wrapper
	/// takes over the JNI reference.
	/// </summary>
	protected ExceptionWithNoStacktrace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor_Ljava_lang_String_;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.util']/class[@name='ExceptionWithNoStacktrace']/constructor[@name='ExceptionWithNoStacktrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe ExceptionWithNoStacktrace (string? detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached, creation is skipped so no second Java instance is
		// built.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_detailMessage = JNIEnv.NewString (detailMessage);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_detailMessage);
			// A managed subclass needs a Java object of its own Java type, so it is created from
			// the runtime type and signature instead of the cached constructor ID.
			if (GetType () != typeof (ExceptionWithNoStacktrace)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
				return;
			}

			// The constructor ID is looked up once and cached in the static field for later
			// instances.
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
		} finally {
			// Only the temporary local reference to the Java string is freed here, on every path,
			// including the subclass return and a thrown exception.
			JNIEnv.DeleteLocalRef (native_detailMessage);
		}
	}
}
}
