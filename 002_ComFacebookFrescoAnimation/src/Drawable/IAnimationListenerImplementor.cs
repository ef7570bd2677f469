/*
 * A Java-visible AnimationListener that turns each of its five callbacks into a call on a managed
 * EventHandler field. Each call passes the stored sender and a new event-argument object built
 * from the callback's values. Other code assigns the handler fields, and __IsEmpty reports whether
 * none of them is assigned. A callback whose handler is null does nothing.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Drawable {
	[global::Android.Runtime.Register ("mono/com/facebook/fresco/animation/drawable/AnimationListenerImplementor")]
	internal sealed class IAnimationListenerImplementor : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener {
		object sender;


		/// <summary>
		/// The Java peer is created by class name with its no-argument constructor before the
		/// managed body runs. FinishCreateInstance then completes construction on that handle.
		/// </summary>
		public IAnimationListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/fresco/animation/drawable/AnimationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Becomes the sender argument of every handler invocation, whichever callback fires.
			this.sender = sender;
		}

		public void OnAnimationFrame (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0, int p1)
		{
			// The delegate is copied to a local first, so a handler cleared between the null test
			// and the call cannot cause a null invocation. The same pattern repeats in each
			// callback below.
			var __h = OnAnimationFrameHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Fresco.Animation.Drawable.AnimationFrameEventArgs (p0, p1));
		}

		public void OnAnimationRepeat (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			var __h = OnAnimationRepeatHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Fresco.Animation.Drawable.AnimationRepeatEventArgs (p0));
		}

		public void OnAnimationReset (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			var __h = OnAnimationResetHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Fresco.Animation.Drawable.AnimationResetEventArgs (p0));
		}

		public void OnAnimationStart (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			var __h = OnAnimationStartHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Fresco.Animation.Drawable.AnimationStartEventArgs (p0));
		}

		public void OnAnimationStop (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			var __h = OnAnimationStopHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Fresco.Animation.Drawable.AnimationStopEventArgs (p0));
		}
		#pragma warning disable 0169
		/// <summary>
		/// Returns true only when all five handler fields are null. A listener with even one
		/// handler is not empty.
		/// </summary>
		internal static bool __IsEmpty (IAnimationListenerImplementor value)
		{
			return value.OnAnimationFrameHandler == null && value.OnAnimationRepeatHandler == null && value.OnAnimationResetHandler == null && value.OnAnimationStartHandler == null && value.OnAnimationStopHandler == null;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Public fields, not events, so assigning replaces any handler already there; combining
		/// handlers needs +=.
		/// </summary>
		public EventHandler<global::Com.Facebook.Fresco.Animation.Drawable.AnimationFrameEventArgs> OnAnimationFrameHandler;
		public EventHandler<global::Com.Facebook.Fresco.Animation.Drawable.AnimationRepeatEventArgs> OnAnimationRepeatHandler;
		public EventHandler<global::Com.Facebook.Fresco.Animation.Drawable.AnimationResetEventArgs> OnAnimationResetHandler;
		public EventHandler<global::Com.Facebook.Fresco.Animation.Drawable.AnimationStartEventArgs> OnAnimationStartHandler;
		public EventHandler<global::Com.Facebook.Fresco.Animation.Drawable.AnimationStopEventArgs> OnAnimationStopHandler;
	}

}
