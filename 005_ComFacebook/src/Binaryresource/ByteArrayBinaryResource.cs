/*
 * Wraps a Java binary resource built from a byte array, so .NET code can create one from a byte[]
 * and call its openStream, read and size methods through JNI. Each outgoing call looks up its JNI
 * method ID on first use and caches it in a static field. It then dispatches virtually when the
 * object is exactly this type, and otherwise non-virtually on ThresholdClass. The n_* callbacks
 * carry calls the other way: Java calls them, they find the managed wrapper for the Java
 * reference, call the public virtual method and convert its result for Java. The Get*Handler
 * methods build each callback delegate only while its static field is null and return the cached
 * one after that.
 */
using System;
using System.IO;
using Android.Runtime;

namespace Com.Facebook.Binaryresource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='ByteArrayBinaryResource']"
	[global::Android.Runtime.Register ("com/facebook/binaryresource/ByteArrayBinaryResource", DoNotGenerateAcw=true)]
	public partial class ByteArrayBinaryResource : global::Java.Lang.Object, global::Com.Facebook.Binaryresource.IBinaryResource {
		/// <summary>
		/// Passed by ref to JNIEnv.FindClass in class_ref, so the resolved class handle is kept
		/// here between accesses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/binaryresource/ByteArrayBinaryResource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this sets the dispatch boundary: when GetType() equals
		/// ThresholdType, calls use virtual dispatch; otherwise they call this class's Java
		/// implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ByteArrayBinaryResource); }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ByteArrayBinaryResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='ByteArrayBinaryResource']/constructor[@name='ByteArrayBinaryResource' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe ByteArrayBinaryResource (byte[] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[] local reference, which becomes the
			// single constructor argument.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				// A .NET subclass needs a Java object of its own Java class, so creation goes
				// through the overload that takes the .NET type and signature instead of this
				// class's cached constructor ID.
				if (GetType () != typeof (ByteArrayBinaryResource)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}
				// The constructor ID is looked up once and kept in the static field for later
				// instances.
				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				// After construction the Java array's contents are copied back into bytes, so any
				// change the Java side made appears in the caller's array; then the local
				// reference is released. With null bytes both steps are skipped.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
					// Keeps bytes reachable until the native call and the copy-back have finished.
					GC.KeepAlive (bytes);
				}
			}
		}

		static Delegate cb_openStream;
#pragma warning disable 0169
		static Delegate GetOpenStreamHandler ()
		{
			if (cb_openStream == null)
				cb_openStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OpenStream);
			return cb_openStream;
		}

		/// <summary>
		/// Java calls in with its own reference, so the wrapper is looked up without taking
		/// ownership; the returned .NET Stream is adapted into a Java InputStream local reference.
		/// </summary>
		static IntPtr n_OpenStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Binaryresource.ByteArrayBinaryResource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.ByteArrayBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenStream ());
		}
#pragma warning restore 0169

		static IntPtr id_openStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='ByteArrayBinaryResource']/method[@name='openStream' and count(parameter)=0]"
		[Register ("openStream", "()Ljava/io/InputStream;", "GetOpenStreamHandler")]
		public virtual unsafe global::System.IO.Stream OpenStream ()
		{
			// Subclass calls go non-virtually to ThresholdClass's openStream, so a .NET override
			// that calls base.OpenStream reaches the Java code instead of looping back into
			// itself. InputStreamInvoker wraps the returned reference as a .NET Stream and takes
			// ownership of it.
			if (id_openStream == IntPtr.Zero)
				id_openStream = JNIEnv.GetMethodID (class_ref, "openStream", "()Ljava/io/InputStream;");
			if (GetType () == ThresholdType)
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_openStream), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Read);
			return cb_read;
		}

		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Binaryresource.ByteArrayBinaryResource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.ByteArrayBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed byte[] from Read into a new Java byte[] for the Java caller.
			return JNIEnv.NewArray (__this.Read ());
		}
#pragma warning restore 0169

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='ByteArrayBinaryResource']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()[B", "GetReadHandler")]
		public virtual unsafe byte[] Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()[B");
			// The returned Java byte[] is copied into a new managed array; TransferLocalRef hands
			// the local reference to GetArray to release.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_read), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Size);
			return cb_size;
		}

		/// <summary>
		/// The result is a primitive long, so it goes back to Java with no conversion.
		/// </summary>
		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Binaryresource.ByteArrayBinaryResource __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.ByteArrayBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='ByteArrayBinaryResource']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler")]
		public virtual unsafe long Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()J");
			// Same dispatch rule as OpenStream; the Java long is returned as is.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_size);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()J"));
		}

	}
}
