/*
 * Binds a Java type for one frame of an animated image. It exposes the frame's duration, width,
 * height and x and y offsets as read-only properties, plus a dispose call and a renderFrame call
 * that takes two ints and an Android Bitmap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
	[Register ("com/facebook/imagepipeline/animated/base/AnimatedImageFrame", "", "Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker")]
	public interface IAnimatedImageFrame : global::Android.Runtime.IJavaObject, IDisposable
	{

		int DurationMs {
			[Register ("getDurationMs", "()I", "GetGetDurationMsHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")] get;
		}

		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")] get;
		}

		int XOffset {
			[Register ("getXOffset", "()I", "GetGetXOffsetHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")] get;
		}

		int YOffset {
			[Register ("getYOffset", "()I", "GetGetYOffsetHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")] get;
		}

		/// <summary>
		/// As on IAnimatedImage, this Dispose hides IDisposable.Dispose for calls made through an
		/// IAnimatedImageFrame reference.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")]
		void Dispose ();

		/// <summary>
		/// (IILandroid/graphics/Bitmap;)V takes two Java ints and a Bitmap and returns nothing, so
		/// any output reaches the caller only through the passed Bitmap.
		/// </summary>
		[Register ("renderFrame", "(IILandroid/graphics/Bitmap;)V", "GetRenderFrame_IILandroid_graphics_Bitmap_Handler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrameInvoker, Fresco.Animated.Base")]
		void RenderFrame (int p0, int p1, global::Android.Graphics.Bitmap? p2);
	}
}
