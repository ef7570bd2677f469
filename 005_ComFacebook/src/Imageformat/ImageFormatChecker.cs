/*
 * Exposes a Java image-format checker to .NET: a singleton read through Instance, an instance
 * method that works out an image format from a stream, static getImageFormat overloads that take a
 * stream or a file name, and a setter for a list of custom format checkers. Every argument is
 * turned into a Java local reference (a .NET Stream into an InputStream, a string into a Java
 * string, an IList into a Java list) and deleted in a finally block, so it is freed even when the
 * Java call throws. Each returned Java ImageFormat is mapped to its .NET wrapper with GetObject.
 * DetermineImageFormat and SetCustomImageFormatCheckers are virtual and can be overridden in .NET;
 * Java reaches those overrides through the n_* callbacks.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Facebook.Imageformat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']"
	[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormatChecker", DoNotGenerateAcw=true)]
	public partial class ImageFormatChecker : global::Java.Lang.Object {
		/// <summary>
		/// Filled through the ref argument of JNIEnv.FindClass in class_ref and reused by every
		/// call in this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imageformat/ImageFormatChecker", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks where virtual dispatch stops: instances whose GetType() is not ImageFormatChecker
		/// call this Java class's methods non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFormatChecker); }
		}

		protected ImageFormatChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the Java static getInstance and wraps the result; only the method ID is
		/// cached here, not the instance.
		/// </summary>
		public static unsafe global::Com.Facebook.Imageformat.ImageFormatChecker Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/facebook/imageformat/ImageFormatChecker;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imageformat/ImageFormatChecker;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormatChecker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_determineImageFormat_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetDetermineImageFormat_Ljava_io_InputStream_Handler ()
		{
			if (cb_determineImageFormat_Ljava_io_InputStream_ == null)
				cb_determineImageFormat_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DetermineImageFormat_Ljava_io_InputStream_);
			return cb_determineImageFormat_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java passes its own InputStream, so the .NET Stream wrapping it does not take ownership
		/// of it; the managed result goes back as a new local reference to its Java object.
		/// </summary>
		static IntPtr n_DetermineImageFormat_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
		{
			global::Com.Facebook.Imageformat.ImageFormatChecker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetermineImageFormat (@is));
		}
#pragma warning restore 0169

		static IntPtr id_determineImageFormat_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='determineImageFormat' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("determineImageFormat", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;", "GetDetermineImageFormat_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Com.Facebook.Imageformat.ImageFormat DetermineImageFormat (global::System.IO.Stream @is)
		{
			if (id_determineImageFormat_Ljava_io_InputStream_ == IntPtr.Zero)
				id_determineImageFormat_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "determineImageFormat", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;");
			// Adapts the .NET stream into a Java InputStream local reference for the duration of
			// the call.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__is);
				global::Com.Facebook.Imageformat.ImageFormat __ret;
				// An exact ImageFormatChecker dispatches virtually; a .NET subclass calls the Java
				// implementation non-virtually, so base.DetermineImageFormat in an override does
				// not recurse into the override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_determineImageFormat_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "determineImageFormat", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the adapter's local reference on both success and failure, and
				// KeepAlive keeps the managed stream reachable until this point.
				JNIEnv.DeleteLocalRef (native__is);
				GC.KeepAlive (@is);
			}
		}

		static IntPtr id_getImageFormat_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='getImageFormat' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getImageFormat", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;", "")]
		public static unsafe global::Com.Facebook.Imageformat.ImageFormat GetImageFormat (global::System.IO.Stream @is)
		{
			// Static, so there is no dispatch choice: it calls the Java static method on
			// class_ref, marshaling the stream the same way DetermineImageFormat does.
			if (id_getImageFormat_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getImageFormat_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getImageFormat", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;");
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__is);
				global::Com.Facebook.Imageformat.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageFormat_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				GC.KeepAlive (@is);
			}
		}

		static IntPtr id_getImageFormat_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='getImageFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImageFormat", "(Ljava/lang/String;)Lcom/facebook/imageformat/ImageFormat;", "")]
		public static unsafe global::Com.Facebook.Imageformat.ImageFormat GetImageFormat (string filename)
		{
			if (id_getImageFormat_Ljava_lang_String_ == IntPtr.Zero)
				id_getImageFormat_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getImageFormat", "(Ljava/lang/String;)Lcom/facebook/imageformat/ImageFormat;");
			// The file name goes over as a Java string local reference, deleted in the finally
			// block.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filename);
				global::Com.Facebook.Imageformat.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageFormat_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		static IntPtr id_getImageFormat_WrapIOException_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='getImageFormat_WrapIOException' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getImageFormat_WrapIOException", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;", "")]
		public static unsafe global::Com.Facebook.Imageformat.ImageFormat GetImageFormat_WrapIOException (global::System.IO.Stream @is)
		{
			// Same argument and result marshaling as GetImageFormat(Stream), but it targets the
			// Java method getImageFormat_WrapIOException; nothing on this side catches exceptions.
			if (id_getImageFormat_WrapIOException_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getImageFormat_WrapIOException_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getImageFormat_WrapIOException", "(Ljava/io/InputStream;)Lcom/facebook/imageformat/ImageFormat;");
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__is);
				global::Com.Facebook.Imageformat.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageFormat_WrapIOException_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				GC.KeepAlive (@is);
			}
		}

		static Delegate cb_setCustomImageFormatCheckers_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCustomImageFormatCheckers_Ljava_util_List_Handler ()
		{
			if (cb_setCustomImageFormatCheckers_Ljava_util_List_ == null)
				cb_setCustomImageFormatCheckers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomImageFormatCheckers_Ljava_util_List_);
			return cb_setCustomImageFormatCheckers_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list is wrapped as an IList of IFormatChecker without taking ownership, because
		/// the Java caller still holds that reference.
		/// </summary>
		static void n_SetCustomImageFormatCheckers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customImageFormatCheckers)
		{
			global::Com.Facebook.Imageformat.ImageFormatChecker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker> customImageFormatCheckers = global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker>.FromJniHandle (native_customImageFormatCheckers, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomImageFormatCheckers (customImageFormatCheckers);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomImageFormatCheckers_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormatChecker']/method[@name='setCustomImageFormatCheckers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.facebook.imageformat.ImageFormat.FormatChecker&gt;']]"
		[Register ("setCustomImageFormatCheckers", "(Ljava/util/List;)V", "GetSetCustomImageFormatCheckers_Ljava_util_List_Handler")]
		public virtual unsafe void SetCustomImageFormatCheckers (global::System.Collections.Generic.IList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker> customImageFormatCheckers)
		{
			if (id_setCustomImageFormatCheckers_Ljava_util_List_ == IntPtr.Zero)
				id_setCustomImageFormatCheckers_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCustomImageFormatCheckers", "(Ljava/util/List;)V");
			// Converts the managed list into a Java List local reference, which the finally block
			// deletes.
			IntPtr native_customImageFormatCheckers = global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker>.ToLocalJniHandle (customImageFormatCheckers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_customImageFormatCheckers);
				// Same virtual or non-virtual choice as DetermineImageFormat; there is no result
				// to wrap.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomImageFormatCheckers_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomImageFormatCheckers", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customImageFormatCheckers);
				GC.KeepAlive (customImageFormatCheckers);
			}
		}
	}
}
