/*
 * Exposes a Java class's build constants to .NET as C# constants, and lets .NET code create or
 * wrap the matching Java object. The Java class reference is looked up once through class_ref and
 * kept in java_class_handle. The public constructor either instantiates a managed subclass's Java
 * type or calls the cached no-argument Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline {
	[Android.Runtime.Register ("com/facebook/imagepipeline/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the reference in java_class_handle, so later reads reuse it
				// instead of searching again.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here so that no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type instantiated, so it goes by GetType()
			// instead of this class's constructor ID.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [] {  }),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [] {  });
				return;
			}

			// The constructor method ID is looked up once and shared by all later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [] {  }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [] {  });
		}

		/// <summary>
		/// These are C# constants, so callers read them without touching the Java runtime.
		/// </summary>
		[Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.facebook.imagepipeline";

		[Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		[Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		[Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
	}
}
