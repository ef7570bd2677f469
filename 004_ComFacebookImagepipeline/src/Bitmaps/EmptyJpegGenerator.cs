/*
 * Lets C# hold and pass references to a Java object type. No Java methods are bound, only the
 * class lookup and the constructor that adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/EmptyJpegGenerator", DoNotGenerateAcw = true)]
	public class EmptyJpegGenerator : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/EmptyJpegGenerator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyJpegGenerator); }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer tells the base whether this wrapper takes
		/// ownership of it or only borrows it.
		/// </summary>
		protected EmptyJpegGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
