/*
 * Lets C# code carry the Java ImageTranscoderType annotation as an attribute. It has no
 * properties, so it only marks its target.
 */
namespace Com.Facebook.Imagepipeline.Core {

	// Metadata.xml XPath annotation reference: path="/api/package[@name='com.facebook.imagepipeline.core']/annotation[@name='ImageTranscoderType']"
	[global::Android.Runtime.Annotation ("com.facebook.imagepipeline.core.ImageTranscoderType")]
	public class ImageTranscoderTypeAttribute : global::System.Attribute {
		public ImageTranscoderTypeAttribute ()
		{
		}

	}
}
