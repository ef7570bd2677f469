/*
 * Five event-argument classes that carry the AnimatedDrawable2 from an animation callback. The
 * frame class also carries an int. Each class stores its constructor arguments in private fields
 * and exposes them through get-only properties, so the values are fixed once the object is built.
 * The listener implementor creates one of these for each callback it forwards to a managed
 * handler.
 */
using System;

namespace Com.Facebook.Fresco.Animation.Drawable {
	/// <summary>
	/// The only class here with a second value. Its p1 is passed through unchanged from the
	/// callback's int argument.
	/// </summary>
	public class AnimationFrameEventArgs : global::System.EventArgs {
		global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0;
		int p1;

		public AnimationFrameEventArgs (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 P0 { get { return p0; } }
		public int P1 { get { return p1; } }
	}

	/// <summary>
	/// Repeat, reset, start and stop each carry only the drawable, so their four classes differ in
	/// type alone. A handler can therefore tell which callback fired by the argument type.
	/// </summary>
	public class AnimationRepeatEventArgs : global::System.EventArgs {
		global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0;

		public AnimationRepeatEventArgs (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			this.p0 = p0;
		}

		public global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 P0 { get { return p0; } }
	}

	public class AnimationResetEventArgs : global::System.EventArgs {
		global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0;

		public AnimationResetEventArgs (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			this.p0 = p0;
		}

		public global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 P0 { get { return p0; } }
	}

	public class AnimationStartEventArgs : global::System.EventArgs {
		global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0;

		public AnimationStartEventArgs (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			this.p0 = p0;
		}

		public global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 P0 { get { return p0; } }
	}

	public class AnimationStopEventArgs : global::System.EventArgs {
		global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0;

		public AnimationStopEventArgs (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			this.p0 = p0;
		}

		public global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 P0 { get { return p0; } }
	}
}
