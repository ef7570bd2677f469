/*
 * Binds a Java provider interface whose single get method turns an AnimatedImageResult and a Rect
 * into a nullable IAnimatedDrawableBackend.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Impl
{
	[Register ("com/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider", "", "Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProviderInvoker")]
	public interface IAnimatedDrawableBackendProvider : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java method is named get and surfaces as C# Get. Both parameters and the return are
		/// nullable on the C# side.
		/// </summary>
		[Register ("get", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;", "GetGet_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_Handler:Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProviderInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend? Get (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult? p0, global::Android.Graphics.Rect? p1);
	}
}
