/*
 * Makes another Java bitmap factory subclass usable from C# as a wrapper of existing references.
 * It binds no Java methods beyond what the base supplies.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapFactory", DoNotGenerateAcw = true)]
	public class HoneycombBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HoneycombBitmapFactory); }
		}

		/// <summary>
		/// Used when a Java reference already exists; the ownership flag decides whether this
		/// wrapper takes over the reference or only borrows it.
		/// </summary>
		protected HoneycombBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
