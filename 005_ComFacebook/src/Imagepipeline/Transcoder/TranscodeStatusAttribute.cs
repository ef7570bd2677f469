/*
 * Lets .NET code carry the Java annotation TranscodeStatus; the attribute holds no values.
 */
namespace Com.Facebook.Imagepipeline.Transcoder {
	[global::Android.Runtime.AnnotationAttribute ("com.facebook.imagepipeline.transcoder.TranscodeStatus")]
	public class TranscodeStatusAttribute : global::System.Attribute {
		public TranscodeStatusAttribute () : base ()
		{
		}
	}
}
