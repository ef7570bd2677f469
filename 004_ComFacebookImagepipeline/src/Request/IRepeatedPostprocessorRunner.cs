namespace Com.Facebook.Imagepipeline.Request;

/// <summary>
/// Binds the Java interface; DoNotGenerateAcw means no Java wrapper is generated, so Java must
/// supply implementations.
/// </summary>
// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessorRunner']"
[global::Android.Runtime.Register("com/facebook/imagepipeline/request/RepeatedPostprocessorRunner", DoNotGenerateAcw=true)]
public interface IRepeatedPostprocessorRunner : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessorRunner']/method[@name='update' and count(parameter)=0]"
	[global::Android.Runtime.Register("update", "()V", "GetUpdateHandler:Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunnerInvoker, Fresco.ImagePipeline")]
	void Update ();
}
