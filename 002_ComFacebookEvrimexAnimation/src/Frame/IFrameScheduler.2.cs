using System;
using Android.Runtime;

namespace Com.Facebook.Evrimex.Animation.Frame
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']"
	[Register ("com/facebook/evrimex/animation/frame/FrameScheduler", "", "Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker")]
	public interface IFrameScheduler : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound to the Java method isInfiniteAnimation rather than a get-prefixed name. The
		/// signature "()Z" maps the Java boolean to a C# bool. The registered name must stay
		/// isInfiniteAnimation for the binding to resolve.
		/// </summary>
		bool IsInfiniteAnimation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']/method[@name='isInfiniteAnimation' and count(parameter)=0]"
			[Register ("isInfiniteAnimation", "()Z", "GetIsInfiniteAnimationHandler:Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker, Evrimex.Animated.Drawable")]
			get;
		}

		/// <summary>
		/// Bound to getLoopDurationMs with signature "()J", so the value is a 64-bit long. Using a
		/// 32-bit int here would not match the Java return type. Like the other scheduler methods,
		/// it dispatches through IFrameSchedulerInvoker.
		/// </summary>
		long LoopDurationMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']/method[@name='getLoopDurationMs' and count(parameter)=0]"
			[Register ("getLoopDurationMs", "()J", "GetGetLoopDurationMsHandler:Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker, Evrimex.Animated.Drawable")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']/method[@name='getFrameNumberToRender' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getFrameNumberToRender", "(JJ)I", "GetGetFrameNumberToRender_JJHandler:Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker, Evrimex.Animated.Drawable")]
		int GetFrameNumberToRender (long p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']/method[@name='getTargetRenderTimeForNextFrameMs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getTargetRenderTimeForNextFrameMs", "(J)J", "GetGetTargetRenderTimeForNextFrameMs_JHandler:Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker, Evrimex.Animated.Drawable")]
		long GetTargetRenderTimeForNextFrameMs (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.evrimex.animation.frame']/interface[@name='FrameScheduler']/method[@name='getTargetRenderTimeMs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTargetRenderTimeMs", "(I)J", "GetGetTargetRenderTimeMs_IHandler:Com.Facebook.Evrimex.Animation.Frame.IFrameSchedulerInvoker, Evrimex.Animated.Drawable")]
		long GetTargetRenderTimeMs (int p0);

	}
}
