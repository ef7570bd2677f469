/*
 * Static byte-pattern helpers, each a direct JNI call into the Java class: turning a string into
 * bytes, finding where a pattern occurs in a byte array, and testing whether an array begins with
 * a pattern. Managed arrays are copied into new Java arrays before each call and copied back
 * afterwards, and every local reference is deleted in a finally block. Method IDs are looked up on
 * first use and cached in static fields. No instance is ever needed; the protected constructor
 * only wraps an existing Java object.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imageformat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatCheckerUtils']"
	[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormatCheckerUtils", DoNotGenerateAcw=true)]
	public partial class ImageFormatCheckerUtils : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imageformat/ImageFormatCheckerUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFormatCheckerUtils); }
		}

		protected ImageFormatCheckerUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_asciiBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatCheckerUtils']/method[@name='asciiBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("asciiBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] AsciiBytes (string value)
		{
			if (id_asciiBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_asciiBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "asciiBytes", "(Ljava/lang/String;)[B");
			// The string goes over as a Java string, and the Java byte[] that comes back is copied
			// into a new managed array before its local reference is released.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_asciiBytes_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_indexOfPattern_arrayBIarrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatCheckerUtils']/method[@name='indexOfPattern' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("indexOfPattern", "([BI[BI)I", "")]
		public static unsafe int IndexOfPattern (byte[] byteArray, int byteArrayLen, byte[] pattern, int patternLen)
		{
			// byteArrayLen and patternLen are sent as separate int arguments exactly as given;
			// they are not taken from the arrays' lengths here.
			if (id_indexOfPattern_arrayBIarrayBI == IntPtr.Zero)
				id_indexOfPattern_arrayBIarrayBI = JNIEnv.GetStaticMethodID (class_ref, "indexOfPattern", "([BI[BI)I");
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			IntPtr native_pattern = JNIEnv.NewArray (pattern);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_byteArray);
				__args [1] = new JValue (byteArrayLen);
				__args [2] = new JValue (native_pattern);
				__args [3] = new JValue (patternLen);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_indexOfPattern_arrayBIarrayBI, __args);
				return __ret;
			} finally {
				// Each array is copied back and its reference released only when it is non-null,
				// so a null argument skips both steps; KeepAlive runs for both arrays either way,
				// keeping them reachable through the copy-back.
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
				if (pattern != null) {
					JNIEnv.CopyArray (native_pattern, pattern);
					JNIEnv.DeleteLocalRef (native_pattern);
				}
				GC.KeepAlive (byteArray);
				GC.KeepAlive (pattern);
			}
		}

		static IntPtr id_startsWithPattern_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatCheckerUtils']/method[@name='startsWithPattern' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("startsWithPattern", "([B[B)Z", "")]
		public static unsafe bool StartsWithPattern (byte[] byteArray, byte[] pattern)
		{
			// Takes only the two arrays, with no length arguments; marshaling, copy-back and
			// cleanup follow IndexOfPattern, and the Java boolean is returned directly.
			if (id_startsWithPattern_arrayBarrayB == IntPtr.Zero)
				id_startsWithPattern_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "startsWithPattern", "([B[B)Z");
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			IntPtr native_pattern = JNIEnv.NewArray (pattern);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_byteArray);
				__args [1] = new JValue (native_pattern);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_startsWithPattern_arrayBarrayB, __args);
				return __ret;
			} finally {
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
				if (pattern != null) {
					JNIEnv.CopyArray (native_pattern, pattern);
					JNIEnv.DeleteLocalRef (native_pattern);
				}
				GC.KeepAlive (byteArray);
				GC.KeepAlive (pattern);
			}
		}
	}
}
