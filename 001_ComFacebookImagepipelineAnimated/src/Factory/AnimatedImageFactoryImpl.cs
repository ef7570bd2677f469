/*
 * Exposes a Java factory class to managed code, so callers can build it from an animated drawable
 * backend provider and a platform bitmap factory, then ask it to decode GIF or WebP encoded images
 * into closeable images. Outbound calls go through JNI: each public method resolves and caches a
 * Java method ID on first use, packs its arguments into a stack array, invokes the Java method and
 * wraps the returned reference. Inbound calls go the other way: when Java invokes decodeGif or
 * decodeWebP on an instance whose managed type overrides them, the registered handler delegate
 * converts the JNI handles and dispatches to the managed virtual method. The cached class
 * reference, constructor and method IDs and handler delegates are static and are filled on first
 * use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedImageFactoryImpl", DoNotGenerateAcw=true)]
	public class AnimatedImageFactoryImpl : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactory {
		/// <summary>
		/// Holds the Java class reference once the class_ref getter has looked it up; zero until
		/// then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the field by ref, so it resolves the class on the first call and
		/// fills the cache that later calls reuse.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedImageFactoryImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base object and DecodeGif and DecodeWebP tell
		/// whether the instance is exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedImageFactoryImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected AnimatedImageFactoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID, looked up once and shared by every later construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_animated_impl_AnimatedDrawableBackendProvider_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedImageFactoryImpl']/constructor[@name='AnimatedImageFactoryImpl' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.animated.impl.AnimatedDrawableBackendProvider'] and parameter[2][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)V", "")]
		public unsafe AnimatedImageFactoryImpl (global::Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProvider animatedDrawableBackendProvider, global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory bitmapFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this instance, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// JValue holds only the JNI handle of each argument, which is why both arguments are
			// kept alive at the end.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (animatedDrawableBackendProvider);
			__args [1] = new JValue (bitmapFactory);
			// A managed subclass needs a Java object of its own peer class rather than the base
			// Java class, so creation is keyed on the runtime type and the constructor signature
			// instead of the cached constructor ID.
			if (GetType () != typeof (AnimatedImageFactoryImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: the handle is attached to this wrapper first, and
				// the Java constructor runs afterwards. Any call back into managed code during
				// construction can therefore find this instance.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)V", __args);
				return;
			}

			// The ID is looked up only once; every later construction reuses the cached value.
			if (id_ctor_Lcom_facebook_imagepipeline_animated_impl_AnimatedDrawableBackendProvider_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_animated_impl_AnimatedDrawableBackendProvider_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_impl_AnimatedDrawableBackendProvider_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_impl_AnimatedDrawableBackendProvider_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_, __args);
			// Keeps the managed argument wrappers reachable until the JNI calls that used their
			// raw handles have returned.
			GC.KeepAlive (animatedDrawableBackendProvider);
			GC.KeepAlive (bitmapFactory);
		}

		/// <summary>
		/// Handler delegate for Java calls to decodeGif, built once and then reused.
		/// </summary>
		static Delegate cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DecodeGif; it is asked for when a managed subclass
		/// overrides DecodeGif, so that Java calls reach the override.
		/// </summary>
		static Delegate GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_);
			return cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Entry point for Java: converts the receiver and each argument handle to its managed
		/// wrapper without taking ownership, since Java still holds those references.
		/// </summary>
		static IntPtr n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_options, IntPtr native_bitmapConfig)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.AnimatedImageFactoryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.AnimatedImageFactoryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the most derived managed override of DecodeGif.
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret = __this.DecodeGif (encodedImage, options, bitmapConfig);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decodeGif on this class, cached after the first call.
		/// </summary>
		static IntPtr id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedImageFactoryImpl']/method[@name='decodeGif' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.ImageDecodeOptions'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.CloseableImage DecodeGif (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			// The ID comes from class_ref, the class of this type, not from the object's runtime
			// class.
			if (id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (options);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret;
			// For an instance that is exactly this class, a normal virtual Java call is used. For
			// a managed subclass, a virtual call would go to the subclass's Java peer, which
			// routes back into the managed override; an override calling base.DecodeGif would then
			// loop forever. The non-virtual call on ThresholdClass runs the Java base
			// implementation directly, and its method ID is looked up again on each such call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			// Same reason as in the constructor: the Java call used only raw handles, so the
			// managed wrappers must stay alive until it returns.
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (options);
			GC.KeepAlive (bitmapConfig);
			return __ret;
		}

		/// <summary>
		/// Cached handler delegate for decodeWebP, built the same way as the decodeGif one.
		/// </summary>
		static Delegate cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DecodeWebP; lets Java reach a managed override of
		/// DecodeWebP.
		/// </summary>
		static Delegate GetDecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_);
			return cb_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Same conversion as n_DecodeGif; the argument references stay owned by Java, and the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_DecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_options, IntPtr native_bitmapConfig)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.AnimatedImageFactoryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.AnimatedImageFactoryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret = __this.DecodeWebP (encodedImage, options, bitmapConfig);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached decodeWebP method ID, resolved against this class on first use.
		/// </summary>
		static IntPtr id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedImageFactoryImpl']/method[@name='decodeWebP' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.ImageDecodeOptions'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("decodeWebP", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.CloseableImage DecodeWebP (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeWebP", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (options);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret;
			// Same choice as in DecodeGif: a virtual call for this exact type, and a non-virtual
			// call for subclasses so that base calls from an override do not recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeWebP", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (encodedImage);
			GC.KeepAlive (options);
			GC.KeepAlive (bitmapConfig);
			return __ret;
		}

	}
}
