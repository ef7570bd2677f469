/*
 * Exposes a Java animation-information contract to C# through a Register attribute that names the
 * Java interface and the invoker type used to wrap Java objects. Each member's attribute gives the
 * Java method name, its JNI signature and a connector that routes calls from Java into C#
 * implementations.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Backend
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.backend']/interface[@name='AnimationInformation']"
	[Register ("com/facebook/fresco/animation/backend/AnimationInformation", "", "Com.Facebook.Fresco.Animation.Backend.IAnimationInformationInvoker")]
	public interface IAnimationInformation : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound to getFrameCount with JNI signature ()I, so each read is one Java call returning
		/// an int.
		/// </summary>
		int FrameCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.backend']/interface[@name='AnimationInformation']/method[@name='getFrameCount' and count(parameter)=0]"
			[Register ("getFrameCount", "()I", "GetGetFrameCountHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationInformationInvoker, Fresco.Animated.Drawable")]
			get;
		}

		/// <summary>
		/// Bound to getLoopCount, also ()I; nothing here limits its range, so its meaning and
		/// bounds are set by the implementing object.
		/// </summary>
		int LoopCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.backend']/interface[@name='AnimationInformation']/method[@name='getLoopCount' and count(parameter)=0]"
			[Register ("getLoopCount", "()I", "GetGetLoopCountHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationInformationInvoker, Fresco.Animated.Drawable")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.backend']/interface[@name='AnimationInformation']/method[@name='getFrameDurationMs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFrameDurationMs", "(I)I", "GetGetFrameDurationMs_IHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationInformationInvoker, Fresco.Animated.Drawable")]
		int GetFrameDurationMs (int p0);

	}
}
