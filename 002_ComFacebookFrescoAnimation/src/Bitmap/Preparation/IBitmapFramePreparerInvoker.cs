/*
 * Bridges the frame preparer interface between managed code and Java in both directions, in the
 * same way as the strategy invoker. The difference is that PrepareFrame takes a frame cache, a
 * backend and an int and returns a Java boolean. The outgoing call passes that boolean back to the
 * caller, and the incoming callback returns the managed result to Java.
 */
using System;
using Android.Runtime;
using Com.Facebook.Fresco.Animation.Backend;
using Java.Interop;
using Java.Lang;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']"
[global::Android.Runtime.Register("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer", DoNotGenerateAcw = true)]
internal class IBitmapFramePreparerInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer
{
	/// <summary>
	/// Global reference to the object's runtime class; it is held from construction until Dispose.
	/// </summary>
	private IntPtr class_ref;
	protected override IntPtr ThresholdClass => class_ref;

	protected override global::System.Type ThresholdType => typeof (IBitmapFramePreparerInvoker);
	public static new global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer> (handle, transfer);
	}

	/// <summary>
	/// A failed instance check throws before the base constructor stores the handle, so no wrapper
	/// is left half built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.facebook.fresco.animation.bitmap.preparation.BitmapFramePreparer"}'.");
		return handle;
	}

	/// <summary>
	/// Clearing the field guards against deleting the global reference twice on repeated disposal.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBitmapFramePreparerInvoker (IntPtr handle, JniHandleOwnership transfer)
		: base (Validate (handle), transfer)
	{
		// The local class reference is freed right after promotion, so constructing many invokers
		// does not fill the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// One static delegate shared by all instances and kept alive for native callers.
	/// </summary>
	static Delegate? cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
#pragma warning disable 0169
	/// <summary>
	/// Creates the wrapper around n_PrepareFrame only when the field is still null, then returns
	/// the cached one.
	/// </summary>
	static Delegate GetPrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler ()
	{
		if (cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == null)
			cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_PrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I);
		return cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
	}

	/// <summary>
	/// Java-to-managed entry for prepareFrame: native_p0 and native_p1 are the cache and backend
	/// references, and p2 arrives as a plain int.
	/// </summary>
	static bool n_PrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
	{
		// None of these lookups takes ownership of the JNI references, which stay with the Java
		// caller.
		global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		// The managed boolean goes straight back to Java as the method's result.
		bool __ret = __this.PrepareFrame (p0, p1, p2);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cached per instance on the first PrepareFrame call; zero until then.
	/// </summary>
	IntPtr id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/interface[@name='BitmapFramePreparer']/method[@name='prepareFrame' and count(parameter)=3 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[3][@type='int']]"
	public unsafe bool PrepareFrame (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache? p0, global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend? p1, int p2)
	{
		// The trailing Z in the signature marks a boolean return, which is why CallBooleanMethod
		// is used below.
		if (id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == IntPtr.Zero)
			id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNIEnv.GetMethodID (class_ref, "prepareFrame", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)Z");
		// Three stack slots hold the cache, the backend and the int, in Java parameter order.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// The boolean the Java implementation returns is handed back unchanged.
		bool __rm = JNIEnv.CallBooleanMethod (Handle, id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I, __args);
		return __rm;
	}

	/// <summary>
	/// The interface class Validate tests each incoming handle against; it is found once per type.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/preparation/BitmapFramePreparer");
}
