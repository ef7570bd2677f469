/*
 * Exposes a Java draw listener to .NET as a managed class whose instances wrap a Java object
 * through its JNI handle. Calling OnDraw from .NET packs its twelve arguments and invokes the Java
 * onDraw. Java calls into a managed subclass arrive through the registered handler, which turns
 * the Java references into managed wrappers and calls the virtual OnDraw. The class reference and
 * method IDs are looked up once and cached in static fields shared by all instances. For
 * subclasses, the Java base implementation is called non-virtually, so an override that calls base
 * does not loop back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Drawable
{
	/// <summary>
	/// A callback that can listen on events happening on the AnimatedDrawable2.
	/// </summary>
	/// <java-name>com/facebook/fresco/animation/drawable/AnimatedDrawable2DebugDrawListener</java-name>
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/drawable/AnimatedDrawable2DebugDrawListener", DoNotGenerateAcw=true)]
	public class AnimatedDrawable2DebugDrawListener : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2.IDrawListener {
		/// <summary>
		/// Cached JNI class reference, filled by FindClass the first time class_ref is read; 'new'
		/// hides the inherited field so this type keeps its own cache.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class by its JNI name and reuses java_class_handle after the first
		/// lookup; the constructor ID and the onDraw ID are both looked up on this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/drawable/AnimatedDrawable2DebugDrawListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this managed type stands for; OnDraw uses it as the target of
		/// non-virtual calls made from subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// OnDraw compares this with GetType(): a match means there is no managed subclass, so a
		/// plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedDrawable2DebugDrawListener); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the given reference.
		/// </summary>
		protected AnimatedDrawable2DebugDrawListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='AnimatedDrawable2DebugDrawListener']/constructor[@name='AnimatedDrawable2DebugDrawListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AnimatedDrawable2DebugDrawListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created as its own Java class, found from the runtime type, so
			// that Java dispatches to its overrides rather than to a plain instance of this class.
			if (GetType () != typeof (AnimatedDrawable2DebugDrawListener)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Constructor ID, resolved once and reused by later direct constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference that SetHandle takes over;
			// FinishCreateInstance then runs the constructor on the object behind that handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for the Java-to-managed onDraw path, built once by the getter below and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnDraw; the runtime asks it for the native callback
		/// when a managed subclass overrides onDraw.
		/// </summary>
		static Delegate GetOnDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJHandler ()
		{
			if (cb_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ == null)
				cb_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZZJJJJJJJ_V) n_OnDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ);
			return cb_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ;
		}

		/// <summary>
		/// Entry point from Java: wraps the receiver, the drawable and the scheduler without taking
		/// ownership of their references, then passes all twelve values unchanged to the virtual
		/// OnDraw.
		/// </summary>
		static void n_OnDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_animatedDrawable, IntPtr native_frameScheduler, int frameNumberToDraw, bool frameDrawn, bool isAnimationRunning, long animationStartTimeMs, long animationTimeMs, long lastFrameAnimationTimeMs, long actualRenderTimeStartMs, long actualRenderTimeEndMs, long startRenderTimeForNextFrameMs, long scheduledRenderTimeForNextFrameMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2DebugDrawListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var animatedDrawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_animatedDrawable, JniHandleOwnership.DoNotTransfer);
			var frameScheduler = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (native_frameScheduler, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (animatedDrawable, frameScheduler, frameNumberToDraw, frameDrawn, isAnimationRunning, animationStartTimeMs, animationTimeMs, lastFrameAnimationTimeMs, actualRenderTimeStartMs, actualRenderTimeEndMs, startRenderTimeForNextFrameMs, scheduledRenderTimeForNextFrameMs);
		}
#pragma warning restore 0169

		static IntPtr id_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='AnimatedDrawable2DebugDrawListener']/method[@name='onDraw' and count(parameter)=12 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2'] and parameter[2][@type='com.facebook.fresco.animation.frame.FrameScheduler'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='long'] and parameter[9][@type='long'] and parameter[10][@type='long'] and parameter[11][@type='long'] and parameter[12][@type='long']]"
		[Register ("onDraw", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;Lcom/facebook/fresco/animation/frame/FrameScheduler;IZZJJJJJJJ)V", "GetOnDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJHandler")]
		public virtual unsafe void OnDraw (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 animatedDrawable, global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler frameScheduler, int frameNumberToDraw, bool frameDrawn, bool isAnimationRunning, long animationStartTimeMs, long animationTimeMs, long lastFrameAnimationTimeMs, long actualRenderTimeStartMs, long actualRenderTimeEndMs, long startRenderTimeForNextFrameMs, long scheduledRenderTimeForNextFrameMs)
		{
			// Looked up on the base Java class only once; the signature must list the twelve
			// parameters in order: two objects, an int, two booleans and seven longs.
			if (id_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ == IntPtr.Zero)
				id_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;Lcom/facebook/fresco/animation/frame/FrameScheduler;IZZJJJJJJJ)V");
			// Twelve stack slots in Java parameter order; the array lives only as long as this
			// call.
			JValue* __args = stackalloc JValue [12];
			__args [0] = new JValue (animatedDrawable);
			__args [1] = new JValue (frameScheduler);
			__args [2] = new JValue (frameNumberToDraw);
			__args [3] = new JValue (frameDrawn);
			__args [4] = new JValue (isAnimationRunning);
			__args [5] = new JValue (animationStartTimeMs);
			__args [6] = new JValue (animationTimeMs);
			__args [7] = new JValue (lastFrameAnimationTimeMs);
			__args [8] = new JValue (actualRenderTimeStartMs);
			__args [9] = new JValue (actualRenderTimeEndMs);
			__args [10] = new JValue (startRenderTimeForNextFrameMs);
			__args [11] = new JValue (scheduledRenderTimeForNextFrameMs);

			// Exact type: normal virtual dispatch. Managed subclass: call the Java base
			// implementation non-virtually, because a virtual call would reach the subclass's Java
			// override and come straight back into this managed method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDraw_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Lcom_facebook_fresco_animation_frame_FrameScheduler_IZZJJJJJJJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDraw", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;Lcom/facebook/fresco/animation/frame/FrameScheduler;IZZJJJJJJJ)V"), __args);
			// Keeps both wrappers alive until the Java call returns, so the raw references held in
			// __args stay valid.
			GC.KeepAlive (animatedDrawable);
			GC.KeepAlive (frameScheduler);
		}

	}
}
