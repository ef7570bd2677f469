/*
 * Binds a Java bitmap factory subclass and adds a parameterless constructor. That constructor
 * creates the Java object, or the Java counterpart of a C# subclass, and attaches this wrapper to
 * it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/GingerbreadBitmapFactory", DoNotGenerateAcw = true)]
	public class GingerbreadBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='GingerbreadBitmapFactory']"
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/GingerbreadBitmapFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GingerbreadBitmapFactory); }
		}

		protected GingerbreadBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='GingerbreadBitmapFactory']/constructor[@name='GingerbreadBitmapFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GingerbreadBitmapFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, so no new one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is built from its own type so that Java-side overrides reach it.
			// SetHandle runs between start and finish, so a callback made during the Java
			// constructor finds this peer.
			if (GetType () != typeof (GingerbreadBitmapFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor's method ID is looked up on the first call only and cached in
			// id_ctor for every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object whose handle SetHandle
			// has just stored with ownership of the local reference.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
