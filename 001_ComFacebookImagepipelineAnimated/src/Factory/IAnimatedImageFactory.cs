/*
 * Binds a Java factory with two methods that take the same three inputs, an EncodedImage,
 * ImageDecodeOptions and a Bitmap.Config, and return a nullable CloseableImage. The two differ
 * only in which Java method they call, decodeGif or decodeWebP, so the choice of method rests with
 * the caller. All three parameters are declared nullable on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Factory
{
	[Register ("com/facebook/imagepipeline/animated/factory/AnimatedImageFactory", "", "Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactoryInvoker")]
	public interface IAnimatedImageFactory : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// Bitmap$Config in the JNI signature is the nested Java class Bitmap.Config, since JNI
		/// writes nested classes with $. C# sees it as Android.Graphics.Bitmap.Config.
		/// </summary>
		[Register ("decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactoryInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeGif (global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? p1, global::Android.Graphics.Bitmap.Config? p2);

		[Register ("decodeWebP", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeWebP_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageFactoryInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Image.CloseableImage? DecodeWebP (global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions? p1, global::Android.Graphics.Bitmap.Config? p2);
	}
}
