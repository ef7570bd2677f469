/*
 * Lets C# code use a Java object implementing the FileCacheFactory interface. It uses the same
 * handle lifecycle as the disk storage invoker: Validate type-checks the handle before the base
 * constructor runs. The constructor then pins the object's runtime class as a global reference for
 * ThresholdClass, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/FileCacheFactory", DoNotGenerateAcw=true)]
	internal class IFileCacheFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory {
		/// <summary>
		/// Resolved once per type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/FileCacheFactory");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileCacheFactoryInvoker); }
		}

		public static new global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to an unrelated Java object throws InvalidCastException here
			// instead of producing a mistyped wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.FileCacheFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Cleared so repeated Dispose calls skip the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileCacheFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to global so the class reference survives beyond the constructor's JNI
			// frame; the local copy is released right away.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
