/*
 * Exposes only a constructor, which creates the Java AnimatedFactoryProvider object behind this
 * wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	/// <java-name>
	/// com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", DoNotGenerateAcw=true)]
	public class AnimatedFactoryProvider : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedFactoryProvider); }
		}

		protected AnimatedFactoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']/constructor[@name='AnimatedFactoryProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AnimatedFactoryProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java peer already exists, such as when the wrapper is
			// built around an object that Java made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java instance from its own registered type; only this
			// exact class uses the cached no-argument constructor ID.
			if (GetType () != typeof (AnimatedFactoryProvider)) {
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
}
