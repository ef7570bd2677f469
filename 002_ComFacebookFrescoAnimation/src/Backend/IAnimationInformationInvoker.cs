/*
 * Wraps a Java object that implements AnimationInformation so managed code can read its frame
 * count, loop count and per-frame duration through JNI. The constructor first checks the handle's
 * type through Validate. It then keeps a global reference to the object's own runtime class, and
 * the getters use that reference to look up method IDs lazily and cache them per instance. The
 * static n_ methods handle calls from Java into managed code: the Get...Handler methods create a
 * delegate once for each, and each n_ method finds the managed object for the Java handle and
 * forwards the call to its member. Dispose frees the class reference before the base release.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Backend {

	[global::Android.Runtime.Register ("com/facebook/fresco/animation/backend/AnimationInformation", DoNotGenerateAcw=true)]
	internal partial class IAnimationInformationInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation {
		/// <summary>
		/// This is resolved once, when the type is first initialized; Validate uses it to reject
		/// handles whose object is not an AnimationInformation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/backend/AnimationInformation");

		IntPtr class_ref;

		/// <summary>
		/// This returns the class of the actual object rather than the interface class, so method
		/// lookups in the getters resolve against the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimationInformationInvoker); }
		}

		public static new global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch this throws InvalidCastException naming the object's actual Java
			// class, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.backend.AnimationInformation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the global ref means a second Dispose call skips
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimationInformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// stays valid beyond this JNI frame, and the local reference is released right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate? cb_getFrameCount;
		static Delegate GetGetFrameCountHandler ()
		{
			// The delegate is created on the first request and the same instance is returned on
			// later ones.
			if (cb_getFrameCount == null)
				cb_getFrameCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameCount);
			return cb_getFrameCount;
		}

		static int n_GetFrameCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, so the wrapper
			// found here does not take ownership of it.
			Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Backend.IAnimationInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameCount;
		}
		IntPtr id_getFrameCount;
		public unsafe int FrameCount {
			get {
				// The method ID is looked up on first use and cached in this instance; a zero
				// field means it is not yet resolved.
				if (id_getFrameCount == IntPtr.Zero)
					id_getFrameCount = JNIEnv.GetMethodID (class_ref, "getFrameCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFrameCount);
			}
		}

		static Delegate? cb_getLoopCount;
		static Delegate GetGetLoopCountHandler ()
		{
			if (cb_getLoopCount == null)
				cb_getLoopCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoopCount);
			return cb_getLoopCount;
		}

		static int n_GetLoopCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Backend.IAnimationInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoopCount;
		}
		IntPtr id_getLoopCount;
		public unsafe int LoopCount {
			get {
				if (id_getLoopCount == IntPtr.Zero)
					id_getLoopCount = JNIEnv.GetMethodID (class_ref, "getLoopCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLoopCount);
			}
		}

		static Delegate? cb_getFrameDurationMs_I;
		static Delegate GetGetFrameDurationMs_IHandler ()
		{
			if (cb_getFrameDurationMs_I == null)
				cb_getFrameDurationMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetFrameDurationMs_I);
			return cb_getFrameDurationMs_I;
		}

		static int n_GetFrameDurationMs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Backend.IAnimationInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFrameDurationMs (p0);
		}
		IntPtr id_getFrameDurationMs_I;
		public unsafe int GetFrameDurationMs (int p0)
		{
			if (id_getFrameDurationMs_I == IntPtr.Zero)
				id_getFrameDurationMs_I = JNIEnv.GetMethodID (class_ref, "getFrameDurationMs", "(I)I");
			// The single int argument is packed into a stack-allocated JValue array, which is the
			// form CallIntMethod takes for arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getFrameDurationMs_I, __args);
		}

	}
}
