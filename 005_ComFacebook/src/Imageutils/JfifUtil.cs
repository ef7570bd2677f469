/*
 * Wraps a Java helper class of JPEG marker constants and static methods: getOrientation on a byte
 * array or a stream, getAutoRotateAngleFromOrientation on an int, and moveToMarker, which advances
 * a stream to a given marker. Each method lazily resolves and caches its JNI method ID and
 * marshals its argument, copying byte arrays into Java arrays and wrapping streams as Java
 * InputStreams. It then makes a static call that returns an int or a bool, with nothing to wrap. A
 * caller can pass the int from GetOrientation to GetAutoRotateAngleFromOrientation, and
 * MoveToMarker takes marker constants such as MarkerSos.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Com.Facebook.Imageutils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']"
    [global::Android.Runtime.Register ("com/facebook/imageutils/JfifUtil", DoNotGenerateAcw=true)]
    public class JfifUtil : global::Java.Lang.Object {
    
    
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='APP1_EXIF_MAGIC']"
    	[global::Android.Runtime.Register ("APP1_EXIF_MAGIC")]
    	public const  int App1ExifMagic = (int) 1165519206;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_APP1']"
    	[global::Android.Runtime.Register ("MARKER_APP1")]
    	public const  int MarkerApp1 = (int) 225;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_EOI']"
    	[global::Android.Runtime.Register ("MARKER_EOI")]
    	public const  int MarkerEoi = (int) 217;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_ESCAPE_BYTE']"
    	[global::Android.Runtime.Register ("MARKER_ESCAPE_BYTE")]
    	public const  int MarkerEscapeByte = (int) 0;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_FIRST_BYTE']"
    	[global::Android.Runtime.Register ("MARKER_FIRST_BYTE")]
    	public const  int MarkerFirstByte = (int) 255;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_RST0']"
    	[global::Android.Runtime.Register ("MARKER_RST0")]
    	public const  int MarkerRst0 = (int) 208;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_RST7']"
    	[global::Android.Runtime.Register ("MARKER_RST7")]
    	public const  int MarkerRst7 = (int) 215;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_SOFn']"
    	[global::Android.Runtime.Register ("MARKER_SOFn")]
    	public const  int MARKERSOFn = (int) 192;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_SOI']"
    	[global::Android.Runtime.Register ("MARKER_SOI")]
    	public const  int MarkerSoi = (int) 216;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_SOS']"
    	[global::Android.Runtime.Register ("MARKER_SOS")]
    	public const  int MarkerSos = (int) 218;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/field[@name='MARKER_TEM']"
    	[global::Android.Runtime.Register ("MARKER_TEM")]
    	public const  int MarkerTem = (int) 1;
    
    	internal static IntPtr java_class_handle;
    	/// <summary>
    	/// Resolves the JfifUtil Java class once and keeps its handle in java_class_handle for
    	/// every later method lookup.
    	/// </summary>
    	internal static IntPtr class_ref {
    		get {
    			return JNIEnv.FindClass ("com/facebook/imageutils/JfifUtil", ref java_class_handle);
    		}
    	}
    
    	protected override IntPtr ThresholdClass {
    		get { return class_ref; }
    	}
    
    	protected override global::System.Type ThresholdType {
    		get { return typeof (JfifUtil); }
    	}
    
    	/// <summary>
    	/// This is the only constructor, and it wraps an existing Java reference; managed code has
    	/// no parameterless way to create a JfifUtil, and the static members need no instance.
    	/// </summary>
    	protected JfifUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    	/// <summary>
    	/// Method ID for getAutoRotateAngleFromOrientation, signature (I)I: an int in and an int
    	/// out.
    	/// </summary>
    	static IntPtr id_getAutoRotateAngleFromOrientation_I;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/method[@name='getAutoRotateAngleFromOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
    	[global::Android.Runtime.Register ("getAutoRotateAngleFromOrientation", "(I)I", "")]
    	public static unsafe int GetAutoRotateAngleFromOrientation (int orientation)
    	{
    		if (id_getAutoRotateAngleFromOrientation_I == IntPtr.Zero)
    			id_getAutoRotateAngleFromOrientation_I = JNIEnv.GetStaticMethodID (class_ref, "getAutoRotateAngleFromOrientation", "(I)I");
    		// The only argument is an int copied into the JValue slot, so the finally block has
    		// nothing to release or keep alive.
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (orientation);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getAutoRotateAngleFromOrientation_I, __args);
    			return __ret;
    		} finally {
    		}
    	}
    
    	/// <summary>
    	/// Method ID for the byte-array overload of getOrientation.
    	/// </summary>
    	static IntPtr id_getOrientation_arrayB;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/method[@name='getOrientation' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    	[global::Android.Runtime.Register ("getOrientation", "([B)I", "")]
    	public static unsafe int GetOrientation (byte[] jpeg)
    	{
    		if (id_getOrientation_arrayB == IntPtr.Zero)
    			id_getOrientation_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getOrientation", "([B)I");
    		// The JPEG bytes are copied into a new Java array, so the whole buffer exists twice
    		// for the duration of the call.
    		IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_jpeg);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getOrientation_arrayB, __args);
    			return __ret;
    		} finally {
    			// Runs only for a non-null array: it copies the Java array back into jpeg, keeping
    			// the managed bytes in step with anything Java wrote, and then frees the local
    			// reference.
    			if (jpeg != null) {
    				JNIEnv.CopyArray (native_jpeg, jpeg);
    				JNIEnv.DeleteLocalRef (native_jpeg);
    			}
    			global::System.GC.KeepAlive (jpeg);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for the stream overload; it shares its Java name with the byte-array version
    	/// and differs only in signature.
    	/// </summary>
    	static IntPtr id_getOrientation_Ljava_io_InputStream_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/method[@name='getOrientation' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
    	[global::Android.Runtime.Register ("getOrientation", "(Ljava/io/InputStream;)I", "")]
    	public static unsafe int GetOrientation (global::System.IO.Stream @is)
    	{
    		if (id_getOrientation_Ljava_io_InputStream_ == IntPtr.Zero)
    			id_getOrientation_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getOrientation", "(Ljava/io/InputStream;)I");
    		// Java reads the image through this InputStream wrapper over the managed stream, so
    		// the stream's position moves with what Java consumes.
    		IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_is);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getOrientation_Ljava_io_InputStream_, __args);
    			return __ret;
    		} finally {
    			// The wrapper's local reference is released whether the call returned or threw.
    			JNIEnv.DeleteLocalRef (native_is);
    			global::System.GC.KeepAlive (@is);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for moveToMarker, signature (Ljava/io/InputStream;I)Z.
    	/// </summary>
    	static IntPtr id_moveToMarker_Ljava_io_InputStream_I;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='JfifUtil']/method[@name='moveToMarker' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
    	[global::Android.Runtime.Register ("moveToMarker", "(Ljava/io/InputStream;I)Z", "")]
    	public static unsafe bool MoveToMarker (global::System.IO.Stream @is, int markerToFind)
    	{
    		if (id_moveToMarker_Ljava_io_InputStream_I == IntPtr.Zero)
    			id_moveToMarker_Ljava_io_InputStream_I = JNIEnv.GetStaticMethodID (class_ref, "moveToMarker", "(Ljava/io/InputStream;I)Z");
    		// The stream wrapper lets Java read forward through the managed stream. It is not
    		// rewound here, so later reads by the caller continue from wherever the Java method
    		// stopped.
    		IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
    		try {
    			JValue* __args = stackalloc JValue [2];
    			__args [0] = new JValue (native_is);
    			// markerToFind is a plain int, for example MarkerSos (218) or MarkerApp1 (225);
    			// the slot order follows the signature, with the stream first.
    			__args [1] = new JValue (markerToFind);
    			// The Java boolean comes back as a C# bool, and since no object is returned,
    			// nothing is wrapped.
    			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_moveToMarker_Ljava_io_InputStream_I, __args);
    			return __ret;
    		} finally {
    			JNIEnv.DeleteLocalRef (native_is);
    			global::System.GC.KeepAlive (@is);
    		}
    	}
    
    }
}
