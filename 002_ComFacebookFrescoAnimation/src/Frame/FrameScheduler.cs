/*
 * Declares the frame-scheduler sentinel constants for .NET. FrameScheduler holds both -1 values,
 * and FrameSchedulerConsts is bound to the same Java name but marked obsolete as an error, so any
 * use of it fails to compile.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Frame {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='FrameScheduler']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/frame/FrameScheduler", DoNotGenerateAcw=true)]
	public abstract class FrameScheduler : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='FrameScheduler']/field[@name='FRAME_NUMBER_DONE']"
		[Register ("FRAME_NUMBER_DONE")]
		public const int FrameNumberDone = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='FrameScheduler']/field[@name='NO_NEXT_TARGET_RENDER_TIME']"
		[Register ("NO_NEXT_TARGET_RENDER_TIME")]
		public const int NoNextTargetRenderTime = (int) -1;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from or creating
		/// the class; it has no members besides the constants.
		/// </summary>
		internal FrameScheduler ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='FrameSchedulerConsts']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/frame/FrameScheduler", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'FrameScheduler' type. This type will be removed in a future release.", true)]
	public abstract class FrameSchedulerConsts : global::Com.Facebook.Fresco.Animation.Frame.FrameScheduler {
		/// <summary>
		/// Abstract with a private constructor, so no instance or outside subclass can be made.
		/// </summary>
		private FrameSchedulerConsts ()
		{
		}
	}
}
