/*
 * Binds the Java animated-image type as a C# interface. It reports overall duration, frame count,
 * width, height, loop count and size in bytes, and it hands out frames, per-frame durations and
 * frame info by int index. Frames come back as IAnimatedImageFrame, and DoesRenderSupportScaling
 * is a plain boolean query registered against its Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
	[Register ("com/facebook/imagepipeline/animated/base/AnimatedImage", "", "Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker")]
	public interface IAnimatedImage : global::Android.Runtime.IJavaObject, IDisposable
	{

		int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		int FrameCount {
			[Register ("getFrameCount", "()I", "GetGetFrameCountHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		int LoopCount {
			[Register ("getLoopCount", "()I", "GetGetLoopCountHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		int SizeInBytes {
			[Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")] get;
		}

		/// <summary>
		/// Declaring Dispose here hides IDisposable.Dispose, so a call through an IAnimatedImage
		/// reference binds to this Java-registered dispose. Whether a call through IDisposable
		/// reaches the same code depends on the implementing class.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")]
		void Dispose ();

		[Register ("doesRenderSupportScaling", "()Z", "GetDoesRenderSupportScalingHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")]
		bool DoesRenderSupportScaling ();

		[Register ("getFrame", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedImageFrame;", "GetGetFrame_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageFrame? GetFrame (int p0);

		[Register ("getFrameDurations", "()[I", "GetGetFrameDurationsHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")]
		int[]? GetFrameDurations ();

		[Register ("getFrameInfo", "(I)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableFrameInfo;", "GetGetFrameInfo_IHandler:Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImageInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedDrawableFrameInfo? GetFrameInfo (int p0);
	}
}
