/*
 * Exposes a Java frame-scheduler class to .NET through JNI. Each member looks up and caches a JNI
 * method ID, packs its arguments and calls the Java object behind Handle, so an instance must be
 * built through a constructor before any member is used. Calls also run the other way: the
 * Get…Handler methods give the runtime cached delegates, and their n_ methods find the managed
 * peer and call its virtual member, so a managed subclass can override the Java behaviour. The
 * static ID and delegate fields are shared by all instances and filled on first use.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Frame {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/frame/DropFramesFrameScheduler", DoNotGenerateAcw=true)]
	public class DropFramesFrameScheduler : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Frame.IFrameScheduler {
		/// <summary>
		/// Cached JNI reference to the Java class, filled by JNIEnv.FindClass through the ref
		/// argument when class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/facebook/fresco/animation/frame/DropFramesFrameScheduler", ref java_class_handle); }
		}

		/// <summary>
		/// Class used for the non-virtual calls below when the managed object is a subclass, so
		/// those calls reach this Java class's own implementation.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(): equal means the object is exactly this class
		/// and an ordinary virtual call is safe.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DropFramesFrameScheduler); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		protected DropFramesFrameScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/constructor[@name='DropFramesFrameScheduler' and count(parameter)=1 and parameter[1][@type='com.facebook.fresco.animation.backend.AnimationInformation']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/fresco/animation/backend/AnimationInformation;)V", "")]
		public unsafe DropFramesFrameScheduler (global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation animationInformation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already attached to a Java instance, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __id = "(Lcom/facebook/fresco/animation/backend/AnimationInformation;)V";
			try {
				// The single argument lives on the stack and is valid only for the JNI calls
				// inside this try block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (animationInformation);
				// For a managed subclass the Java object is created from the subclass type plus
				// the constructor signature, so it matches the subclass rather than this class.
				if (GetType () != typeof (DropFramesFrameScheduler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				} else {
					// The exact class uses the constructor ID on class_ref, looked up once and
					// then reused.
					if (id_ctor_Lcom_facebook_fresco_animation_backend_AnimationInformation_ == IntPtr.Zero)
						id_ctor_Lcom_facebook_fresco_animation_backend_AnimationInformation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/fresco/animation/backend/AnimationInformation;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_fresco_animation_backend_AnimationInformation_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs after SetHandle because it reads Handle, which must already hold the
					// new reference.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_fresco_animation_backend_AnimationInformation_, __args);
				}
			} finally {
				// Keeps the argument's wrapper reachable until the JNI calls have used its
				// reference, even if construction throws.
				global::System.GC.KeepAlive (animationInformation);
			}
		}

		/// <summary>
		/// Constructor method ID shared by all instances; zero until the first direct construction
		/// of this exact class.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_fresco_animation_backend_AnimationInformation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/method[@name='isInfiniteAnimation' and count(parameter)=0]"
		public virtual bool IsInfiniteAnimation {
			// Register names the Java getter, its JNI signature ()Z (no arguments, boolean result)
			// and the handler that supplies the callback delegate.
			[Register ("isInfiniteAnimation", "()Z", "GetIsInfiniteAnimationHandler")]
			get {
				if (id_isInfiniteAnimation == IntPtr.Zero)
					id_isInfiniteAnimation = JNIEnv.GetMethodID (class_ref, "isInfiniteAnimation", "()Z");
				// A subclass calls the Java implementation non-virtually; a virtual call would be
				// routed back to the managed override, which could call this getter again without
				// end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInfiniteAnimation);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInfiniteAnimation", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate once and caches it in cb_isInfiniteAnimation for
		/// later requests.
		/// </summary>
		static Delegate GetIsInfiniteAnimationHandler ()
		{
			if (cb_isInfiniteAnimation == null)
				cb_isInfiniteAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInfiniteAnimation);
			return cb_isInfiniteAnimation;
		}

		/// <summary>
		/// Entry point for calls from Java: the peer is found without taking ownership of
		/// native__this, then the virtual property runs so any managed override applies.
		/// </summary>
		static bool n_IsInfiniteAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInfiniteAnimation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegates and method IDs start null or zero and are filled on first use, then
		/// shared by all instances.
		/// </summary>
		static Delegate cb_isInfiniteAnimation;
		static IntPtr id_isInfiniteAnimation;
		static IntPtr id_getLoopDurationMs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/method[@name='getLoopDurationMs' and count(parameter)=0]"
		public virtual long LoopDurationMs {
			// Signature ()J: no arguments, long result.
			[Register ("getLoopDurationMs", "()J", "GetGetLoopDurationMsHandler")]
			get {
				if (id_getLoopDurationMs == IntPtr.Zero)
					id_getLoopDurationMs = JNIEnv.GetMethodID (class_ref, "getLoopDurationMs", "()J");
				// Same dispatch as IsInfiniteAnimation: virtual call for this exact class,
				// non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLoopDurationMs);
				else
					return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoopDurationMs", "()J"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate wrapping n_GetLoopDurationMs so it is created only once.
		/// </summary>
		static Delegate GetGetLoopDurationMsHandler ()
		{
			if (cb_getLoopDurationMs == null)
				cb_getLoopDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLoopDurationMs);
			return cb_getLoopDurationMs;
		}

		/// <summary>
		/// Java-side callback that forwards to the managed LoopDurationMs, which may be overridden.
		/// </summary>
		static long n_GetLoopDurationMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoopDurationMs;
		}
#pragma warning restore 0169

		static Delegate cb_getLoopDurationMs;

		static IntPtr id_getFrameNumberToRender_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/method[@name='getFrameNumberToRender' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getFrameNumberToRender", "(JJ)I", "GetGetFrameNumberToRender_JJHandler")]
		public virtual unsafe int GetFrameNumberToRender (long animationTimeMs, long lastFrameTimeMs)
		{
			if (id_getFrameNumberToRender_JJ == IntPtr.Zero)
				id_getFrameNumberToRender_JJ = JNIEnv.GetMethodID (class_ref, "getFrameNumberToRender", "(JJ)I");
			// Argument order must match (JJ)I: index 0 is animationTimeMs, index 1 is
			// lastFrameTimeMs; swapping them would pass the times the wrong way round.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (animationTimeMs);
			__args [1] = new JValue (lastFrameTimeMs);
			// The int from Java is returned as is, including a value equal to
			// InterfaceConsts.FrameNumberDone (-1).
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFrameNumberToRender_JJ, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameNumberToRender", "(JJ)I"), __args);
		}

#pragma warning disable 0169
		static Delegate GetGetFrameNumberToRender_JJHandler ()
		{
			if (cb_getFrameNumberToRender_JJ == null)
				cb_getFrameNumberToRender_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_I) n_GetFrameNumberToRender_JJ);
			return cb_getFrameNumberToRender_JJ;
		}

		/// <summary>
		/// Receives both longs from Java and passes them in the same order to the managed virtual
		/// method.
		/// </summary>
		static int n_GetFrameNumberToRender_JJ (IntPtr jnienv, IntPtr native__this, long animationTimeMs, long lastFrameTimeMs)
		{
			global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFrameNumberToRender (animationTimeMs, lastFrameTimeMs);
		}
#pragma warning restore 0169

		static Delegate cb_getFrameNumberToRender_JJ;
		static IntPtr id_getTargetRenderTimeForNextFrameMs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/method[@name='getTargetRenderTimeForNextFrameMs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getTargetRenderTimeForNextFrameMs", "(J)J", "GetGetTargetRenderTimeForNextFrameMs_JHandler")]
		public virtual unsafe long GetTargetRenderTimeForNextFrameMs (long animationTimeMs)
		{
			// Signature (J)J: one long argument, long result.
			if (id_getTargetRenderTimeForNextFrameMs_J == IntPtr.Zero)
				id_getTargetRenderTimeForNextFrameMs_J = JNIEnv.GetMethodID (class_ref, "getTargetRenderTimeForNextFrameMs", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animationTimeMs);
			// The long result is not checked here; comparing it with NoNextTargetRenderTime widens
			// the int -1 to -1L, so the test still works.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTargetRenderTimeForNextFrameMs_J, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetRenderTimeForNextFrameMs", "(J)J"), __args);
		}

#pragma warning disable 0169
		static Delegate GetGetTargetRenderTimeForNextFrameMs_JHandler ()
		{
			if (cb_getTargetRenderTimeForNextFrameMs_J == null)
				cb_getTargetRenderTimeForNextFrameMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_GetTargetRenderTimeForNextFrameMs_J);
			return cb_getTargetRenderTimeForNextFrameMs_J;
		}

		/// <summary>
		/// Forwards a Java call to the managed virtual method on the peer found from native__this.
		/// </summary>
		static long n_GetTargetRenderTimeForNextFrameMs_J (IntPtr jnienv, IntPtr native__this, long animationTimeMs)
		{
			global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTargetRenderTimeForNextFrameMs (animationTimeMs);
		}
#pragma warning restore 0169

		static Delegate cb_getTargetRenderTimeForNextFrameMs_J;
		static IntPtr id_getTargetRenderTimeMs_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler']/method[@name='getTargetRenderTimeMs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTargetRenderTimeMs", "(I)J", "GetGetTargetRenderTimeMs_IHandler")]
		public virtual unsafe long GetTargetRenderTimeMs (int frameNumber)
		{
			// Signature (I)J: int frame number in, long time out.
			if (id_getTargetRenderTimeMs_I == IntPtr.Zero)
				id_getTargetRenderTimeMs_I = JNIEnv.GetMethodID (class_ref, "getTargetRenderTimeMs", "(I)J");
			JValue* __args = stackalloc JValue [1];
			// frameNumber goes into JNI as an int; no range check happens on this side.
			__args [0] = new JValue (frameNumber);
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTargetRenderTimeMs_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetRenderTimeMs", "(I)J"), __args);
		}

#pragma warning disable 0169
		static Delegate GetGetTargetRenderTimeMs_IHandler ()
		{
			if (cb_getTargetRenderTimeMs_I == null)
				cb_getTargetRenderTimeMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetTargetRenderTimeMs_I);
			return cb_getTargetRenderTimeMs_I;
		}

		/// <summary>
		/// Callback from Java that looks up the peer and calls the managed GetTargetRenderTimeMs.
		/// </summary>
		static long n_GetTargetRenderTimeMs_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Frame.DropFramesFrameScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTargetRenderTimeMs (frameNumber);
		}
#pragma warning restore 0169

		static Delegate cb_getTargetRenderTimeMs_I;

		/// <summary>
		/// Both constants equal -1, so the value alone doesn't say which one it is; compare it with
		/// the result of the method it belongs to (frame number or next render time).
		/// </summary>
		public static class InterfaceConsts {

			// The following are fields from: com.facebook.fresco.animation.frame.FrameScheduler

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler.InterfaceConsts']/field[@name='FRAME_NUMBER_DONE']"
			[Register ("FRAME_NUMBER_DONE")]
			public const int FrameNumberDone = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.fresco.animation.frame']/class[@name='DropFramesFrameScheduler.InterfaceConsts']/field[@name='NO_NEXT_TARGET_RENDER_TIME']"
			[Register ("NO_NEXT_TARGET_RENDER_TIME")]
			public const int NoNextTargetRenderTime = (int) -1;
		}
	}
}
