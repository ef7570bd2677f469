using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Decoder;

[global::Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/decoder/ImageDecoder", "", "Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker")]
public interface IImageDecoder : IJavaObject
{

	/// <summary>
	/// The int p1 sits between the encoded image and the quality info, matching the "I" in the Java
	/// signature. That is why this call binds through the PPLILL_L delegate.
	/// </summary>
	[global::Android.Runtime.Register("decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler:Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Image.CloseableImage Decode(global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, int p1, global::Com.Facebook.Imagepipeline.Image.IQualityInfo p2, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions p3);
}
