/*
 * Gives managed code a wrapper type for the Java class
 * com/facebook/imagepipeline/core/CloseableReferenceFactory, with only a lookup of that Java class
 * and a constructor that wraps an existing Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	// scope: 'com.facebook.imagepipeline.core.CloseableReferenceFactory'
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/CloseableReferenceFactory", DoNotGenerateAcw=true)]
	public class CloseableReferenceFactory : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/CloseableReferenceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableReferenceFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given JNI reference.
		/// </summary>
		protected CloseableReferenceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
