/*
 * Exposes a Java blur postprocessor to managed code through two constructors that differ only by
 * an extra iterations count. Each constructor packs its arguments into a stack-allocated JValue
 * array ordered to match its JNI signature. It then creates the Java object either from a managed
 * subclass's own type or from this class through a cached constructor ID. The Context argument is
 * kept reachable until the JNI calls return.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Postprocessors;

[global::Android.Runtime.Register("com/facebook/imagepipeline/postprocessors/BlurPostProcessor", DoNotGenerateAcw=true)]
public class BlurPostProcessor : global::Com.Facebook.Imagepipeline.Request.BasePostprocessor {


	internal  static IntPtr java_class_handle;
	/// <summary>
	/// FindClass keeps the class in java_class_handle, so ThresholdClass and both constructors
	/// share one lookup.
	/// </summary>
	internal  static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/facebook/imagepipeline/postprocessors/BlurPostProcessor", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (BlurPostProcessor); }
	}

	protected BlurPostProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor_ILandroid_content_Context_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.postprocessors']/class[@name='BlurPostProcessor']/constructor[@name='BlurPostProcessor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
	[Register (".ctor", "(ILandroid/content/Context;)V", "")]
	public unsafe BlurPostProcessor (int blurRadius, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object already backs this peer, so construction stops
		// here.
		if (Handle != IntPtr.Zero)
			return;


		const string __id = "(ILandroid/content/Context;)V";
		try {
			// Slot order follows "(ILandroid/content/Context;)V". For example, new
			// BlurPostProcessor(25, ctx) puts 25 in slot 0 and the context's handle in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (blurRadius);
			__args [1] = new JValue (context);
			// A managed subclass is instantiated through its own Java type using the signature
			// string, so its matching Java constructor receives the same arguments.
			if (GetType () != typeof (BlurPostProcessor)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The method ID is resolved on first use and reused by later instances.
			if (id_ctor_ILandroid_content_Context_ == IntPtr.Zero)
				id_ctor_ILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILandroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILandroid_content_Context_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILandroid_content_Context_, __args);
		} finally {
			// The JValue holds only the context's handle, so the managed object must stay
			// reachable until the Java constructor has run.
			GC.KeepAlive (context);
		}
	}

	static IntPtr id_ctor_ILandroid_content_Context_I;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.postprocessors']/class[@name='BlurPostProcessor']/constructor[@name='BlurPostProcessor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int']]"
	[Register (".ctor", "(ILandroid/content/Context;I)V", "")]
	public unsafe BlurPostProcessor (int blurRadius, global::Android.Content.Context? context, int iterations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;


		const string __id = "(ILandroid/content/Context;I)V";
		try {
			// Three slots for "(ILandroid/content/Context;I)V". For example, (25, ctx, 3) stores
			// 25, then the context handle, then 3 as the iterations count.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (blurRadius);
			__args [1] = new JValue (context);
			__args [2] = new JValue (iterations);
			if (GetType () != typeof (BlurPostProcessor)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_ILandroid_content_Context_I == IntPtr.Zero)
				id_ctor_ILandroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(ILandroid/content/Context;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILandroid_content_Context_I, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILandroid_content_Context_I, __args);
		} finally {
			GC.KeepAlive (context);
		}
	}
}
