/*
 * Gives .NET code access to a Java class's static state and static WebP header checks through JNI.
 * Each member looks up its JNI field or method ID on first use, caches it in a static field, and
 * resolves the class through class_ref, which itself caches the class handle. The header checks
 * all follow one path: copy the managed byte array into a new Java array, call the static Java
 * method, then copy the Java array back into the managed array and free the local reference. Only
 * the factory field can be written; the three boolean fields are read-only from .NET.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Webp;
using Com.Facebook.Common.Util;

namespace Com.Facebook.Common.Webp {

// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']"
[global::Android.Runtime.Register ("com/facebook/common/webp/WebpSupportStatus", DoNotGenerateAcw=true)]
public partial class WebpSupportStatus : global::Java.Lang.Object {
	/// <summary>
	/// Cached JNI ID of the static boolean field; zero means it has not been looked up yet.
	/// </summary>
	static IntPtr sIsExtendedWebpSupported_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsExtendedWebpSupported']"
	[Register ("sIsExtendedWebpSupported")]
	public static bool SIsExtendedWebpSupported {
		get {
			// Each boolean property reads the live Java value on every access; only the field ID
			// is cached, so changes made on the Java side show up at once.
			if (sIsExtendedWebpSupported_jfieldId == IntPtr.Zero)
				sIsExtendedWebpSupported_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sIsExtendedWebpSupported", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sIsExtendedWebpSupported_jfieldId);
		}
	}

	/// <summary>
	/// Same caching scheme as the extended flag, for the simple-support field.
	/// </summary>
	static IntPtr sIsSimpleWebpSupported_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsSimpleWebpSupported']"
	[Register ("sIsSimpleWebpSupported")]
	public static bool SIsSimpleWebpSupported {
		get {
			if (sIsSimpleWebpSupported_jfieldId == IntPtr.Zero)
				sIsSimpleWebpSupported_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sIsSimpleWebpSupported", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sIsSimpleWebpSupported_jfieldId);
		}
	}

	static IntPtr sIsWebpSupportRequired_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsWebpSupportRequired']"
	[Register ("sIsWebpSupportRequired")]
	public static bool SIsWebpSupportRequired {
		// The "Z" type signature must match the Java field's boolean type for the lookup to find
		// it.
		get {
			if (sIsWebpSupportRequired_jfieldId == IntPtr.Zero)
				sIsWebpSupportRequired_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sIsWebpSupportRequired", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sIsWebpSupportRequired_jfieldId);
		}
	}

	/// <summary>
	/// Cached ID for the factory field, shared by the getter and the setter, so whichever runs
	/// first does the lookup.
	/// </summary>
	static IntPtr sWebpBitmapFactory_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sWebpBitmapFactory']"
	[Register ("sWebpBitmapFactory")]
	public static global::Com.Facebook.Common.Webp.IWebpBitmapFactory SWebpBitmapFactory {
		get {
			if (sWebpBitmapFactory_jfieldId == IntPtr.Zero)
				sWebpBitmapFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sWebpBitmapFactory", "Lcom/facebook/common/webp/WebpBitmapFactory;");
			// GetObject wraps the returned local reference in a managed IWebpBitmapFactory and,
			// with TransferLocalRef, takes ownership of that reference so no separate release is
			// needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (JNIEnv.GetStaticObjectField (class_ref, sWebpBitmapFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (sWebpBitmapFactory_jfieldId == IntPtr.Zero)
				sWebpBitmapFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sWebpBitmapFactory", "Lcom/facebook/common/webp/WebpBitmapFactory;");
			// The managed value becomes a local JNI reference only for the write; once
			// SetStaticField stores it, the Java field holds its own reference to the object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, sWebpBitmapFactory_jfieldId, native_value);
			} finally {
				// Deleting the temporary local reference in finally frees it even when the write
				// throws, and does not clear the field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal static IntPtr java_class_handle;
	/// <summary>
	/// Looks up the Java class by its JNI name on first use and keeps the handle in
	/// java_class_handle through the ref argument; every static member here goes through it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/facebook/common/webp/WebpSupportStatus", ref java_class_handle);
		}
	}

	/// <summary>
	/// The threshold members report this binding's Java class and .NET type to the Java.Lang.Object
	/// base.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (WebpSupportStatus); }
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object; transfer tells whether the wrapper
	/// takes over the JNI reference.
	/// </summary>
	protected WebpSupportStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/constructor[@name='WebpSupportStatus' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public WebpSupportStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached, construction stops so a second Java instance is
		// not created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A managed subclass needs a Java object of its own Java type, so it is created from
			// the runtime type instead of this class's cached constructor ID.
			if (GetType () != typeof (WebpSupportStatus)) {
				// The handle is set between the start and finish calls, so the managed peer is
				// attached before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is fetched once and cached for later instances.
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
	/// Each header-check method has its own cached static method ID, named after its JNI signature.
	/// </summary>
	static IntPtr id_isAnimatedWebpHeader_arrayBI;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isAnimatedWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[Register ("isAnimatedWebpHeader", "([BI)Z", "")]
	public static unsafe bool IsAnimatedWebpHeader (byte[] imageHeaderBytes, int offset)
	{
		if (id_isAnimatedWebpHeader_arrayBI == IntPtr.Zero)
			id_isAnimatedWebpHeader_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "isAnimatedWebpHeader", "([BI)Z");
		// Java cannot read a managed array directly, so the bytes are copied into a new Java byte
		// array and passed as a local reference.
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_imageHeaderBytes);
			// offset is passed through unchanged as a Java int; no range check is made on the .NET
			// side.
			__args [1] = new JValue (offset);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isAnimatedWebpHeader_arrayBI, __args);
			return __ret;
		} finally {
			// After the call the Java array is copied back into the caller's array, so any changes
			// Java made to it become visible; with a null array both the copy and the release are
			// skipped.
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			// KeepAlive keeps the managed array reachable until this point, after the native call
			// and the copy-back have finished.
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isExtendedWebpHeader_arrayBII;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isExtendedWebpHeader' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("isExtendedWebpHeader", "([BII)Z", "")]
	public static unsafe bool IsExtendedWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
	{
		// Same marshalling as IsAnimatedWebpHeader, with headerSize as a third int argument after
		// offset.
		if (id_isExtendedWebpHeader_arrayBII == IntPtr.Zero)
			id_isExtendedWebpHeader_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "isExtendedWebpHeader", "([BII)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (headerSize);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isExtendedWebpHeader_arrayBII, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				// The copy-back and release run in finally, so they happen even if the Java method
				// throws.
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isExtendedWebpHeaderWithAlpha_arrayBI;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isExtendedWebpHeaderWithAlpha' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[Register ("isExtendedWebpHeaderWithAlpha", "([BI)Z", "")]
	public static unsafe bool IsExtendedWebpHeaderWithAlpha (byte[] imageHeaderBytes, int offset)
	{
		// The lookup uses the ([BI)Z signature: a byte array plus an int, returning a boolean.
		if (id_isExtendedWebpHeaderWithAlpha_arrayBI == IntPtr.Zero)
			id_isExtendedWebpHeaderWithAlpha_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "isExtendedWebpHeaderWithAlpha", "([BI)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isExtendedWebpHeaderWithAlpha_arrayBI, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isLosslessWebpHeader_arrayBI;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isLosslessWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[Register ("isLosslessWebpHeader", "([BI)Z", "")]
	public static unsafe bool IsLosslessWebpHeader (byte[] imageHeaderBytes, int offset)
	{
		if (id_isLosslessWebpHeader_arrayBI == IntPtr.Zero)
			id_isLosslessWebpHeader_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "isLosslessWebpHeader", "([BI)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLosslessWebpHeader_arrayBI, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isSimpleWebpHeader_arrayBI;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isSimpleWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[Register ("isSimpleWebpHeader", "([BI)Z", "")]
	public static unsafe bool IsSimpleWebpHeader (byte[] imageHeaderBytes, int offset)
	{
		if (id_isSimpleWebpHeader_arrayBI == IntPtr.Zero)
			id_isSimpleWebpHeader_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "isSimpleWebpHeader", "([BI)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isSimpleWebpHeader_arrayBI, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isWebpHeader_arrayBII;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isWebpHeader' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("isWebpHeader", "([BII)Z", "")]
	public static unsafe bool IsWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
	{
		// Takes the same three arguments as IsExtendedWebpHeader and marshals them the same way.
		if (id_isWebpHeader_arrayBII == IntPtr.Zero)
			id_isWebpHeader_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "isWebpHeader", "([BII)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (headerSize);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isWebpHeader_arrayBII, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	static IntPtr id_isWebpSupportedByPlatform_arrayBII;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isWebpSupportedByPlatform' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("isWebpSupportedByPlatform", "([BII)Z", "")]
	public static unsafe bool IsWebpSupportedByPlatform (byte[] imageHeaderBytes, int offset, int headerSize)
	{
		// isWebpSupportedByPlatform uses the same ([BII)Z shape as the other three-argument
		// checks.
		if (id_isWebpSupportedByPlatform_arrayBII == IntPtr.Zero)
			id_isWebpSupportedByPlatform_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "isWebpSupportedByPlatform", "([BII)Z");
		IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_imageHeaderBytes);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (headerSize);
			// The boolean result is captured before the finally block runs, so copying the array
			// back cannot change the returned value.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isWebpSupportedByPlatform_arrayBII, __args);
			return __ret;
		} finally {
			if (imageHeaderBytes != null) {
				JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
				JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
			}
			global::System.GC.KeepAlive (imageHeaderBytes);
		}
	}

	/// <summary>
	/// Cached ID for the no-argument static factory loader.
	/// </summary>
	static IntPtr id_loadWebpBitmapFactoryIfExists;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='loadWebpBitmapFactoryIfExists' and count(parameter)=0]"
	[Register ("loadWebpBitmapFactoryIfExists", "()Lcom/facebook/common/webp/WebpBitmapFactory;", "")]
	public static global::Com.Facebook.Common.Webp.IWebpBitmapFactory LoadWebpBitmapFactoryIfExists ()
	{
		if (id_loadWebpBitmapFactoryIfExists == IntPtr.Zero)
			id_loadWebpBitmapFactoryIfExists = JNIEnv.GetStaticMethodID (class_ref, "loadWebpBitmapFactoryIfExists", "()Lcom/facebook/common/webp/WebpBitmapFactory;");
		// The local reference returned by the Java method is wrapped with TransferLocalRef, so the
		// managed wrapper owns it and nothing is released here.
		return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadWebpBitmapFactoryIfExists), JniHandleOwnership.TransferLocalRef);
	}

}
}
