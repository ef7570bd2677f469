/*
 * Binds managed code to a Java class whose two static "from" methods wrap either a byte array or
 * an input stream as a writer callback object. Each method looks up its JNI method ID on first use
 * and caches it in a static field, turns its argument into a local JNI reference, calls the Java
 * method, wraps the returned reference as the managed interface, and then frees the local argument
 * reference. The constructor creates the Java peer object.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Facebook.Cache.Common
{
	/// <java-name>
	/// com/facebook/cache/common/WriterCallbacks
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/cache/common/WriterCallbacks", DoNotGenerateAcw=true)]
	public class WriterCallbacks : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			// The resolved class handle is stored through the ref field, so later calls reuse it
			// instead of searching again.
			get => JNIEnv.FindClass ("com/facebook/cache/common/WriterCallbacks", ref java_class_handle);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WriterCallbacks); }
		}

		internal static IntPtr java_class_handle;
/// <summary>
/// Wraps an existing Java object; the transfer value decides whether this wrapper takes ownership
/// of the reference.
/// </summary>
protected WriterCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='WriterCallbacks']/constructor[@name='WriterCallbacks' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WriterCallbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			try {
				// A handle that is already set means the Java peer exists, so no second instance
				// is created.
				if (Handle != IntPtr.Zero)
					return;
				// A managed subclass needs a Java instance of its own registered type, so creation
				// goes through the runtime type instead of the cached constructor ID.
				if (((object) this).GetType () != typeof (WriterCallbacks)) {
					SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The constructor ID is looked up once and then cached for later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				return;
			} finally {
			}
		}

		static IntPtr id_from_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='WriterCallbacks']/method[@name='from' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("from", "([B)Lcom/facebook/cache/common/WriterCallback;", "")]
		public unsafe static global::Com.Facebook.Cache.Common.IWriterCallback From (byte[] data)
		{
			if (id_from_arrayB == IntPtr.Zero)
				id_from_arrayB = JNIEnv.GetStaticMethodID (class_ref, "from", "([B)Lcom/facebook/cache/common/WriterCallback;");

			var native_data = JNIEnv.NewArray (data);
			global::Com.Facebook.Cache.Common.IWriterCallback __rm;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				// TransferLocalRef hands ownership of the returned local reference to the managed
				// wrapper.
				__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.IWriterCallback> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array is copied back into data so any changes made on the Java side
				// show up in the caller's array, and then its local reference is freed.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
			// Keeps data reachable until the native call and the copy-back have finished.
			GC.KeepAlive (data);
			return __rm;
		}

		static IntPtr id_from_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='WriterCallbacks']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("from", "(Ljava/io/InputStream;)Lcom/facebook/cache/common/WriterCallback;", "")]
		public unsafe static global::Com.Facebook.Cache.Common.IWriterCallback From (global::System.IO.Stream @is)
		{
			if (id_from_Ljava_io_InputStream_ == IntPtr.Zero)
				id_from_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Ljava/io/InputStream;)Lcom/facebook/cache/common/WriterCallback;");

			// The adapter exposes the .NET stream as a Java InputStream through a local reference,
			// which the finally block frees even if the call throws.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			global::Com.Facebook.Cache.Common.IWriterCallback __rm;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_is);
				__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.IWriterCallback> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_is);
			}
			GC.KeepAlive (@is);
			return __rm;
		}

	}
}
