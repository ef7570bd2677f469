/*
 * Wraps one Java static method, getOrientation, which takes an image stream and returns an int.
 * The Java class is resolved lazily through class_ref and the method ID is cached on the first
 * call. The .NET Stream reaches Java through an InputStream wrapper that is released after the
 * call. The public constructor creates a Java instance, but GetOrientation is static and needs
 * none.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Com.Facebook.Imageutils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='HeifExifUtil']"
    [global::Android.Runtime.Register ("com/facebook/imageutils/HeifExifUtil", DoNotGenerateAcw=true)]
    public class HeifExifUtil : global::Java.Lang.Object {
    
    
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='HeifExifUtil']/field[@name='TAG']"
    	[global::Android.Runtime.Register ("TAG")]
    	public const  string Tag = (string) "HeifExifUtil";
    
    	internal static IntPtr java_class_handle;
    	internal static IntPtr class_ref {
    		get {
    			return JNIEnv.FindClass ("com/facebook/imageutils/HeifExifUtil", ref java_class_handle);
    		}
    	}
    
    	protected override IntPtr ThresholdClass {
    		get { return class_ref; }
    	}
    
    	protected override global::System.Type ThresholdType {
    		get { return typeof (HeifExifUtil); }
    	}
    
    	/// <summary>
    	/// Protected so that derived wrappers can bind an existing Java reference.
    	/// </summary>
    	protected HeifExifUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    	static IntPtr id_ctor;
    	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='HeifExifUtil']/constructor[@name='HeifExifUtil' and count(parameter)=0]"
    	[global::Android.Runtime.Register (".ctor", "()V", "")]
    	public HeifExifUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		if (Handle != IntPtr.Zero)
    			return;
    
    		try {
    			// When a managed subclass is constructed, the Java object comes from that
    			// subclass's own Java peer type, so Java calls can reach its overrides.
    			if (GetType () != typeof (HeifExifUtil)) {
    				SetHandle (
    						JNIEnv.StartCreateInstance (GetType (), "()V"),
    						JniHandleOwnership.TransferLocalRef);
    				JNIEnv.FinishCreateInstance (Handle, "()V");
    				return;
    			}
    
    			// The bound class's constructor ID is cached after the first direct construction.
    			if (id_ctor == IntPtr.Zero)
    				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
    			SetHandle (
    					JNIEnv.StartCreateInstance (class_ref, id_ctor),
    					JniHandleOwnership.TransferLocalRef);
    			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
    		} finally {
    		}
    	}
    	
    	
    	static IntPtr id_getOrientation_Ljava_io_InputStream_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='HeifExifUtil']/method[@name='getOrientation' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
    	[global::Android.Runtime.Register ("getOrientation", "(Ljava/io/InputStream;)I", "")]
    	public static unsafe int GetOrientation (global::System.IO.Stream inputStream)
    	{
    		if (id_getOrientation_Ljava_io_InputStream_ == IntPtr.Zero)
    			id_getOrientation_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getOrientation", "(Ljava/io/InputStream;)I");
    		// The stream becomes a Java InputStream local reference. Java consumes bytes from the
    		// managed stream through it, and this code does not reset the position afterwards.
    		IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_inputStream);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getOrientation_Ljava_io_InputStream_, __args);
    			return __ret;
    		} finally {
    			// The wrapper reference is deleted even if the Java call throws, and the stream is
    			// kept alive until the call has finished.
    			JNIEnv.DeleteLocalRef (native_inputStream);
    			global::System.GC.KeepAlive (inputStream);
    		}
    	}
    
    }
}
