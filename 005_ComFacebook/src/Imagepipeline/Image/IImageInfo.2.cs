using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Image;

/// <summary>
/// Width and Height are Java ints, returned by getWidth and getHeight.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/image/ImageInfo", "", "Com.Facebook.Imagepipeline.Image.IImageInfoInvoker")]
public interface IImageInfo : IJavaObject
{
	int Height
	{
		[global::Android.Runtime.Register("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}

	global::Com.Facebook.Imagepipeline.Image.IQualityInfo QualityInfo
	{
		[global::Android.Runtime.Register("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfoHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}

	int Width
	{
		[global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}
}

/// <summary>
/// Two bool getters and an int getter are bound here. Quality is a Java int ("I").
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
public interface IQualityInfo : IJavaObject
{
	/// <summary>
	/// The "is" prefix of the Java name is kept in the C# property name.
	/// </summary>
	bool IsOfFullQuality
	{
		[global::Android.Runtime.Register("isOfFullQuality", "()Z", "GetIsOfFullQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}

	bool IsOfGoodEnoughQuality
	{
		[global::Android.Runtime.Register("isOfGoodEnoughQuality", "()Z", "GetIsOfGoodEnoughQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}

	int Quality
	{
		[global::Android.Runtime.Register("getQuality", "()I", "GetGetQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Evrimex.ImagePipeline.Base")] get;
	}
}
