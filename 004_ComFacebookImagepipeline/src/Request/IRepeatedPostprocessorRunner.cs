namespace Com.Facebook.Imagepipeline.Request;

/// <summary>
/// Binds the Java interface; DoNotGenerateAcw means no Java wrapper is generated, so Java must
/// supply implementations.
/// </summary>
[global::Android.Runtime.Register("com/facebook/imagepipeline/request/RepeatedPostprocessorRunner", DoNotGenerateAcw=true)]
public interface IRepeatedPostprocessorRunner : global::Android.Runtime.IJavaObject {

	[global::Android.Runtime.Register("update", "()V", "GetUpdateHandler:Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunnerInvoker, Evrimex.ImagePipeline")]
	void Update ();
}
