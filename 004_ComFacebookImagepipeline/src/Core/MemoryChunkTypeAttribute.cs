/*
 * Lets C# code attach the Java MemoryChunkType annotation as a marker attribute that has no
 * properties of its own.
 */
namespace Com.Facebook.Imagepipeline.Core {

	// Metadata.xml XPath annotation reference: path="/api/package[@name='com.facebook.imagepipeline.core']/annotation[@name='MemoryChunkType']"
	[global::Android.Runtime.Annotation ("com.facebook.imagepipeline.core.MemoryChunkType")]
	public class MemoryChunkTypeAttribute : global::System.Attribute {
		public MemoryChunkTypeAttribute ()
		{
		}

	}
}
