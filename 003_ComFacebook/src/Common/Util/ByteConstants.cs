/*
 * Exposes the Java byte-size constants to .NET as compile-time values (Kb = 1024, Mb = 1024 × 1024
 * = 1048576), so reading them never calls into Java; the rest only ties the wrapper to its Java
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Util {

// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.util']/class[@name='ByteConstants']"
[global::Android.Runtime.Register ("com/facebook/common/util/ByteConstants", DoNotGenerateAcw=true)]
public partial class ByteConstants : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='ByteConstants']/field[@name='KB']"
	[Register ("KB")]
	public const int Kb = 1024;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='ByteConstants']/field[@name='MB']"
	[Register ("MB")]
	public const int Mb = 1048576;

	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// FindClass resolves the Java class on first access and keeps the handle in
			// java_class_handle through the ref argument, so later reads reuse it.
			return JNIEnv.FindClass ("com/facebook/common/util/ByteConstants", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ByteConstants); }
	}

	protected ByteConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
}
