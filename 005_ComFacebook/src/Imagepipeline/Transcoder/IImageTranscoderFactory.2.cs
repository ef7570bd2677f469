using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transcoder;

[Register ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", "", "Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker")]
public partial interface IImageTranscoderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscoderFactory']/method[@name='createImageTranscoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='boolean']]"
	[Register ("createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;", "GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder? CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat? p0, bool p1);

}
