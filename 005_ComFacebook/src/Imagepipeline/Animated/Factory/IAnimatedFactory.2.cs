using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Animated.Factory;

/// <summary>
/// Every member here creates or hands out something: one drawable factory, built from a Context,
/// and two decoders.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/animated/factory/AnimatedFactory", "", "Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker")]
public interface IAnimatedFactory : IJavaObject
{

	[global::Android.Runtime.Register("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;", "GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory(global::Android.Content.Context p0);

	/// <summary>
	/// The decoder is chosen per Bitmap.Config, the nested Java type Bitmap$Config.
	/// </summary>
	[global::Android.Runtime.Register("getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetGifDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetGifDecoder(global::Android.Graphics.Bitmap.Config p0);

	/// <summary>
	/// This has the same shape as GetGifDecoder, and both bind through one handler signature
	/// (PPL_L).
	/// </summary>
	[global::Android.Runtime.Register("getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetWebPDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetWebPDecoder(global::Android.Graphics.Bitmap.Config p0);
}
