/*
 * Exposes the Java BuildConfig class of the animated drawable package to managed code. Its build
 * values appear as C# constants, and a constructor creates a matching Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Animated.Drawable {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/facebook/animated/drawable/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// class_ref passes this field by ref, so FindClass can store the class reference here on
		/// first access and reuse it on later ones.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/animated/drawable/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object; transfer says
		/// whether this wrapper takes over the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so no new one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from that subclass's type with
			// the "()V" signature instead of the cached constructor ID of this class.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once and cached in the static id_ctor, which all
			// instances share.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes this wrapper take over the local reference that
			// StartCreateInstance returns.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.facebook.animated.drawable";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.animated.drawable']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
	}
}
