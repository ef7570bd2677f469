/*
 * Declares managed views of three Java request interfaces: HasImageRequest, Postprocessor and
 * RepeatedPostprocessor. Each member is mapped to its Java method by name and JNI signature in its
 * Register attribute. The third string in that attribute names a static handler on an invoker type
 * in the Fresco.ImagePipeline assembly, which Java calls reach. IRepeatedPostprocessor extends
 * IPostprocessor, so an implementer supplies Name and PostprocessorCacheKey as well as
 * SetCallback, which takes a nullable runner.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imagepipeline.Request {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='HasImageRequest']"
	[Register ("com/facebook/imagepipeline/request/HasImageRequest", "", "Com.Facebook.Imagepipeline.Request.IHasImageRequestInvoker")]
	public interface IHasImageRequest : IJavaObject, IDisposable {
		/// <summary>
		/// Maps to the Java getter getImageRequest with no parameters. The nullable type permits a
		/// null result, which callers must handle.
		/// </summary>
		ImageRequest? ImageRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='HasImageRequest']/method[@name='getImageRequest' and count(parameter)=0]"
			[Register ("getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;", "GetGetImageRequestHandler:Com.Facebook.Imagepipeline.Request.IHasImageRequestInvoker, Fresco.ImagePipeline")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='Postprocessor']"
	[Register ("com/facebook/imagepipeline/request/Postprocessor", "", "Com.Facebook.Imagepipeline.Request.IPostprocessorInvoker")]
	public interface IPostprocessor : IJavaObject, IDisposable {
		/// <summary>
		/// Maps to the Java getName getter, which returns a java.lang.String. That string surfaces
		/// here as a nullable managed string.
		/// </summary>
		string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='Postprocessor']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Facebook.Imagepipeline.Request.IPostprocessorInvoker, Fresco.ImagePipeline")] get;
		}

		/// <summary>
		/// Maps to getPostprocessorCacheKey, whose Java return type is
		/// com.facebook.cache.common.CacheKey, exposed here as ICacheKey. A null result is allowed
		/// by the declared type.
		/// </summary>
		Com.Facebook.Cache.Common.ICacheKey? PostprocessorCacheKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='Postprocessor']/method[@name='getPostprocessorCacheKey' and count(parameter)=0]"
			[Register ("getPostprocessorCacheKey", "()Lcom/facebook/cache/common/CacheKey;", "GetGetPostprocessorCacheKeyHandler:Com.Facebook.Imagepipeline.Request.IPostprocessorInvoker, Fresco.ImagePipeline")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessor']"
	[Register ("com/facebook/imagepipeline/request/RepeatedPostprocessor", "", "Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorInvoker")]
	public interface IRepeatedPostprocessor : IPostprocessor {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/interface[@name='RepeatedPostprocessor']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.RepeatedPostprocessorRunner']]"
	[Register ("setCallback", "(Lcom/facebook/imagepipeline/request/RepeatedPostprocessorRunner;)V", "GetSetCallback_Lcom_facebook_imagepipeline_request_RepeatedPostprocessorRunner_Handler:Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorInvoker, Fresco.ImagePipeline")]
		void SetCallback (IRepeatedPostprocessorRunner? p0);

	}

}
