/*
 * Wraps a Java animation listener whose five callbacks (a frame, a repeat, a reset, a start and a
 * stop) a .NET class can call or override. Each callback has three cooperating parts. A cached
 * delegate and its getter let the runtime route Java calls into a managed override. A static
 * native entry turns the JNI references into managed wrappers and calls the virtual method. The
 * virtual method itself calls the Java implementation using cached method IDs. The class reference
 * and all IDs are static and filled lazily on first use, so every instance shares them.
 */
using System;
using Android.Runtime;
using Com.Facebook.Fresco.Animation.Drawable;

namespace Com.Facebook.Fresco.Animation.Drawable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/drawable/BaseAnimationListener", DoNotGenerateAcw=true)]
	public class BaseAnimationListener : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Drawable.IAnimationListener {
		/// <summary>
		/// Per-type cache of the Java class reference; 'new' hides the inherited field so lookups
		/// for this class don't share the base object's cache.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns it afterwards; the
		/// constructor ID and all five callback IDs are resolved on this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/drawable/BaseAnimationListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each callback compares this with GetType() to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseAnimationListener); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java listener that already exists; transfer decides
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected BaseAnimationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/constructor[@name='BaseAnimationListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BaseAnimationListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and a managed peer
			// is being bound to it, so building another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created through its own Java class, taken from the runtime type, so
			// Java dispatches to its overrides; only an exact BaseAnimationListener uses the
			// cached constructor ID below.
			if (GetType () != typeof (BaseAnimationListener)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolved on the first direct construction and reused by every later one.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference from StartCreateInstance goes to SetHandle with
			// TransferLocalRef, and FinishCreateInstance runs the constructor once the handle is
			// set.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java-to-managed onAnimationFrame calls; null until the getter first runs.
		/// </summary>
		static Delegate cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnAnimationFrame; the runtime calls it to get the
		/// native callback for a managed subclass that overrides onAnimationFrame.
		/// </summary>
		static Delegate GetOnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_IHandler ()
		{
			if (cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I == null)
				cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I);
			return cb_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
		}

		/// <summary>
		/// Runs when Java calls onAnimationFrame: the receiver and drawable become managed wrappers
		/// without taking ownership of their references, and frameNumber passes through as is.
		/// </summary>
		static void n_OnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable, int frameNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.BaseAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationFrame (drawable, frameNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; zero until the first OnAnimationFrame call.
		/// </summary>
		static IntPtr id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/method[@name='onAnimationFrame' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2'] and parameter[2][@type='int']]"
		[Register ("onAnimationFrame", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)V", "GetOnAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_IHandler")]
		public virtual unsafe void OnAnimationFrame (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable, int frameNumber)
		{
			// The signature (AnimatedDrawable2, int) returning void must match the Java method
			// exactly, or the lookup fails.
			if (id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I == IntPtr.Zero)
				id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I = JNIEnv.GetMethodID (class_ref, "onAnimationFrame", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)V");
			// Two slots in Java parameter order: the drawable reference, then the frame number.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (drawable);
			__args [1] = new JValue (frameNumber);

			// For a managed subclass, the ID is looked up again on ThresholdClass on each call and
			// invoked non-virtually. This reaches the Java base implementation instead of
			// dispatching back into the managed override and recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationFrame_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationFrame", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;I)V"), __args);
			// Holds the drawable wrapper until the Java call returns, because __args carries only
			// its raw reference.
			GC.KeepAlive (drawable);
		}

		/// <summary>
		/// Cached delegate for Java calls to onAnimationRepeat; null until the getter below first
		/// runs.
		/// </summary>
		static Delegate cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request; later requests return the same instance.
		/// </summary>
		static Delegate GetOnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Java-to-managed path for onAnimationRepeat: wraps the receiver and the drawable, then
		/// calls the virtual OnAnimationRepeat so that a subclass override is what runs.
		/// </summary>
		static void n_OnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.BaseAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationRepeat (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until OnAnimationRepeat first resolves the Java method.
		/// </summary>
		static IntPtr id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/method[@name='onAnimationRepeat' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationRepeat", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler")]
		public virtual unsafe void OnAnimationRepeat (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable)
		{
			// Signature with the drawable as the only parameter, resolved once on the base class.
			if (id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationRepeat", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// One stack slot holds the drawable reference for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);

			// Same rule as the other callbacks: virtual dispatch for an exact instance,
			// non-virtual on the base Java class for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationRepeat_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationRepeat", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V"), __args);
			// Keeps the drawable reachable until the call completes, since its reference sits raw
			// in __args.
			GC.KeepAlive (drawable);
		}

		/// <summary>
		/// Delegate for Java calls to onAnimationReset, created lazily and then shared by every
		/// instance.
		/// </summary>
		static Delegate cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute of OnAnimationReset rather than from any
		/// C# call.
		/// </summary>
		static Delegate GetOnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Wraps both references without taking ownership, since Java still owns them, then
		/// forwards to the virtual OnAnimationReset.
		/// </summary>
		static void n_OnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.BaseAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationReset (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onAnimationReset, cached after the first call.
		/// </summary>
		static IntPtr id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/method[@name='onAnimationReset' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationReset", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler")]
		public virtual unsafe void OnAnimationReset (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable)
		{
			// Resolved on class_ref, the base class, so the same ID serves any instance whose
			// runtime type is exactly this class.
			if (id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationReset", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// The drawable is the only argument passed to onAnimationReset.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);

			// A managed subclass reaches the Java base version non-virtually, so
			// base.OnAnimationReset from an override does not call back into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationReset_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationReset", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V"), __args);
			// Keeps the drawable wrapper alive until the Java method returns.
			GC.KeepAlive (drawable);
		}

		/// <summary>
		/// Delegate for Java calls to onAnimationStart; filled on first request.
		/// </summary>
		static Delegate cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once around the static entry below and hands back the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Entry from Java for onAnimationStart: it looks up or creates managed wrappers for the
		/// receiver and the drawable, then calls the virtual method.
		/// </summary>
		static void n_OnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.BaseAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onAnimationStart method ID.
		/// </summary>
		static IntPtr id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationStart", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler")]
		public virtual unsafe void OnAnimationStart (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable)
		{
			// One lookup per process; later calls reuse the ID.
			if (id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// Packs the drawable as the single JNI argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);

			// Exact type: plain virtual call. Subclass: non-virtual call on ThresholdClass, which
			// repeats the method lookup on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationStart_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationStart", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V"), __args);
			// Prevents the drawable wrapper from being collected while the Java call is still
			// using its reference.
			GC.KeepAlive (drawable);
		}

		/// <summary>
		/// Delegate for Java calls to onAnimationStop; null until the getter below first runs.
		/// </summary>
		static Delegate cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAnimationStop and used by the runtime when a
		/// subclass overrides onAnimationStop.
		/// </summary>
		static Delegate GetOnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler ()
		{
			if (cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == null)
				cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_);
			return cb_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		}

		/// <summary>
		/// Java-to-managed path for onAnimationStop: wraps the receiver and the drawable, then
		/// calls the virtual OnAnimationStop.
		/// </summary>
		static void n_OnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.BaseAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStop (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, zero until the first OnAnimationStop call.
		/// </summary>
		static IntPtr id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.drawable']/class[@name='BaseAnimationListener']/method[@name='onAnimationStop' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.drawable.AnimatedDrawable2']]"
		[Register ("onAnimationStop", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V", "GetOnAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_Handler")]
		public virtual unsafe void OnAnimationStop (global::Com.Facebook.Fresco.Animation.Drawable.AnimatedDrawable2 drawable)
		{
			// The drawable-only signature is looked up once on the base class.
			if (id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ == IntPtr.Zero)
				id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_ = JNIEnv.GetMethodID (class_ref, "onAnimationStop", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V");
			// A single stack slot holds the drawable reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);

			// Virtual call for an exact instance; for a managed subclass, a non-virtual call on
			// the Java base class so that an override calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationStop_Lcom_facebook_fresco_animation_drawable_AnimatedDrawable2_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationStop", "(Lcom/facebook/fresco/animation/drawable/AnimatedDrawable2;)V"), __args);
			// Keeps the drawable alive until the Java call returns, since __args holds only its
			// raw reference.
			GC.KeepAlive (drawable);
		}

	}
}
