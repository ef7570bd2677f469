/*
 * Wraps the abstract Java PlatformBitmapFactory. The managed class is abstract as well, so managed
 * code can create it only through a subclass. The nested invoker wraps Java objects of this type
 * that come in as bare handles.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	/// <java-name>
	/// com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", DoNotGenerateAcw=true)]
	public abstract class PlatformBitmapFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactory); }
		}

		protected PlatformBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/constructor[@name='PlatformBitmapFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PlatformBitmapFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer already exists for this object.
			if (Handle != IntPtr.Zero)
				return;

			// Any managed subclass, including the invoker, gets its Java instance from its own
			// registered Java type with the no-argument signature.
			if (GetType () != typeof (PlatformBitmapFactory)) {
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
	}

	/// <summary>
	/// Concrete subclass used to wrap an existing Java handle of the abstract type. It only passes
	/// the handle and its ownership through to the base and reports itself as the threshold type.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", DoNotGenerateAcw=true)]
	internal class PlatformBitmapFactoryInvoker : PlatformBitmapFactory {
		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactoryInvoker); }
		}

		public PlatformBitmapFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
