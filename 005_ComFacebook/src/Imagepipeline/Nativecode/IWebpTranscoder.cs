using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Nativecode;

[Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", "", "Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker")]
public partial interface IWebpTranscoder : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='WebpTranscoder']/method[@name='isWebpNativelySupported' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
	[Register ("isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Fresco.ImagePipeline.Base")]
	bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='WebpTranscoder']/method[@name='transcodeWebpToJpeg' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='int']]"
	[Register ("transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V", "GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Fresco.ImagePipeline.Base")]
	void TranscodeWebpToJpeg (global::System.IO.Stream? p0, global::System.IO.Stream? p1, int p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.nativecode']/class[@name='WebpTranscoder']/method[@name='transcodeWebpToPng' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream']]"
	[Register ("transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Fresco.ImagePipeline.Base")]
	void TranscodeWebpToPng (global::System.IO.Stream? p0, global::System.IO.Stream? p1);

}
