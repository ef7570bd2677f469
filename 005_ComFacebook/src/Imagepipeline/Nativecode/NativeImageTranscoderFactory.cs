/*
 * Exposes one static Java factory method to .NET. Outside this assembly the class cannot be
 * constructed, since its only constructor is internal and wraps an existing Java reference.
 */
using System;

using Android.Runtime;

using Java.Interop;


namespace Com.Facebook.Imagepipeline.Nativecode {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='NativeImageTranscoderFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/NativeImageTranscoderFactory", DoNotGenerateAcw=true)]
	public sealed class NativeImageTranscoderFactory : global::Java.Lang.Object {
		/// <summary>
		/// FindClass stores the class handle here by ref, so the static method call below reuses
		/// one lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/NativeImageTranscoderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeImageTranscoderFactory); }
		}

		internal NativeImageTranscoderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getNativeImageTranscoderFactory_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='NativeImageTranscoderFactory']/method[@name='getNativeImageTranscoderFactory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("getNativeImageTranscoderFactory", "(IZ)Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory? GetNativeImageTranscoderFactory (int maxBitmapSize, bool useDownSamplingRatio)
		{
			// The static method ID is resolved against class_ref on the first call and cached for
			// later calls.
			if (id_getNativeImageTranscoderFactory_IZ == IntPtr.Zero)
				id_getNativeImageTranscoderFactory_IZ = JNIEnv.GetStaticMethodID (class_ref, "getNativeImageTranscoderFactory", "(IZ)Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;");
			JValue* __args = stackalloc JValue [2];
			// The two arguments go in the order of the (IZ) signature: maxBitmapSize as a Java
			// int, then useDownSamplingRatio as a Java boolean.
			__args [0] = new JValue (maxBitmapSize);
			__args [1] = new JValue (useDownSamplingRatio);
			// TransferLocalRef lets the wrapper take over the returned local reference, which is
			// exposed as IImageTranscoderFactory.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getNativeImageTranscoderFactory_IZ, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
