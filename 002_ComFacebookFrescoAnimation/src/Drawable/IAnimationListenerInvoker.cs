/*
 * Wraps a Java object that implements AnimationListener, so managed code can call it through
 * IAnimationListener. Each outgoing On method lazily looks up a per-instance method ID on
 * class_ref, the wrapped object's actual class, and calls it with CallVoidMethod. For calls coming
 * in from Java, each Get…Handler lazily builds and caches a delegate around a static n_ method.
 * That method turns the raw handles into managed objects without taking ownership and forwards to
 * the managed interface method. The constructor validates the handle and takes a global reference
 * to its class, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Drawable {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/interface[@name='AnimationListener']"
	[Register ("com/facebook/fresco/animation/drawable/AnimationListener", DoNotGenerateAcw=true)]
	internal class IAnimationListenerInvoker : Java.Lang.Object, IAnimationListener {
		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate to test handles
		/// against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/drawable/AnimationListener");

		/// <summary>
		/// A global reference to the wrapped object's runtime class, owned by this instance. It
		/// stays non-zero until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the instance's concrete class rather than the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimationListenerInvoker); }
		}

		/// <summary>
		/// Resolves a handle to a managed IAnimationListener. Handing over the transfer value
		/// decides who owns the reference.
		/// </summary>
		public static IAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAnimationListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any base initialization. The message names the handle's real
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.drawable.AnimationListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base disposal. Zeroing it afterwards means
		/// a second Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate by the time this body runs.
		/// </summary>
		public IAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference is taken so class_ref stays valid across later calls on other
			// frames.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, so it is freed
			// here rather than left to build up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it reachable for as long as the type is
		/// loaded, so the same delegate is handed out on every request.
		/// </summary>
		static Delegate cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and returned from the cache afterwards. It
		/// wraps the static n_ method, not an instance method.
		/// </summary>
		static Delegate GetOnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_IHandler ()
		{
			if (cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I == null)
				cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I);
			return cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
		}

		/// <summary>
		/// Entry point for calls from Java. The handles are converted with DoNotTransfer because
		/// the calling frame still owns them, and the call is then forwarded to whatever managed
		/// object stands for native__this.
		/// </summary>
		static void n_OnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than static, because it is looked up against this instance's
		/// own class_ref.
		/// </summary>
		IntPtr id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
		/// <summary>
		/// Outgoing direction: calls onAnimationFrame on the wrapped Java object with the
		/// drawable's handle and p1 passed as a Java int.
		/// </summary>
		public unsafe void OnAnimationFrame (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0, int p1)
		{
			if (id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I == IntPtr.Zero)
				id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I = JNIEnv.GetMethodID (class_ref, "onAnimationFrame", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)V");
			// Slot order must follow the signature: the object first, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I, __args);
		}

		/// <summary>
		/// Same caching as the frame delegate, but for the one-argument repeat callback.
		/// </summary>
		static Delegate cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		static Delegate GetOnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Converts both handles without taking ownership, then forwards the drawable to the
		/// managed listener's OnAnimationRepeat.
		/// </summary>
		static void n_OnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationRepeat (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and filled on the first OnAnimationRepeat call.
		/// </summary>
		IntPtr id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		public unsafe void OnAnimationRepeat (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			if (id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationRepeat", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// One slot, holding the drawable's handle, for the single-parameter signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
		}

		/// <summary>
		/// The delegate cache for the reset callback. It has the same shape as repeat, so the same
		/// marshal delegate type is used.
		/// </summary>
		static Delegate cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		static Delegate GetOnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Incoming reset call: the raw handles become managed objects, and the drawable goes to
		/// OnAnimationReset.
		/// </summary>
		static void n_OnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationReset (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first outgoing reset call on this instance.
		/// </summary>
		IntPtr id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		public unsafe void OnAnimationReset (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			if (id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationReset", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes the Java method on the wrapped object's handle, using the ID resolved
			// against its own class.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
		}

		/// <summary>
		/// The delegate cache for the start callback, built on first request like the others.
		/// </summary>
		static Delegate cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		static Delegate GetOnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Incoming start call, converted and forwarded the same way as repeat and reset.
		/// </summary>
		static void n_OnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onAnimationStart, looked up lazily.
		/// </summary>
		IntPtr id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		public unsafe void OnAnimationStart (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			if (id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// A single JValue for the drawable, matching the one-parameter signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
		}

		/// <summary>
		/// The delegate cache for the stop callback, the last of the five.
		/// </summary>
		static Delegate cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		static Delegate GetOnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Incoming stop call: the handles are converted without taking ownership, and the drawable
		/// is passed to OnAnimationStop.
		/// </summary>
		static void n_OnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStop (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onAnimationStop, resolved on the first call.
		/// </summary>
		IntPtr id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		public unsafe void OnAnimationStop (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 p0)
		{
			if (id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationStop", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatches on the wrapped object's handle, which stays valid as long as this wrapper
			// is not disposed.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
		}

	}

}
