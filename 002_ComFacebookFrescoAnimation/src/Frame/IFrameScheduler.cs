/*
 * Binds the Java frame scheduler interface, which answers timing questions for an animation:
 * whether it is infinite, the loop duration, the frame number to render for two long inputs, and
 * target render times in milliseconds. IFrameScheduler is the .NET view of that interface. For
 * each member, its Register attributes name the handler getter on IFrameSchedulerInvoker that the
 * runtime uses when Java calls a managed implementation. The invoker goes the other way: it wraps
 * a Java object after checking its type, holds a global reference to the object's class, and for
 * each call looks up the method ID once and passes the arguments through JNI. Values cross as Java
 * int, long and boolean, so each C# type must keep the width its descriptor states.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Frame {
// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']"
[global::Android.Runtime.Register ("com/facebook/fresco/animation/frame/FrameScheduler", DoNotGenerateAcw=true)]
public interface IFrameScheduler : IJavaObject, IDisposable {
	/// <summary>
	/// Bound to the Java method isInfiniteAnimation rather than a get-prefixed name. The
	/// signature "()Z" maps the Java boolean to a C# bool. The registered name must stay
	/// isInfiniteAnimation for the binding to resolve.
	/// </summary>
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']/method[@name='isInfiniteAnimation' and count(parameter)=0]"
	[Register ("isInfiniteAnimation", "()Z", "GetIsInfiniteAnimationHandler:Com.Facebook.Fresco.Animation.Frame.IFrameSchedulerInvoker, Fresco.Animated.Drawable")]
	bool IsInfiniteAnimation {
		get;
	}

	/// <summary>
	/// Bound to getLoopDurationMs with signature "()J", so the value is a 64-bit long. Using a
	/// 32-bit int here would not match the Java return type. Like the other scheduler methods,
	/// it dispatches through IFrameSchedulerInvoker.
	/// </summary>
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']/method[@name='getLoopDurationMs' and count(parameter)=0]"
	[Register ("getLoopDurationMs", "()J", "GetGetLoopDurationMsHandler:Com.Facebook.Fresco.Animation.Frame.IFrameSchedulerInvoker, Fresco.Animated.Drawable")]
	long LoopDurationMs {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']/method[@name='getFrameNumberToRender' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
	[Register ("getFrameNumberToRender", "(JJ)I", "GetGetFrameNumberToRender_JJHandler:Com.Facebook.Fresco.Animation.Frame.IFrameSchedulerInvoker, Fresco.Animated.Drawable")]
	int GetFrameNumberToRender (long p0, long p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']/method[@name='getTargetRenderTimeForNextFrameMs' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getTargetRenderTimeForNextFrameMs", "(J)J", "GetGetTargetRenderTimeForNextFrameMs_JHandler:Com.Facebook.Fresco.Animation.Frame.IFrameSchedulerInvoker, Fresco.Animated.Drawable")]
	long GetTargetRenderTimeForNextFrameMs (long p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/interface[@name='FrameScheduler']/method[@name='getTargetRenderTimeMs' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getTargetRenderTimeMs", "(I)J", "GetGetTargetRenderTimeMs_IHandler:Com.Facebook.Fresco.Animation.Frame.IFrameSchedulerInvoker, Fresco.Animated.Drawable")]
	long GetTargetRenderTimeMs (int p0);
}

[global::Android.Runtime.Register ("com/facebook/fresco/animation/frame/FrameScheduler", DoNotGenerateAcw=true)]
internal class IFrameSchedulerInvoker : global::Java.Lang.Object, IFrameScheduler {
	/// <summary>
	/// Looked up once at type initialization and used only by Validate to test incoming handles.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/frame/FrameScheduler");

	/// <summary>
	/// Returns the wrapped object's class reference rather than java_class_ref, so the base sees
	/// the concrete Java class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (IFrameSchedulerInvoker); }
	}

	/// <summary>
	/// Global reference to the wrapped object's class. It is zero after Dispose, and all five
	/// method ID lookups use it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Maps a raw handle to its managed IFrameScheduler wrapper; transfer decides whether the
	/// handle's reference is taken over.
	/// </summary>
	public static IFrameScheduler GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IFrameScheduler> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// A failed instance-of test throws InvalidCastException naming the object's actual class.
		// Because Validate runs inside the base constructor call, no wrapper state exists yet at
		// that point.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.frame.FrameScheduler"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The delete is guarded and the field zeroed, so disposing twice frees the global
		// reference only once.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IFrameSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference valid only in this JNI frame, so a global copy
		// is kept for later method lookups and the local one released.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Shared across instances. It is created on the runtime's first request and reused for every
	/// later Java call into a managed scheduler.
	/// </summary>
	static Delegate cb_isInfiniteAnimation;
#pragma warning disable 0169
	static Delegate GetIsInfiniteAnimationHandler ()
	{
		if (cb_isInfiniteAnimation == null)
			cb_isInfiniteAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInfiniteAnimation);
		return cb_isInfiniteAnimation;
	}

	static bool n_IsInfiniteAnimation (IntPtr jnienv, IntPtr native__this)
	{
		// native__this is borrowed, so DoNotTransfer leaves its reference with the JNI frame. The
		// ! only silences the nullable warning.
		global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsInfiniteAnimation;
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first read; after that, this wrapper reuses the same ID.
	/// </summary>
	IntPtr id_isInfiniteAnimation;
	public bool IsInfiniteAnimation {
		get {
			if (id_isInfiniteAnimation == IntPtr.Zero)
				id_isInfiniteAnimation = JNIEnv.GetMethodID (class_ref, "isInfiniteAnimation", "()Z");
			// The cast reads Handle through Java.Lang.Object, so the call targets the wrapped Java
			// object.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInfiniteAnimation);
		}
	}

	static Delegate cb_getLoopDurationMs;
#pragma warning disable 0169
	static Delegate GetGetLoopDurationMsHandler ()
	{
		if (cb_getLoopDurationMs == null)
			cb_getLoopDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLoopDurationMs);
		return cb_getLoopDurationMs;
	}

	static long n_GetLoopDurationMs (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LoopDurationMs;
	}
#pragma warning restore 0169

	IntPtr id_getLoopDurationMs;
	public long LoopDurationMs {
		get {
			if (id_getLoopDurationMs == IntPtr.Zero)
				id_getLoopDurationMs = JNIEnv.GetMethodID (class_ref, "getLoopDurationMs", "()J");
			// CallLongMethod returns a 64-bit value matching the J in the descriptor, so nothing
			// is narrowed on the way back.
			return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLoopDurationMs);
		}
	}

	static Delegate cb_getFrameNumberToRender_JJ;
#pragma warning disable 0169
	static Delegate GetGetFrameNumberToRender_JJHandler ()
	{
		if (cb_getFrameNumberToRender_JJ == null)
			cb_getFrameNumberToRender_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_I) n_GetFrameNumberToRender_JJ);
		return cb_getFrameNumberToRender_JJ;
	}

	/// <summary>
	/// Both long arguments are forwarded in their original order, and the int result goes back to
	/// Java unchanged.
	/// </summary>
	static int n_GetFrameNumberToRender_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
	{
		global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetFrameNumberToRender (p0, p1);
	}
#pragma warning restore 0169

	IntPtr id_getFrameNumberToRender_JJ;
	public unsafe int GetFrameNumberToRender (long p0, long p1)
	{
		if (id_getFrameNumberToRender_JJ == IntPtr.Zero)
			id_getFrameNumberToRender_JJ = JNIEnv.GetMethodID (class_ref, "getFrameNumberToRender", "(JJ)I");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFrameNumberToRender_JJ, __args);
	}

	static Delegate cb_getTargetRenderTimeForNextFrameMs_J;
#pragma warning disable 0169
	static Delegate GetGetTargetRenderTimeForNextFrameMs_JHandler ()
	{
		if (cb_getTargetRenderTimeForNextFrameMs_J == null)
			cb_getTargetRenderTimeForNextFrameMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_GetTargetRenderTimeForNextFrameMs_J);
		return cb_getTargetRenderTimeForNextFrameMs_J;
	}

	/// <summary>
	/// One long argument in and one long out, forwarded without conversion.
	/// </summary>
	static long n_GetTargetRenderTimeForNextFrameMs_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetTargetRenderTimeForNextFrameMs (p0);
	}
#pragma warning restore 0169

	IntPtr id_getTargetRenderTimeForNextFrameMs_J;
	public unsafe long GetTargetRenderTimeForNextFrameMs (long p0)
	{
		if (id_getTargetRenderTimeForNextFrameMs_J == IntPtr.Zero)
			id_getTargetRenderTimeForNextFrameMs_J = JNIEnv.GetMethodID (class_ref, "getTargetRenderTimeForNextFrameMs", "(J)J");
		// One slot holding a long, per the descriptor (J)J.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTargetRenderTimeForNextFrameMs_J, __args);
	}

	static Delegate cb_getTargetRenderTimeMs_I;
#pragma warning disable 0169
	static Delegate GetGetTargetRenderTimeMs_IHandler ()
	{
		if (cb_getTargetRenderTimeMs_I == null)
			cb_getTargetRenderTimeMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetTargetRenderTimeMs_I);
		return cb_getTargetRenderTimeMs_I;
	}

	/// <summary>
	/// The int frame argument arrives as a Java int and the long result is returned as a Java long.
	/// </summary>
	static long n_GetTargetRenderTimeMs_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetTargetRenderTimeMs (p0);
	}
#pragma warning restore 0169

	IntPtr id_getTargetRenderTimeMs_I;
	public unsafe long GetTargetRenderTimeMs (int p0)
	{
		if (id_getTargetRenderTimeMs_I == IntPtr.Zero)
			id_getTargetRenderTimeMs_I = JNIEnv.GetMethodID (class_ref, "getTargetRenderTimeMs", "(I)J");
		// Here the argument is an int and the result a long, per (I)J. Changing p0's C# type would
		// select a different JValue overload that no longer matches the descriptor.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTargetRenderTimeMs_I, __args);
	}

}
}
