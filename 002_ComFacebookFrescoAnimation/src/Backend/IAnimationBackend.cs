using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Backend {

	/// <java-name>
	/// com/facebook/fresco/animation/backend/AnimationBackend
	/// </java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0119:Because System.Boolean behaves as a primitive type in Java, it cannot contain Java object pointers, and consequently, System.Boolean must be blittable when used within Java callable wrappers. System.Boolean's size varies per platform, thus `bool' is not of a consistent size between Java and C#. Use 'System.SByte' instead.", Justification = "Interop interface")]
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/backend/AnimationBackend", "", "Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker")]
	public partial interface IAnimationBackend : global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation, IJavaObject, IDisposable {

		/// <summary>
		/// <para>Clear any resources held by this AnimationBackend. </para>
		/// </summary>
		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")]
		void Clear ();

		/// <summary>
		/// <para>Draws an animation frame.</para>
		/// </summary>
		/// <java-name>
		/// drawFrame
		/// </java-name>
		[global::Android.Runtime.Register ("drawFrame", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/Canvas;I)Z", "GetDrawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_IHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")]
		bool DrawFrame (global::Android.Graphics.Drawables.Drawable? p0, global::Android.Graphics.Canvas? p1, int p2);

		/// <summary>
		/// <para>Applies an alpha to the underlying frame drawer. </para>
		/// </summary>
		/// <java-name>
		/// setAlpha
		/// </java-name>
		[global::Android.Runtime.Register ("setAlpha", "(I)V", "GetSetAlpha_IHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")]
		void SetAlpha (int p0);

		/// <summary>
		/// <para>Applies bounds to the underlying frame drawer. </para>
		/// </summary>
		/// <java-name>
		/// setBounds
		/// </java-name>
		[global::Android.Runtime.Register ("setBounds", "(Landroid/graphics/Rect;)V", "GetSetBounds_Landroid_graphics_Rect_Handler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")]
		void SetBounds (global::Android.Graphics.Rect? p0);

		/// <summary>
		/// <para>Applies a color filter to the underlying frame drawer. </para>
		/// </summary>
		/// <java-name>
		/// setColorFilter
		/// </java-name>
		[global::Android.Runtime.Register ("setColorFilter", "(Landroid/graphics/ColorFilter;)V", "GetSetColorFilter_Landroid_graphics_ColorFilter_Handler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")]
		void SetColorFilter (global::Android.Graphics.ColorFilter? p0);

		/// <summary>
		/// <para>Gets the intrinsic height. </para>
		/// </summary>
		int IntrinsicHeight {
			// The connector names a handler on IAnimationBackendInvoker in the
			// Fresco.Animated.Drawable assembly; Java calls to getIntrinsicHeight are routed
			// through it, so renaming that type, method or assembly breaks the dispatch. "()I"
			// means no arguments and an int result.
			[global::Android.Runtime.Register ("getIntrinsicHeight", "()I", "GetGetIntrinsicHeightHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")] get;
		}

		/// <summary>
		/// <para>Gets the intrinsic width. </para>
		/// </summary>
		int IntrinsicWidth {
			// Same routing as IntrinsicHeight, through GetGetIntrinsicWidthHandler; the Java
			// getter must keep the "()I" signature.
			[global::Android.Runtime.Register ("getIntrinsicWidth", "()I", "GetGetIntrinsicWidthHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")] get;
		}

		/// <summary>
		/// <para>Gets the size of the backend in bytes. </para>
		/// </summary>
		int SizeInBytes {
			// The size comes back as a Java int, so it cannot report more than int.MaxValue bytes
			// (about 2 GB). Dispatch goes through GetGetSizeInBytesHandler on the invoker.
			[global::Android.Runtime.Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler:Com.Facebook.Fresco.Animation.Backend.IAnimationBackendInvoker, Fresco.Animated.Drawable")] get;
		}
	}
}
