using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transcoder;

[Register ("com/facebook/imagepipeline/transcoder/ImageTranscoder", "", "Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker")]
public partial interface IImageTranscoder : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscoder']/method[@name='getIdentifier' and count(parameter)=0]"
	string? Identifier {
		// The Java getter getIdentifier is exposed here as the read-only property Identifier, so
		// the Register attribute goes on the get accessor rather than the property. It ties the
		// getter to the Java method by name and JNI signature: "()Ljava/lang/String;" means no
		// arguments and a java.lang.String result, surfaced as a nullable string. If the name or
		// signature no longer matches the Java class, the method lookup fails at run time. The
		// third argument names a handler on IImageTranscoderInvoker in the
		// Evrimex.ImagePipeline.Base assembly, which Java uses to call a managed implementation of
		// this property, so renaming or moving that invoker type breaks those calls.
		[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Evrimex.ImagePipeline.Base")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscoder']/method[@name='canResize' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[3][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
	[Register ("canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Evrimex.ImagePipeline.Base")]
	bool CanResize (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Com.Facebook.Imagepipeline.Common.RotationOptions? p1, global::Com.Facebook.Imagepipeline.Common.ResizeOptions? p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscoder']/method[@name='canTranscode' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
	[Register ("canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Evrimex.ImagePipeline.Base")]
	bool CanTranscode (global::Com.Facebook.Imageformat.ImageFormat? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscoder']/method[@name='transcode' and count(parameter)=6 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='com.facebook.imagepipeline.common.RotationOptions'] and parameter[4][@type='com.facebook.imagepipeline.common.ResizeOptions'] and parameter[5][@type='com.facebook.imageformat.ImageFormat'] and parameter[6][@type='java.lang.Integer']]"
	[Register ("transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;", "GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderInvoker, Evrimex.ImagePipeline.Base")]
	global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult? Transcode (global::Com.Facebook.Imagepipeline.Image.EncodedImage? p0, global::System.IO.Stream? p1, global::Com.Facebook.Imagepipeline.Common.RotationOptions? p2, global::Com.Facebook.Imagepipeline.Common.ResizeOptions? p3, global::Com.Facebook.Imageformat.ImageFormat? p4, global::Java.Lang.Integer? p5);

}
