/*
 * Binds the Java AnimatedImage type and its loop-count constant, and keeps an obsolete alias type
 * that cannot be used.
 */
using Android.Runtime;
using Com.Facebook.Imagepipeline.Image;

namespace Com.Facebook.Imagepipeline.Animated.Base {
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedImage", DoNotGenerateAcw=true)]
    public abstract class AnimatedImage : global::Java.Lang.Object {
		/// <summary>
		/// Constant 0, registered under the Java field name LOOP_COUNT_INFINITE.
		/// </summary>
		[Register ("LOOP_COUNT_INFINITE")]
		public const int LoopCountInfinite = 0;

		internal AnimatedImage ()
		{
		}
	}

    /// <summary>
    /// Obsolete with error set to true, so any use fails to compile; its private constructor also
    /// blocks instances.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/base/AnimatedImage", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'AnimatedImage' type. This type will be removed in a future release.", true)]
    public abstract class AnimatedImageConsts : Com.Facebook.Imagepipeline.Animated.Base.AnimatedImage {
		private AnimatedImageConsts ()
		{
		}
	}
}
