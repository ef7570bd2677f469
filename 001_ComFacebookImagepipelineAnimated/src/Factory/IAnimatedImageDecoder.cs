/*
 * Binds a Java decoder interface with two decode overloads, one taking a ByteBuffer and one a long
 * and an int, both returning a nullable IAnimatedImage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Animated.Factory
{
	[Register ("com/facebook/imagepipeline/animated/factory/AnimatedImageDecoder", "", "Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoderInvoker")]
	public interface IAnimatedImageDecoder : global::Android.Runtime.IJavaObject, IDisposable
	{

		[Register ("decode", "(Ljava/nio/ByteBuffer;)Lcom/facebook/imagepipeline/animated/base/AnimatedImage;", "GetDecode_Ljava_nio_ByteBuffer_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoderInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage? Decode (global::Java.Nio.ByteBuffer? p0);

		/// <summary>
		/// (JI) is a Java long and a Java int, so p0 is 64-bit on both sides. C# overload
		/// resolution picks this overload over the ByteBuffer one from the argument types.
		/// </summary>
		[Register ("decode", "(JI)Lcom/facebook/imagepipeline/animated/base/AnimatedImage;", "GetDecode_JIHandler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedImageDecoderInvoker, Fresco.Animated.Base")]
		global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedImage? Decode (long p0, int p1);
	}
}
