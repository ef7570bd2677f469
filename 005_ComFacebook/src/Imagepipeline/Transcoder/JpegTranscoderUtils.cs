/*
 * Exposes a Java utility class to .NET by forwarding each static call through JNI to the
 * registered Java class. The class reference is looked up on first use and cached in
 * java_class_handle. Each method likewise looks up its Java method ID on first use and caches it
 * in its own static field, so later calls skip that lookup. Each call packs its arguments into a
 * stack-allocated JValue array, runs the Java method and returns its result unchanged, keeping
 * object arguments alive until the call returns. The constants are C# consts, so their values are
 * compiled into callers rather than read from Java at run time.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transcoder {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper is generated for this type, so the Java class
	/// named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/JpegTranscoderUtils", DoNotGenerateAcw=true)]
	public class JpegTranscoderUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference that JNIEnv.FindClass fills on the first read of class_ref; `new`
		/// hides the base-class member with the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every static method below resolves its method ID against this reference, so this lookup
		/// must succeed before any of them can run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/transcoder/JpegTranscoderUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and .NET type this
		/// binding stands for when it dispatches through JNI.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JpegTranscoderUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected JpegTranscoderUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='DEFAULT_JPEG_QUALITY']"
		[global::Android.Runtime.Register ("DEFAULT_JPEG_QUALITY")]
		public const int DefaultJpegQuality = (int) 85;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='MAX_QUALITY']"
		[global::Android.Runtime.Register ("MAX_QUALITY")]
		public const int MaxQuality = (int) 100;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='MAX_SCALE_NUMERATOR']"
		[global::Android.Runtime.Register ("MAX_SCALE_NUMERATOR")]
		public const int MaxScaleNumerator = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='MIN_QUALITY']"
		[global::Android.Runtime.Register ("MIN_QUALITY")]
		public const int MinQuality = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='MIN_SCALE_NUMERATOR']"
		[global::Android.Runtime.Register ("MIN_SCALE_NUMERATOR")]
		public const int MinScaleNumerator = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/field[@name='SCALE_DENOMINATOR']"
		[global::Android.Runtime.Register ("SCALE_DENOMINATOR")]
		public const int ScaleDenominator = (int) 8;

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only on the path where the
		/// exact JpegTranscoderUtils type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/constructor[@name='JpegTranscoderUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public JpegTranscoderUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, returning here avoids creating and attaching a
			// second one over it.
			if (Handle != IntPtr.Zero)
				return;


			// For a .NET subclass, the Java object is created from the subclass's own type so it
			// matches the runtime type; the cached id_ctor is not used on this path.
			if (GetType () != typeof (JpegTranscoderUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0] { }),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor; SetHandle sits between them so the wrapper holds the handle before
				// the constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}


			// The lazy cache is not locked, so two threads making the first call may both do the
			// lookup; each stores the same ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take the returned local reference as its own
			// handle instead of leaving it to the caller.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Each method below has the same shape: a cached method ID, arguments in a stack-allocated
		/// JValue array, then one static JNI call.
		/// </summary>
		static IntPtr id_calculateDownsampleNumerator_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='calculateDownsampleNumerator' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("calculateDownsampleNumerator", "(I)I", "")]
		public static unsafe int CalculateDownsampleNumerator (int downsampleRatio)
		{
			if (id_calculateDownsampleNumerator_I == IntPtr.Zero)
				id_calculateDownsampleNumerator_I = JNIEnv.GetStaticMethodID (class_ref, "calculateDownsampleNumerator", "(I)I");
			// stackalloc avoids a heap array on each call; the buffer only has to outlive the
			// synchronous JNI call that reads it.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (downsampleRatio);
			// The int comes straight from the Java method; nothing here checks or clamps it, so
			// its range is whatever Java returns.
			var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_calculateDownsampleNumerator_I, __args);
			return __rm;
		}

		static IntPtr id_determineResizeRatio_Lcom_facebook_imagepipeline_common_ResizeOptions_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='determineResizeRatio' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.common.ResizeOptions'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("determineResizeRatio", "(Lcom/facebook/imagepipeline/common/ResizeOptions;II)F", "")]
		public static unsafe float DetermineResizeRatio (global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions, int width, int height)
		{
			// The lookup string must match the registered signature exactly, with one object and
			// two ints in that order, or the method ID lookup fails.
			if (id_determineResizeRatio_Lcom_facebook_imagepipeline_common_ResizeOptions_II == IntPtr.Zero)
				id_determineResizeRatio_Lcom_facebook_imagepipeline_common_ResizeOptions_II = JNIEnv.GetStaticMethodID (class_ref, "determineResizeRatio", "(Lcom/facebook/imagepipeline/common/ResizeOptions;II)F");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			// The object argument is passed to Java as its JNI handle, while width and height are
			// plain ints copied into the array.
			__args [0] = new JValue (resizeOptions);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			// The float result is returned as Java produced it, with no rounding or range check on
			// this side.
			var __rm = JNIEnv.CallStaticFloatMethod (class_ref, id_determineResizeRatio_Lcom_facebook_imagepipeline_common_ResizeOptions_II, __args);
			// KeepAlive keeps the resizeOptions wrapper reachable until the call returns, so the
			// GC cannot collect it and release its Java reference while Java is still using the
			// handle.
			GC.KeepAlive (resizeOptions);
			return __rm;
		}

		static IntPtr id_getForceRotatedInvertedExifOrientation_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='getForceRotatedInvertedExifOrientation' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[global::Android.Runtime.Register ("getForceRotatedInvertedExifOrientation", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/image/EncodedImage;)I", "")]
		public static unsafe int GetForceRotatedInvertedExifOrientation (global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// Same lazy ID cache as above, keyed by the full signature so overloads with other
			// parameter types cannot be confused with this method.
			if (id_getForceRotatedInvertedExifOrientation_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_getForceRotatedInvertedExifOrientation_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "getForceRotatedInvertedExifOrientation", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/image/EncodedImage;)I");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// Argument order follows the Java signature: rotation options first, then the encoded
			// image.
			__args [0] = new JValue (rotationOptions);
			__args [1] = new JValue (encodedImage);
			var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_getForceRotatedInvertedExifOrientation_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			// Both object arguments need KeepAlive because each was passed only as a raw handle
			// that the GC does not track.
			GC.KeepAlive (rotationOptions);
			GC.KeepAlive (encodedImage);
			return __rm;
		}

		static IntPtr id_getRotationAngle_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='getRotationAngle' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[global::Android.Runtime.Register ("getRotationAngle", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/image/EncodedImage;)I", "")]
		public static unsafe int GetRotationAngle (global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// Takes the same two arguments in the same order as
			// GetForceRotatedInvertedExifOrientation but resolves a different Java method.
			if (id_getRotationAngle_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_getRotationAngle_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "getRotationAngle", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/image/EncodedImage;)I");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (rotationOptions);
			__args [1] = new JValue (encodedImage);
			// The returned int is passed back unchanged; any check on it is left to the caller,
			// for instance through IsRotationAngleAllowed.
			var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_getRotationAngle_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			GC.KeepAlive (rotationOptions);
			GC.KeepAlive (encodedImage);
			return __rm;
		}

		static IntPtr id_getSoftwareNumerator_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imagepipeline_image_EncodedImage_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='getSoftwareNumerator' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[2][@type='com.facebook.imagepipeline.common.ResizeOptions'] and parameter[3][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("getSoftwareNumerator", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imagepipeline/image/EncodedImage;Z)I", "")]
		public static unsafe int GetSoftwareNumerator (global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions, global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, bool resizingEnabled)
		{
			// Four parameters: three Java objects and a boolean, matching the Z at the end of the
			// signature.
			if (id_getSoftwareNumerator_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imagepipeline_image_EncodedImage_Z == IntPtr.Zero)
				id_getSoftwareNumerator_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imagepipeline_image_EncodedImage_Z = JNIEnv.GetStaticMethodID (class_ref, "getSoftwareNumerator", "(Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imagepipeline/image/EncodedImage;Z)I");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new JValue (rotationOptions);
			__args [1] = new JValue (resizeOptions);
			__args [2] = new JValue (encodedImage);
			// The .NET bool is converted to a JNI boolean when the JValue is built.
			__args [3] = new JValue (resizingEnabled);
			var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_getSoftwareNumerator_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imagepipeline_image_EncodedImage_Z, __args);
			// Only the three object arguments need KeepAlive; the bool was copied by value into
			// the JValue array.
			GC.KeepAlive (rotationOptions);
			GC.KeepAlive (resizeOptions);
			GC.KeepAlive (encodedImage);
			return __rm;
		}

		static IntPtr id_getTransformationMatrix_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='getTransformationMatrix' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.RotationOptions']]"
		[global::Android.Runtime.Register ("getTransformationMatrix", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;)Landroid/graphics/Matrix;", "")]
		public static unsafe global::Android.Graphics.Matrix GetTransformationMatrix (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions)
		{
			// Unlike the other methods here, this one returns a Java object, so the result must be
			// wrapped before it is returned.
			if (id_getTransformationMatrix_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_ == IntPtr.Zero)
				id_getTransformationMatrix_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_ = JNIEnv.GetStaticMethodID (class_ref, "getTransformationMatrix", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;)Landroid/graphics/Matrix;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// The image comes first and the rotation options second, the reverse of the rotation
			// helpers above; swapping them would break the match with the registered signature.
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (rotationOptions);
			// GetObject wraps the returned local reference as an Android Matrix and, through
			// TransferLocalRef, takes ownership of that reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTransformationMatrix_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive runs after the result is wrapped, so both inputs stay reachable for the
			// whole Java call.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (rotationOptions);
			return __rm;
		}

		static IntPtr id_isExifOrientationAllowed_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='isExifOrientationAllowed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isExifOrientationAllowed", "(I)Z", "")]
		public static unsafe bool IsExifOrientationAllowed (int exifOrientation)
		{
			// Resolved with signature (I)Z: one int in and a Java boolean out.
			if (id_isExifOrientationAllowed_I == IntPtr.Zero)
				id_isExifOrientationAllowed_I = JNIEnv.GetStaticMethodID (class_ref, "isExifOrientationAllowed", "(I)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (exifOrientation);
			// CallStaticBooleanMethod converts the Java boolean result to a .NET bool.
			var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isExifOrientationAllowed_I, __args);
			return __rm;
		}

		static IntPtr id_isRotationAngleAllowed_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='isRotationAngleAllowed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isRotationAngleAllowed", "(I)Z", "")]
		public static unsafe bool IsRotationAngleAllowed (int degrees)
		{
			// Same pattern as IsExifOrientationAllowed; the degrees value is passed to Java as
			// given, without any normalisation on this side.
			if (id_isRotationAngleAllowed_I == IntPtr.Zero)
				id_isRotationAngleAllowed_I = JNIEnv.GetStaticMethodID (class_ref, "isRotationAngleAllowed", "(I)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (degrees);
			// The answer comes entirely from the Java method; this side adds no checks of its own.
			var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isRotationAngleAllowed_I, __args);
			return __rm;
		}

		static IntPtr id_roundNumerator_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='JpegTranscoderUtils']/method[@name='roundNumerator' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("roundNumerator", "(FF)I", "")]
		public static unsafe int RoundNumerator (float maxRatio, float roundUpFraction)
		{
			if (id_roundNumerator_FF == IntPtr.Zero)
				id_roundNumerator_FF = JNIEnv.GetStaticMethodID (class_ref, "roundNumerator", "(FF)I");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// Both floats are passed as JNI floats; no conversion or validation happens before the
			// call.
			__args [0] = new JValue (maxRatio);
			__args [1] = new JValue (roundUpFraction);
			// The int result is returned as Java computed it, with no further rounding on this
			// side.
			var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_roundNumerator_FF, __args);
			return __rm;
		}

	}
}
