/*
 * Lets managed code call a Java object that implements the animated image factory interface, and
 * lets Java call into a managed implementation of it. Construction first checks through Validate
 * that the handle is an instance of the Java interface. It then keeps a global reference to the
 * object's concrete class in class_ref. DecodeGif and DecodeWebP resolve their method IDs against
 * that class on first call, cache them per instance, and forward their three arguments over JNI.
 * In the other direction, the static Get…Handler methods build and cache delegates around the n_
 * methods, which turn incoming JNI handles into managed peers, call the interface method and hand
 * the result back as a local reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory
{
	[Register("com/facebook/imagepipeline/animated/factory/AnimatedImageFactory", DoNotGenerateAcw = true)]
	internal class IAnimatedImageFactoryInvoker : Java.Lang.Object, IAnimatedImageFactory
	{
		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class, not to the
		/// interface; it must be released, which Dispose does.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegate shared by all instances, built the first time the decodeGif callback handler is
		/// requested.
		/// </summary>
		static Delegate? cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Method ID for decodeGif, resolved against this instance's class_ref and therefore kept
		/// per instance rather than in a static field.
		/// </summary>
		IntPtr id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning restore 0169

		static Delegate? cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		IntPtr id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning restore 0169

		/// <summary>
		/// Global class reference for the Java interface, resolved when this type is first
		/// initialized; only Validate uses it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/facebook/imagepipeline/animated/factory/AnimatedImageFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimatedImageFactoryInvoker); }
		}


		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface; transfer decides who
		/// owns the handle.
		/// </summary>
		public static new Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected with an
		/// InvalidCastException naming its actual class before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.factory.AnimatedImageFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose does not
		/// delete it twice; this happens before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimatedImageFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame, so it is promoted to a global reference for the wrapper's lifetime and the
			// local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler ()
		{
			// Built once and reused; JNINativeWrapper.CreateDelegate wraps n_DecodeGif so that
			// managed exceptions are passed back to Java instead of crossing the native boundary
			// unhandled.
			if (cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_);
			return cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		}

		static IntPtr n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The handles passed in from Java stay owned by the JNI call, hence DoNotTransfer; the
			// ! operators add no null check.
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap.Config> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DecodeGif (p0, p1, p2);
			// The result goes back as a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		public unsafe Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeGif (Com.Facebook.Imagepipeline.Image.EncodedImage p0, Com.Facebook.Imagepipeline.Common.ImageDecodeOptions p1, Android.Graphics.Bitmap.Config? p2)
		{
			// The lookup uses the concrete class from class_ref, and the signature fixes
			// EncodedImage, ImageDecodeOptions and Bitmap.Config as the parameters and
			// CloseableImage as the result.
			if (id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Arguments go in Java parameter order; p2 is nullable and is passed as whatever
			// handle its JValue holds.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Wraps the returned local reference and takes ownership of it, so the wrapper frees
			// it.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate GetDecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler ()
		{
			// Cached in the same way as the GIF handler, here wrapping n_DecodeWebP.
			if (cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_);
			return cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		}

		static IntPtr n_DecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Mirrors n_DecodeGif: it borrows the incoming handles, calls DecodeWebP on the
			// managed implementation, and returns a new local reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap.Config> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DecodeWebP (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		public unsafe Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeWebP (Com.Facebook.Imagepipeline.Image.EncodedImage p0, Com.Facebook.Imagepipeline.Common.ImageDecodeOptions p1, Android.Graphics.Bitmap.Config? p2)
		{
			// Per-instance lookup of decodeWebP against class_ref, with the same parameter and
			// return types as decodeGif.
			if (id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeWebP", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Takes ownership of the returned local reference, just as DecodeGif does.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
