/*
 * Wraps a Java bitmap factory subclass for C#, deriving from PlatformBitmapFactory. It binds no
 * Java methods of its own, only the class lookup and a constructor that adopts an existing
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/ArtBitmapFactory", DoNotGenerateAcw = true)]
	public class ArtBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the Java class by its JNI name once and keeps the handle in
				// java_class_handle, so later reads reuse it.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/ArtBitmapFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArtBitmapFactory); }
		}

		protected ArtBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
