using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessorRunner']"
	[Register ("com/facebook/imagepipeline/request/RepeatedPostprocessorRunner", "", "Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunnerInvoker")]
	public interface IRepeatedPostprocessorRunner : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessorRunner']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler:Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunnerInvoker, Evrimex.ImagePipeline")]
		void Update ();
	}
}
