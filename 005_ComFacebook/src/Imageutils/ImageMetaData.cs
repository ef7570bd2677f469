/*
 * Binds a Java object built from a width, a height and a ColorSpace, the type
 * BitmapUtil.DecodeDimensionsAndColorSpace returns. The constructor creates the Java object with
 * those three arguments, and the two virtual properties read values back by calling Java getters
 * over JNI on every access. Each getter also has a native callback, named in its Register
 * attribute, so that when Java calls the getter on a managed subclass the managed override
 * answers. For subclasses the property bodies switch to nonvirtual calls, which keeps that
 * callback from looping back into itself.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Imageutils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='ImageMetaData']"
    [global::Android.Runtime.Register ("com/facebook/imageutils/ImageMetaData", DoNotGenerateAcw=true)]
    public class ImageMetaData : global::Java.Lang.Object {
    
    
    	internal static IntPtr java_class_handle;
    	internal static IntPtr class_ref {
    		get {
    			return JNIEnv.FindClass ("com/facebook/imageutils/ImageMetaData", ref java_class_handle);
    		}
    	}
    
    	protected override IntPtr ThresholdClass {
    		get { return class_ref; }
    	}
    
    	protected override global::System.Type ThresholdType {
    		get { return typeof (ImageMetaData); }
    	}
    
    	/// <summary>
    	/// Used when wrapping an existing Java object, such as the one
    	/// BitmapUtil.DecodeDimensionsAndColorSpace returns.
    	/// </summary>
    	protected ImageMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    	static IntPtr id_ctor_IILandroid_graphics_ColorSpace_;
    	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='ImageMetaData']/constructor[@name='ImageMetaData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.ColorSpace']]"
    	[global::Android.Runtime.Register (".ctor", "(IILandroid/graphics/ColorSpace;)V", "")]
    	public unsafe ImageMetaData (int width, int height, global::Android.Graphics.ColorSpace colorSpace) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		if (Handle != IntPtr.Zero)
    			return;
    
    		try {
    			// The arguments are packed before the branch, so both creation paths pass the same
    			// width, height and color space in signature order.
    			JValue* __args = stackalloc JValue [3];
    			__args [0] = new JValue (width);
    			__args [1] = new JValue (height);
    			__args [2] = new JValue (colorSpace);
    
    			// A managed subclass is created through its own Java peer class with the same
    			// three-argument signature.
    			if (GetType () != typeof (ImageMetaData)) {
    				SetHandle (
    						JNIEnv.StartCreateInstance (GetType (), "(IILandroid/graphics/ColorSpace;)V", __args),
    						JniHandleOwnership.TransferLocalRef);
    				JNIEnv.FinishCreateInstance (Handle, "(IILandroid/graphics/ColorSpace;)V", __args);
    				return;
    			}
    
    			if (id_ctor_IILandroid_graphics_ColorSpace_ == IntPtr.Zero)
    				id_ctor_IILandroid_graphics_ColorSpace_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILandroid/graphics/ColorSpace;)V");
    			SetHandle (
    					JNIEnv.StartCreateInstance (class_ref, id_ctor_IILandroid_graphics_ColorSpace_, __args),
    					JniHandleOwnership.TransferLocalRef);
    			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILandroid_graphics_ColorSpace_, __args);
    		} finally {
    			// colorSpace stays reachable until the Java constructor has run with its
    			// reference.
    			global::System.GC.KeepAlive (colorSpace);
    		}
    	}
    
    	/// <summary>
    	/// Cached delegate for the getColorSpace callback from Java into managed code, built once
    	/// by GetGetColorSpaceHandler.
    	/// </summary>
    	static Delegate cb_getColorSpace;
    #pragma warning disable 0169
    	/// <summary>
    	/// Named as the third argument of the Register attribute on ColorSpace, through which the
    	/// runtime finds it by name; no C# code in this class calls it.
    	/// </summary>
    	static Delegate GetGetColorSpaceHandler ()
    	{
    		if (cb_getColorSpace == null)
    			cb_getColorSpace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColorSpace);
    		return cb_getColorSpace;
    	}
    
    	/// <summary>
    	/// Called from Java on an instance: DoNotTransfer leaves the incoming this reference with
    	/// Java, the managed ColorSpace property runs (including any override), and the result is
    	/// returned as a new local reference for Java to own.
    	/// </summary>
    	static IntPtr n_GetColorSpace (IntPtr jnienv, IntPtr native__this)
    	{
    		global::Com.Facebook.Imageutils.ImageMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageutils.ImageMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		return JNIEnv.ToLocalJniHandle (__this.ColorSpace);
    	}
    #pragma warning restore 0169
    
    	static IntPtr id_getColorSpace;
    	public virtual unsafe global::Android.Graphics.ColorSpace ColorSpace {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='ImageMetaData']/method[@name='getColorSpace' and count(parameter)=0]"
    		[global::Android.Runtime.Register ("getColorSpace", "()Landroid/graphics/ColorSpace;", "GetGetColorSpaceHandler")]
    		get {
    			if (id_getColorSpace == IntPtr.Zero)
    				id_getColorSpace = JNIEnv.GetMethodID (class_ref, "getColorSpace", "()Landroid/graphics/ColorSpace;");
    
    			// For the exact bound type a virtual call is fine. For a subclass, a virtual call
    			// could dispatch back into n_GetColorSpace and then into this getter again, so the
    			// Java implementation on ThresholdClass is called nonvirtually instead.
    			if (GetType () == ThresholdType)
    				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorSpace> (JNIEnv.CallObjectMethod  (Handle, id_getColorSpace), JniHandleOwnership.TransferLocalRef);
    			else
    				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorSpace> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getColorSpace), JniHandleOwnership.TransferLocalRef);
    		}
    	}
    
    	static Delegate cb_getDimensions;
    #pragma warning disable 0169
    	static Delegate GetGetDimensionsHandler ()
    	{
    		if (cb_getDimensions == null)
    			cb_getDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDimensions);
    		return cb_getDimensions;
    	}
    
    	/// <summary>
    	/// Same callback pattern as n_GetColorSpace, here returning the managed Dimensions pair to
    	/// Java.
    	/// </summary>
    	static IntPtr n_GetDimensions (IntPtr jnienv, IntPtr native__this)
    	{
    		global::Com.Facebook.Imageutils.ImageMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageutils.ImageMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		return JNIEnv.ToLocalJniHandle (__this.Dimensions);
    	}
    #pragma warning restore 0169
    
    	static IntPtr id_getDimensions;
    	public virtual unsafe global::Android.Util.Pair Dimensions {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageutils']/class[@name='ImageMetaData']/method[@name='getDimensions' and count(parameter)=0]"
    		[global::Android.Runtime.Register ("getDimensions", "()Landroid/util/Pair;", "GetGetDimensionsHandler")]
    		get {
    			if (id_getDimensions == IntPtr.Zero)
    				id_getDimensions = JNIEnv.GetMethodID (class_ref, "getDimensions", "()Landroid/util/Pair;");
    
    			// Same virtual or nonvirtual choice as ColorSpace; the Pair wrapper is rebuilt
    			// from a fresh local reference on every read.
    			if (GetType () == ThresholdType)
    				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallObjectMethod  (Handle, id_getDimensions), JniHandleOwnership.TransferLocalRef);
    			else
    				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDimensions), JniHandleOwnership.TransferLocalRef);
    		}
    	}
    
    }
}
