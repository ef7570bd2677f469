/*
 * Binds the Java drawable factory interface, which turns a closeable image into an Android
 * Drawable and reports, as a boolean, whether it supports a given image's type.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Drawable;

[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/drawable/DrawableFactory", "", "Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker")]
public interface IDrawableFactory : IJavaObject
{

	/// <summary>
	/// The Java Drawable return is surfaced here as Android.Graphics.Drawables.Drawable.
	/// </summary>
	[global::Android.Runtime.Register("createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawable;", "GetCreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Fresco.ImagePipeline.Base")]
	global::Android.Graphics.Drawables.Drawable CreateDrawable(global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);

	/// <summary>
	/// Takes the same CloseableImage argument as CreateDrawable, and its JNI return type Z maps to
	/// bool.
	/// </summary>
	[global::Android.Runtime.Register("supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z", "GetSupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Fresco.ImagePipeline.Base")]
	bool SupportsImageType(global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);
}
