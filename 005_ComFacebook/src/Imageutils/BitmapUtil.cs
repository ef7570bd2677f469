/*
 * Exposes a Java class of static bitmap helpers to .NET code. Each public method marshals its
 * arguments over JNI, calls the matching static Java method on the class resolved by class_ref,
 * and wraps any returned Java object in a managed peer. Method IDs are looked up on first use and
 * kept in static fields, so later calls skip the lookup. The DecodeDimensions overloads accept a
 * Uri, a byte array or a Stream. Arrays and streams are first turned into Java objects, whose
 * local references are released, or copied back, in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Com.Facebook.Imageutils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']"
    [global::Android.Runtime.Register ("com/facebook/imageutils/BitmapUtil", DoNotGenerateAcw=true)]
    public sealed class BitmapUtil : global::Java.Lang.Object {
    
    
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='ALPHA_8_BYTES_PER_PIXEL']"
    	[global::Android.Runtime.Register ("ALPHA_8_BYTES_PER_PIXEL")]
    	public const  int Alpha8BytesPerPixel = (int) 1;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='ARGB_4444_BYTES_PER_PIXEL']"
    	[global::Android.Runtime.Register ("ARGB_4444_BYTES_PER_PIXEL")]
    	public const  int Argb4444BytesPerPixel = (int) 2;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='ARGB_8888_BYTES_PER_PIXEL']"
    	[global::Android.Runtime.Register ("ARGB_8888_BYTES_PER_PIXEL")]
    	public const  int Argb8888BytesPerPixel = (int) 4;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='MAX_BITMAP_SIZE']"
    	[global::Android.Runtime.Register ("MAX_BITMAP_SIZE")]
    	public const  float MaxBitmapSize = (float) 2048;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='RGBA_F16_BYTES_PER_PIXEL']"
    	[global::Android.Runtime.Register ("RGBA_F16_BYTES_PER_PIXEL")]
    	public const  int RgbaF16BytesPerPixel = (int) 8;
    	
    	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/field[@name='RGB_565_BYTES_PER_PIXEL']"
    	[global::Android.Runtime.Register ("RGB_565_BYTES_PER_PIXEL")]
    	public const  int Rgb565BytesPerPixel = (int) 2;
    
    	/// <summary>
    	/// Cached JNI handle of the Java class; it stays zero until class_ref is first read.
    	/// </summary>
    	internal static IntPtr java_class_handle;
    	/// <summary>
    	/// Resolves the Java class by its JNI name and passes java_class_handle by reference, so
    	/// the result is stored there and reused. Every method ID lookup and static call in this
    	/// class goes through this property.
    	/// </summary>
    	internal static IntPtr class_ref {
    		get {
    			return JNIEnv.FindClass ("com/facebook/imageutils/BitmapUtil", ref java_class_handle);
    		}
    	}
    
    	/// <summary>
    	/// Gives the runtime the Java class bound by this wrapper, paired with ThresholdType below.
    	/// </summary>
    	protected override IntPtr ThresholdClass {
    		get { return class_ref; }
    	}
    
    	/// <summary>
    	/// The managed type paired with ThresholdClass; the runtime compares an instance's actual
    	/// type with it to choose between virtual and nonvirtual Java calls.
    	/// </summary>
    	protected override global::System.Type ThresholdType {
    		get { return typeof (BitmapUtil); }
    	}
    
    	/// <summary>
    	/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
    	/// reference or leaves it with the caller.
    	/// </summary>
    	internal BitmapUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    	/// <summary>
    	/// Method ID of the Java no-argument constructor, filled in on the first direct
    	/// construction.
    	/// </summary>
    	static IntPtr id_ctor;
    	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/constructor[@name='BitmapUtil' and count(parameter)=0]"
    	[global::Android.Runtime.Register (".ctor", "()V", "")]
    	public BitmapUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		// A handle already exists when the peer was set up before this body ran, so no second
    		// Java object is created.
    		if (Handle != IntPtr.Zero)
    			return;
    
    		try {
    			// A derived managed type needs its own Java peer class, so that type's registered
    			// Java class creates the instance with the ()V signature instead of the bound
    			// class.
    			if (GetType () != typeof (BitmapUtil)) {
    				SetHandle (
    						JNIEnv.StartCreateInstance (GetType (), "()V"),
    						JniHandleOwnership.TransferLocalRef);
    				JNIEnv.FinishCreateInstance (Handle, "()V");
    				return;
    			}
    
    			// The constructor ID is looked up once. StartCreateInstance then allocates the
    			// Java object and FinishCreateInstance invokes the constructor on it, while
    			// TransferLocalRef hands the new local reference to this wrapper.
    			if (id_ctor == IntPtr.Zero)
    				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
    			SetHandle (
    					JNIEnv.StartCreateInstance (class_ref, id_ctor),
    					JniHandleOwnership.TransferLocalRef);
    			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
    		} finally {
    		}
    	}
    
    	/// <summary>
    	/// Cached method ID for decodeDimensions(Uri). Each overload keeps its own ID because JNI
    	/// resolves a method by its name plus its signature.
    	/// </summary>
    	static IntPtr id_decodeDimensions_Landroid_net_Uri_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='decodeDimensions' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
    	[global::Android.Runtime.Register ("decodeDimensions", "(Landroid/net/Uri;)Landroid/util/Pair;", "")]
    	public static unsafe global::Android.Util.Pair DecodeDimensions (global::Android.Net.Uri uri)
    	{
    		// Lazy lookup: the first call pays for GetStaticMethodID, and later calls reuse the
    		// stored ID.
    		if (id_decodeDimensions_Landroid_net_Uri_ == IntPtr.Zero)
    			id_decodeDimensions_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "decodeDimensions", "(Landroid/net/Uri;)Landroid/util/Pair;");
    		try {
    			// The argument block lives on the stack for the duration of the call. Its one slot
    			// holds the Uri's Java reference, matching the single parameter in the signature.
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (uri);
    			// The Java result comes back as a local reference. GetObject wraps it as an
    			// Android.Util.Pair and, with TransferLocalRef, takes over that reference so it
    			// does not stay open.
    			global::Android.Util.Pair __ret = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeDimensions_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
    			return __ret;
    		} finally {
    			// Keeps the managed Uri reachable until the JNI call has returned, so its Java
    			// peer cannot be collected while Java still uses the reference taken from it.
    			global::System.GC.KeepAlive (uri);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for the byte-array overload, told apart from the others by the ([B) signature.
    	/// </summary>
    	static IntPtr id_decodeDimensions_arrayB;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='decodeDimensions' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    	[global::Android.Runtime.Register ("decodeDimensions", "([B)Landroid/util/Pair;", "")]
    	public static unsafe global::Android.Util.Pair DecodeDimensions (byte[] bytes)
    	{
    		if (id_decodeDimensions_arrayB == IntPtr.Zero)
    			id_decodeDimensions_arrayB = JNIEnv.GetStaticMethodID (class_ref, "decodeDimensions", "([B)Landroid/util/Pair;");
    		// Copies the managed bytes into a new Java byte array; the Java method works on that
    		// copy, not on the managed array.
    		IntPtr native_bytes = JNIEnv.NewArray (bytes);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_bytes);
    			global::Android.Util.Pair __ret = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeDimensions_arrayB, __args), JniHandleOwnership.TransferLocalRef);
    			return __ret;
    		} finally {
    			// Cleanup runs only for a non-null array. CopyArray writes the Java array back
    			// into the managed one, so any change the Java side made becomes visible to the
    			// caller, and then the local reference is deleted.
    			if (bytes != null) {
    				JNIEnv.CopyArray (native_bytes, bytes);
    				JNIEnv.DeleteLocalRef (native_bytes);
    			}
    			global::System.GC.KeepAlive (bytes);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for the InputStream overload; a .NET Stream is accepted where Java expects
    	/// java.io.InputStream.
    	/// </summary>
    	static IntPtr id_decodeDimensions_Ljava_io_InputStream_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='decodeDimensions' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
    	[global::Android.Runtime.Register ("decodeDimensions", "(Ljava/io/InputStream;)Landroid/util/Pair;", "")]
    	public static unsafe global::Android.Util.Pair DecodeDimensions (global::System.IO.Stream @is)
    	{
    		if (id_decodeDimensions_Ljava_io_InputStream_ == IntPtr.Zero)
    			id_decodeDimensions_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "decodeDimensions", "(Ljava/io/InputStream;)Landroid/util/Pair;");
    		// Wraps the .NET Stream in a Java InputStream and returns a local reference to it.
    		// Java reads through this wrapper from the managed stream itself, and this code does
    		// not seek the stream before or after, so reads start wherever the caller left it.
    		IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_is);
    			global::Android.Util.Pair __ret = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeDimensions_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
    			return __ret;
    		} finally {
    			// The wrapper's local reference is deleted whether the call returned or threw;
    			// this code does not dispose the managed stream, which stays with the caller.
    			JNIEnv.DeleteLocalRef (native_is);
    			global::System.GC.KeepAlive (@is);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for decodeDimensionsAndColorSpace, which returns an ImageMetaData object
    	/// instead of a Pair.
    	/// </summary>
    	static IntPtr id_decodeDimensionsAndColorSpace_Ljava_io_InputStream_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='decodeDimensionsAndColorSpace' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
    	[global::Android.Runtime.Register ("decodeDimensionsAndColorSpace", "(Ljava/io/InputStream;)Lcom/facebook/imageutils/ImageMetaData;", "")]
    	public static unsafe global::Com.Facebook.Imageutils.ImageMetaData DecodeDimensionsAndColorSpace (global::System.IO.Stream @is)
    	{
    		if (id_decodeDimensionsAndColorSpace_Ljava_io_InputStream_ == IntPtr.Zero)
    			id_decodeDimensionsAndColorSpace_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "decodeDimensionsAndColorSpace", "(Ljava/io/InputStream;)Lcom/facebook/imageutils/ImageMetaData;");
    		// Uses the same stream marshalling as the Stream overload of DecodeDimensions: a local
    		// InputStream wrapper is created here and released in finally.
    		IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
    		try {
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (native_is);
    			// The returned local reference is wrapped in the ImageMetaData peer, whose
    			// Dimensions and ColorSpace properties then read their values over JNI on each
    			// access.
    			global::Com.Facebook.Imageutils.ImageMetaData __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageutils.ImageMetaData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeDimensionsAndColorSpace_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
    			return __ret;
    		} finally {
    			JNIEnv.DeleteLocalRef (native_is);
    			global::System.GC.KeepAlive (@is);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for getPixelSizeForBitmapConfig. The config is passed as a Java object
    	/// reference, as the L...; parameter type in the signature requires.
    	/// </summary>
    	static IntPtr id_getPixelSizeForBitmapConfig_Landroid_graphics_Bitmap_Config_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='getPixelSizeForBitmapConfig' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
    	[global::Android.Runtime.Register ("getPixelSizeForBitmapConfig", "(Landroid/graphics/Bitmap$Config;)I", "")]
    	public static unsafe int GetPixelSizeForBitmapConfig (global::Android.Graphics.Bitmap.Config bitmapConfig)
    	{
    		if (id_getPixelSizeForBitmapConfig_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
    			id_getPixelSizeForBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetStaticMethodID (class_ref, "getPixelSizeForBitmapConfig", "(Landroid/graphics/Bitmap$Config;)I");
    		try {
    			JValue* __args = stackalloc JValue [1];
    			// JValue takes the config's Java handle. The int result comes back directly
    			// through CallStaticIntMethod, so there is no object to wrap or release.
    			__args [0] = new JValue (bitmapConfig);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getPixelSizeForBitmapConfig_Landroid_graphics_Bitmap_Config_, __args);
    			return __ret;
    		} finally {
    			global::System.GC.KeepAlive (bitmapConfig);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for getSizeInByteForBitmap, signature (IILandroid/graphics/Bitmap$Config;)I:
    	/// two ints and then a config.
    	/// </summary>
    	static IntPtr id_getSizeInByteForBitmap_IILandroid_graphics_Bitmap_Config_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='getSizeInByteForBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
    	[global::Android.Runtime.Register ("getSizeInByteForBitmap", "(IILandroid/graphics/Bitmap$Config;)I", "")]
    	public static unsafe int GetSizeInByteForBitmap (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
    	{
    		if (id_getSizeInByteForBitmap_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
    			id_getSizeInByteForBitmap_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetStaticMethodID (class_ref, "getSizeInByteForBitmap", "(IILandroid/graphics/Bitmap$Config;)I");
    		try {
    			// Three slots in signature order: width at 0, height at 1, config at 2. Java
    			// cannot detect width and height being swapped here, since both are plain ints.
    			JValue* __args = stackalloc JValue [3];
    			__args [0] = new JValue (width);
    			__args [1] = new JValue (height);
    			__args [2] = new JValue (bitmapConfig);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getSizeInByteForBitmap_IILandroid_graphics_Bitmap_Config_, __args);
    			return __ret;
    		} finally {
    			// Only the config needs KeepAlive; width and height were copied into the JValue
    			// slots as plain ints.
    			global::System.GC.KeepAlive (bitmapConfig);
    		}
    	}
    
    	/// <summary>
    	/// Method ID for getSizeInBytes, which takes a Bitmap instance rather than dimensions and a
    	/// config.
    	/// </summary>
    	static IntPtr id_getSizeInBytes_Landroid_graphics_Bitmap_;
    	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='BitmapUtil']/method[@name='getSizeInBytes' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
    	[global::Android.Runtime.Register ("getSizeInBytes", "(Landroid/graphics/Bitmap;)I", "")]
    	public static unsafe int GetSizeInBytes (global::Android.Graphics.Bitmap bitmap)
    	{
    		if (id_getSizeInBytes_Landroid_graphics_Bitmap_ == IntPtr.Zero)
    			id_getSizeInBytes_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "getSizeInBytes", "(Landroid/graphics/Bitmap;)I");
    		try {
    			JValue* __args = stackalloc JValue [1];
    			// The Bitmap's Java handle is passed as it is, and the finally block keeps the
    			// bitmap reachable until the call returns.
    			__args [0] = new JValue (bitmap);
    			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getSizeInBytes_Landroid_graphics_Bitmap_, __args);
    			return __ret;
    		} finally {
    			global::System.GC.KeepAlive (bitmap);
    		}
    	}
    
    }
}
