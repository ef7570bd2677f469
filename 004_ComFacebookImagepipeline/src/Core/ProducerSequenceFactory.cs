/*
 * Wraps a Java producer sequence factory type as an opaque C# reference. It exposes no Java
 * methods, only the cached class lookup and a constructor over an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ProducerSequenceFactory", DoNotGenerateAcw = true)]
	public class ProducerSequenceFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ProducerSequenceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProducerSequenceFactory); }
		}

		/// <summary>
		/// Adopts an existing Java reference, taking ownership only when transfer asks for it.
		/// </summary>
		protected ProducerSequenceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
