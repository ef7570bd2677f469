/*
 * Declares the Java AnimatedFactory contract for managed code and supplies an invoker that runs
 * that contract on an existing Java object. Managed calls go through the invoker: it looks up each
 * method ID once against the object's own runtime class, passes the argument as a JValue and wraps
 * the returned reference. Calls from Java into a managed implementation go the other way, through
 * the static n_ methods that the Register attributes name as connectors. The invoker holds a
 * global reference to the runtime class from construction until Dispose, and every method ID
 * depends on it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	/// <summary>
	/// Every member here creates or hands out something: one drawable factory, built from a Context,
	/// and two decoders.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']"
	[Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactory", "", "Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker")]
	public interface IAnimatedFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getAnimatedDrawableFactory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;", "GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Fresco.ImagePipeline.Base")]
		global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory (global::Android.Content.Context p0);

		/// <summary>
		/// The decoder is chosen per Bitmap.Config, the nested Java type Bitmap$Config.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getGifDecoder' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		[Register ("getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetGifDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Fresco.ImagePipeline.Base")]
		global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetGifDecoder (global::Android.Graphics.Bitmap.Config p0);

		/// <summary>
		/// This has the same shape as GetGifDecoder, and both bind through one handler signature
		/// (PPL_L).
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getWebPDecoder' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		[Register ("getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetWebPDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Fresco.ImagePipeline.Base")]
		global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetWebPDecoder (global::Android.Graphics.Bitmap.Config p0);

	}

	/// <summary>
	/// The invoker binds the same Java interface name as IAnimatedFactory, so a Java object that
	/// implements it can be handed to managed code as this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactory", DoNotGenerateAcw=true)]
	internal class IAnimatedFactoryInvoker : global::Java.Lang.Object, IAnimatedFactory {

		/// <summary>
		/// This is the interface class itself, and only Validate uses it to check a handle before
		/// wrapping. The instance class_ref holds the concrete class of the wrapped object instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimatedFactoryInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as IAnimatedFactory; transfer says
		/// whether the caller's reference is handed over.
		/// </summary>
		public static IAnimatedFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnimatedFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// is rejected with an InvalidCastException that names its Java class, before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.factory.AnimatedFactory"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted once and then zeroed, so a repeated Dispose does
		/// not delete it twice. After that the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimatedFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid after this call, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAnimatedDrawableFactory_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native delegate on first request and keeps it. The Register attribute on the
		/// interface method names this handler so the runtime can bind Java calls to it.
		/// </summary>
		static Delegate GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler ()
		{
			if (cb_getAnimatedDrawableFactory_Landroid_content_Context_ == null)
				cb_getAnimatedDrawableFactory_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnimatedDrawableFactory_Landroid_content_Context_);
			return cb_getAnimatedDrawableFactory_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed implementation. It looks up the target and the Context
		/// without taking ownership of either reference, and returns the result to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetAnimatedDrawableFactory_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAnimatedDrawableFactory (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not a static one, because the ID belongs to class_ref, which
		/// can differ between wrapped objects.
		/// </summary>
		IntPtr id_getAnimatedDrawableFactory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getAnimatedDrawableFactory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		public unsafe global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory (global::Android.Content.Context p0)
		{
			if (id_getAnimatedDrawableFactory_Landroid_content_Context_ == IntPtr.Zero)
				id_getAnimatedDrawableFactory_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;");
			// A single JValue on the stack carries the Context to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper that GetObject produces owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallObjectMethod (Handle, id_getAnimatedDrawableFactory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getGifDecoder_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request for the GIF connector and reused after that.
		/// </summary>
		static Delegate GetGetGifDecoder_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getGifDecoder_Landroid_graphics_Bitmap_Config_ == null)
				cb_getGifDecoder_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGifDecoder_Landroid_graphics_Bitmap_Config_);
			return cb_getGifDecoder_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Follows the same path as the drawable-factory callback, but with a Bitmap.Config
		/// argument and the GIF decoder as its result.
		/// </summary>
		static IntPtr n_GetGifDecoder_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap.Config? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGifDecoder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance for the same reason as the drawable-factory ID.
		/// </summary>
		IntPtr id_getGifDecoder_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getGifDecoder' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		public unsafe global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetGifDecoder (global::Android.Graphics.Bitmap.Config p0)
		{
			if (id_getGifDecoder_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getGifDecoder_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in GetAnimatedDrawableFactory, the decoder reference is wrapped and its ownership
			// passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod (Handle, id_getGifDecoder_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetGetWebPDecoder_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_ == null)
				cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWebPDecoder_Landroid_graphics_Bitmap_Config_);
			return cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Mirrors the GIF callback but calls GetWebPDecoder.
		/// </summary>
		static IntPtr n_GetWebPDecoder_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap.Config? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWebPDecoder (p0));
		}
#pragma warning restore 0169

		IntPtr id_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/interface[@name='AnimatedFactory']/method[@name='getWebPDecoder' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		public unsafe global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetWebPDecoder (global::Android.Graphics.Bitmap.Config p0)
		{
			// Looked up against class_ref on first use, then reused for this object.
			if (id_getWebPDecoder_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getWebPDecoder_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Wraps the returned decoder reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod (Handle, id_getWebPDecoder_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
