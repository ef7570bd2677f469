/*
 * Lets managed code call update on any Java object implementing the runner interface, and lets
 * Java reach a managed implementation's Update. Construction first checks the handle against the
 * interface class. It then keeps a global reference to the object's own runtime class, which backs
 * ThresholdClass and the update method lookup until Dispose releases it.
 */
using System;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/RepeatedPostprocessorRunner", DoNotGenerateAcw=true)]
	internal class IRepeatedPostprocessorRunnerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/request/RepeatedPostprocessorRunner");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRepeatedPostprocessorRunnerInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.request.RepeatedPostprocessorRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
			// twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRepeatedPostprocessorRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this call, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			// The delegate is built once and held in a static, so it stays referenced for Java
			// callbacks.
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of native__this.
			global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner? __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
#pragma warning restore 0169

		IntPtr id_update;
		public void Update ()
		{
			// The ID is looked up on the object's runtime class on the first call and then cached
			// for this instance.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			JNIEnv.CallVoidMethod (Handle, id_update);
		}
	}
}
