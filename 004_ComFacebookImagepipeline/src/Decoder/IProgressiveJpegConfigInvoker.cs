using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ProgressiveJpegConfig']"
	[Register ("com/facebook/imagepipeline/decoder/ProgressiveJpegConfig", "", "Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker")]
	public interface IProgressiveJpegConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ProgressiveJpegConfig']/method[@name='getNextScanNumberToDecode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextScanNumberToDecode", "(I)I", "GetGetNextScanNumberToDecode_IHandler:Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker, Fresco.ImagePipeline")]
		int GetNextScanNumberToDecode (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ProgressiveJpegConfig']/method[@name='getQualityInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getQualityInfo", "(I)Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfo_IHandler:Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfigInvoker, Fresco.ImagePipeline")]
		global::Com.Facebook.Imagepipeline.Image.IQualityInfo GetQualityInfo (int p0);

	}
}
