/*
 * Binds managed code to the Java class com/facebook/common/statfs/StatFsHelper. It holds the
 * class's constants, the class_ref lookup that the other StatFsHelper parts use for method IDs,
 * the constructors that create or adopt the Java object, the static Instance accessor, and the
 * protected CreateStatFs helper.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Statfs {
	[global::Android.Runtime.Register ("com/facebook/common/statfs/StatFsHelper", DoNotGenerateAcw=true)]
	public partial class StatFsHelper : global::Java.Lang.Object {
		/// <summary>
		/// 419430400 bytes equals 400 × 1024 × 1024, which matches DefaultDiskYellowLevelInMb.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_DISK_YELLOW_LEVEL_IN_BYTES")]
		public const long DefaultDiskYellowLevelInBytes = 419430400L;
		[global::Android.Runtime.Register ("DEFAULT_DISK_YELLOW_LEVEL_IN_MB")]
		public const int DefaultDiskYellowLevelInMb = (int)400;

		/// <summary>
		/// Cached JNI class handle. It is filled by FindClass through ref and hides the base field
		/// so lookups target StatFsHelper.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/statfs/StatFsHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatFsHelper); }
		}

		/// <summary>
		/// Adopts an existing Java object handle instead of creating a new one.
		/// </summary>
		protected StatFsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe StatFsHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means the Java object already exists, so no second
			// instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass type, so the Java
			// object matches that type rather than plain StatFsHelper.
			if (GetType () != typeof (StatFsHelper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Exact type: the no-argument Java constructor is resolved once and used to create and
			// initialise the instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Facebook.Common.Statfs.StatFsHelper Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/facebook/common/statfs/StatFsHelper;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/common/statfs/StatFsHelper;");
				// The static getInstance result arrives as a local reference, and the wrapper
				// takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_createStatFs_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createStatFs", "(Ljava/lang/String;)Landroid/os/StatFs;", "")]
		protected static unsafe global::Android.OS.StatFs CreateStatFs (string path)
		{
			if (id_createStatFs_Ljava_lang_String_ == IntPtr.Zero)
				id_createStatFs_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createStatFs", "(Ljava/lang/String;)Landroid/os/StatFs;");
			// The path is copied into a Java string for the call. The finally block frees it
			// whether createStatFs returns or throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				var __rsval = global::Java.Lang.Object.GetObject<global::Android.OS.StatFs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createStatFs_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning restore 1591
	}
}
