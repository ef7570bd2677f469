/*
 * Binds the Java class PlatformBitmapFactoryProvider to a managed peer. The class reference and
 * constructor method ID are each looked up once and cached in static fields. The parameterless
 * constructor creates a Java object either for this exact type or for a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps
{
	[Register("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactoryProvider", DoNotGenerateAcw=true)]
	public class PlatformBitmapFactoryProvider : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and reuses it on later calls.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactoryProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactoryProvider); }
		}

		protected PlatformBitmapFactoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactoryProvider']/constructor[@name='PlatformBitmapFactoryProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlatformBitmapFactoryProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass builds its own Java type by signature, so the cached
				// base-class method ID is not used.
				if (GetType () != typeof (PlatformBitmapFactoryProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and the handle is attached before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
