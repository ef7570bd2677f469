/*
 * Keeps an alias bound to the same Java class as AnimationInformation; the Obsolete attribute with
 * error set makes any use a compile error, and the private constructor blocks outside subclassing.
 */
using System;

namespace Com.Facebook.Fresco.Animation.Backend {
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/backend/AnimationInformation", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'AnimationInformation' type. This type will be removed in a future release.", true)]
	public abstract partial class AnimationInformationConsts : global::Com.Facebook.Fresco.Animation.Backend.AnimationInformation {
		private AnimationInformationConsts ()
		{
		}
	}
}
