/*
 * Wraps a Java image-format checker so managed code can create one, read its header size and ask
 * it which format a byte header holds. Each call looks up its JNI method ID once, keeps it in a
 * static field, then calls the Java method on Handle. HeaderSize is also registered with a native
 * callback, so Java can reach a managed override through n_GetHeaderSize; DetermineFormat has no
 * such callback. The constructor has to run first, because every call uses the Handle it sets.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imageformat {

	/// <java-name>
	/// com/facebook/imageformat/DefaultImageFormatChecker
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imageformat/DefaultImageFormatChecker", DoNotGenerateAcw=true)]
	public class DefaultImageFormatChecker : global::Java.Lang.Object, global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imageformat/DefaultImageFormatChecker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageFormatChecker); }
		}

		protected DefaultImageFormatChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormatChecker']/constructor[@name='DefaultImageFormatChecker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultImageFormatChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, as when Java created the
			// object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own
			// registered Java type instead of this class's constructor ID.
			if (GetType () != typeof (DefaultImageFormatChecker)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate? cb_getHeaderSize;
#pragma warning disable 0169
		static Delegate GetGetHeaderSizeHandler ()
		{
			if (cb_getHeaderSize == null)
				cb_getHeaderSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderSize);
			return cb_getHeaderSize;
		}

		/// <summary>
		/// Java calls this when getHeaderSize runs on a peer: it finds the managed object for
		/// native__this without taking ownership of the reference, and returns its HeaderSize,
		/// which may be a managed override.
		/// </summary>
		static int n_GetHeaderSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imageformat.DefaultImageFormatChecker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.DefaultImageFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderSize;
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderSize;
		public virtual unsafe int HeaderSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormatChecker']/method[@name='getHeaderSize' and count(parameter)=0]"
			[Register ("getHeaderSize", "()I", "GetGetHeaderSizeHandler")]
			get {
				if (id_getHeaderSize == IntPtr.Zero)
					id_getHeaderSize = JNIEnv.GetMethodID (class_ref, "getHeaderSize", "()I");
				// For exactly this class a normal virtual call is made. For a subclass the call is
				// nonvirtual to this class's Java method, because a virtual call could enter
				// n_GetHeaderSize and come back into the managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeaderSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderSize", "()I"));
			}
		}

		static IntPtr id_determineFormat_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormatChecker']/method[@name='determineFormat' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;", "")]
		public unsafe global::Com.Facebook.Imageformat.ImageFormat? DetermineFormat (byte[]? headerBytes, int headerSize)
		{
			if (id_determineFormat_arrayBI == IntPtr.Zero)
				id_determineFormat_arrayBI = JNIEnv.GetMethodID (class_ref, "determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;");
			// The managed bytes are copied into a new Java array, which goes in as the first JNI
			// argument with headerSize as the second, for example a 16-byte header and 16.
			IntPtr native_headerBytes = JNIEnv.NewArray (headerBytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_headerBytes);
				__args [1] = new JValue (headerSize);
				global::Com.Facebook.Imageformat.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallObjectMethod (Handle, id_determineFormat_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The copy back makes any change Java made to the array visible in headerBytes.
				// Deleting the local ref frees the Java array, and both steps run even if the call
				// throws.
				if (headerBytes != null) {
					JNIEnv.CopyArray (native_headerBytes, headerBytes);
					JNIEnv.DeleteLocalRef (native_headerBytes);
				}
				global::System.GC.KeepAlive (headerBytes);
			}
		}

	}
}
