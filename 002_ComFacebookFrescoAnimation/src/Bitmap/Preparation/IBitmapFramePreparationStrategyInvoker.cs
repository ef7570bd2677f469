/*
 * Lets managed code call a Java object that implements the frame preparation strategy interface,
 * and lets Java call a managed implementation of it. The constructor checks the handle against the
 * interface class and keeps a global reference to the object's runtime class. PrepareFrames uses
 * that reference to find and cache the Java method ID, then forwards its four arguments over JNI.
 * In the other direction, a cached delegate wraps a static callback that turns incoming JNI
 * handles into managed objects and calls PrepareFrames on the managed target.
 */
using System;
using Android.Runtime;
using Com.Facebook.Fresco.Animation.Backend;
using Java.Interop;
using Java.Lang;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']"
[global::Android.Runtime.Register("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparationStrategy", DoNotGenerateAcw = true)]
internal class IBitmapFramePreparationStrategyInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy
{
	/// <summary>
	/// Global reference to the wrapped object's runtime class; it is created in the constructor,
	/// released in Dispose and zero afterward.
	/// </summary>
	private IntPtr class_ref;
	protected override IntPtr ThresholdClass => class_ref;

	protected override global::System.Type ThresholdType => typeof (IBitmapFramePreparationStrategyInvoker);
	/// <summary>
	/// Hides the base GetObject so a raw handle comes back typed as the strategy interface;
	/// transfer decides whether the given JNI reference is taken over or left with the caller.
	/// </summary>
	public static new global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base-constructor call, so a handle whose object does not implement the Java
	/// interface is rejected with InvalidCastException before any invoker state exists; the message
	/// names the object's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.facebook.fresco.animation.bitmap.preparation.BitmapFramePreparationStrategy"}'.");
		return handle;
	}

	/// <summary>
	/// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef instead of
	/// freeing the same reference twice; the base class then handles the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBitmapFramePreparationStrategyInvoker (IntPtr handle, JniHandleOwnership transfer)
		: base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference that is valid only within the current JNI frame,
		// so it is promoted to a global one for the invoker's lifetime and the local one is freed
		// at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static, so one delegate serves every instance and stays reachable for as long as native code
	/// may call it.
	/// </summary>
	static Delegate? cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
#pragma warning disable 0169
	/// <summary>
	/// The delegate is built on the first request and reused on every later one.
	/// </summary>
	static Delegate GetPrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler ()
	{
		if (cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == null)
			cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_PrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I);
		return cb_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
	}

	/// <summary>
	/// Runs when Java invokes prepareFrames on a managed implementation. native__this is the
	/// target, native_p0 to native_p2 are references to the preparer, frame cache and backend, and
	/// p3 passes through as a plain int.
	/// </summary>
	static void n_PrepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
	{
		// DoNotTransfer leaves each incoming reference owned by the JNI caller, so the wrappers
		// made here never delete them.
		global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		__this.PrepareFrames (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the method ID, looked up against this object's own class; zero means
	/// not yet resolved.
	/// </summary>
	IntPtr id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparationStrategy']/method[@name='prepareFrames' and count(parameter)=4 and parameter[1][@type='com.facebook.fresco.animation.bitmap.preparation.BitmapFramePreparer'] and parameter[2][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[3][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[4][@type='int']]"
	public unsafe void PrepareFrames (global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer? p0, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache? p1, global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend? p2, int p3)
	{
		// The signature must match the Java method exactly: three objects of the listed classes,
		// then an int, returning void. Otherwise GetMethodID fails.
		if (id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == IntPtr.Zero)
			id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNIEnv.GetMethodID (class_ref, "prepareFrames", "(Lcom/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer;Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)V");
		// A four-slot stack buffer holds the arguments in Java parameter order, so no heap
		// allocation is made per call.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		JNIEnv.CallVoidMethod (Handle, id_prepareFrames_Lcom_facebook_fresco_animation_bitmap_preparation_BitmapFramePreparer_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I, __args);
	}

	/// <summary>
	/// Resolved once when the type is first used and kept only for Validate's check; unlike
	/// class_ref, it names the interface itself.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparationStrategy");
}
