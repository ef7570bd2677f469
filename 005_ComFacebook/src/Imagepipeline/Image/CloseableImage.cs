/*
 * Binds the abstract Java image base class to .NET in both directions. Managed code reads
 * IsStateful and QualityInfo by calling into Java through cached method IDs. The abstract members
 * (IsClosed, SizeInBytes, Close, Height and Width) have no managed body here; Java reaches them
 * through a Get…Handler and n_… pair that resolves the managed object and calls its override. Each
 * handler delegate and method ID is built on first use and kept in a static field. The class also
 * implements IImageInfo and ICloseable, so an instance fits where either interface is expected.
 */
using System;

using Android.Runtime;

using Com.Facebook.Common.References;
using Java.Interop;
using Java.IO;
using Java.Lang;


namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableImage", DoNotGenerateAcw=true)]
	public abstract class CloseableImage : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Image.IImageInfo, global::Java.IO.ICloseable {

		/// <summary>
		/// Passed by ref to FindClass, which stores the class handle here so later reads of
		/// class_ref skip the lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// IsStateful and QualityInfo compare the runtime type with ThresholdType and then call
		/// through ThresholdClass, so these two values must describe this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableImage); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected CloseableImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/constructor[@name='CloseableImage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CloseableImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops
			// before a second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created through their own Java peer class so overrides are
				// reachable from Java. Only the exact type uses the cached no-argument constructor
				// ID.
				if (GetType () != typeof (CloseableImage)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate? cb_isClosed;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsClosed names this method, which supplies the delegate Java
		/// binds to isClosed. The delegate is built on the first request and kept in cb_isClosed.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming reference owned by the JNI call. The managed override
		/// supplies the boolean Java receives.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsClosed;
		}
#pragma warning restore 0169

		public abstract bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler")] get;
		}

		static Delegate? cb_isStateful;
#pragma warning disable 0169
		static Delegate GetIsStatefulHandler ()
		{
			if (cb_isStateful == null)
				cb_isStateful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStateful);
			return cb_isStateful;
		}

		static bool n_IsStateful (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStateful;
		}
#pragma warning restore 0169

		static IntPtr id_isStateful;
		public virtual unsafe bool IsStateful {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='isStateful' and count(parameter)=0]"
			[Register ("isStateful", "()Z", "GetIsStatefulHandler")]
			get {
				// The ID is looked up on this class on the first read and then cached.
				if (id_isStateful == IntPtr.Zero)
					id_isStateful = JNIEnv.GetMethodID (class_ref, "isStateful", "()Z");

				// For the exact binding type, a virtual call runs whatever Java override exists.
				// For a managed subclass, the Java method is called non-virtually on
				// ThresholdClass instead. A virtual call would come back through n_IsStateful to
				// the managed override, and an override that calls base would then loop. On that
				// path the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStateful);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStateful", "()Z"));
			}
		}

		static Delegate? cb_getQualityInfo;
#pragma warning disable 0169
		static Delegate GetGetQualityInfoHandler ()
		{
			if (cb_getQualityInfo == null)
				cb_getQualityInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQualityInfo);
			return cb_getQualityInfo;
		}

		/// <summary>
		/// Lets Java's getQualityInfo reach a managed override of QualityInfo. The result is handed
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetQualityInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.QualityInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getQualityInfo;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.IQualityInfo? QualityInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='getQualityInfo' and count(parameter)=0]"
			[Register ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfoHandler")]
			get {
				if (id_getQualityInfo == IntPtr.Zero)
					id_getQualityInfo = JNIEnv.GetMethodID (class_ref, "getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;");

				// TransferLocalRef hands the returned local reference to GetObject, which wraps
				// the Java QualityInfo as an IQualityInfo. The two branches differ only in virtual
				// versus non-virtual dispatch, as in IsStateful.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo>(JNIEnv.CallObjectMethod  (Handle, id_getQualityInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSizeInBytes;
#pragma warning disable 0169
		static Delegate GetGetSizeInBytesHandler ()
		{
			if (cb_getSizeInBytes == null)
				cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSizeInBytes);
			return cb_getSizeInBytes;
		}

		/// <summary>
		/// Java reads the byte count here from the managed override; the int is returned directly,
		/// with no reference handling.
		/// </summary>
		static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SizeInBytes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass must supply the size, since there is no Java fallback on the managed side.
		/// </summary>
		public abstract int SizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='getSizeInBytes' and count(parameter)=0]"
			[Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler")] get;
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java's close() on a subclass peer runs the managed Close override. This is also how the
		/// ICloseable contract is served from the Java side.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Height and Width below both return the managed override's int straight to Java.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		public abstract int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")] get;
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		public abstract int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")] get;
		}

	}
}
