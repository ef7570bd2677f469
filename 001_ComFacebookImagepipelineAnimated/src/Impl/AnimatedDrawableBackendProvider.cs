/*
 * Lets managed code call the get method of a Java object that implements the
 * AnimatedDrawableBackendProvider interface, through JNI. The constructor first checks the handle
 * against the interface. It then keeps a global reference to the object's actual runtime class.
 * Get looks up its method ID on that class once, packs both arguments on the stack and turns the
 * returned local reference into a managed IAnimatedDrawableBackend. The static handler and n_
 * method carry calls the other way, from Java into a managed implementation, and Dispose releases
 * the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Impl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedDrawableBackendProvider']"
	[Register ("com/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider", DoNotGenerateAcw=true)]
	internal class IAnimatedDrawableBackendProviderInvoker : global::Java.Lang.Object, IAnimatedDrawableBackendProvider {

		/// <summary>
		/// Resolved once, when the type is first used. Only Validate reads it, to test incoming
		/// handles against the interface itself rather than the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/impl/AnimatedDrawableBackendProvider");

		/// <summary>
		/// The concrete Java class of the wrapped object, set in the constructor and released in
		/// Dispose. Method IDs are looked up on it, so the wrapped object's own implementation of
		/// get is the one called.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimatedDrawableBackendProviderInvoker); }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle if there is one, otherwise a
		/// new wrapper; transfer says whether that wrapper takes over the caller's reference.
		/// </summary>
		public static new IAnimatedDrawableBackendProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface fails here with
			// InvalidCastException naming its real class, before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.impl.AnimatedDrawableBackendProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips DeleteGlobalRef instead of
			// deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimatedDrawableBackendProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_Handler ()
		{
			// The delegate is built on first request and reused after that. Nothing in this class
			// calls this method directly, which is why the unused-member warning is silenced
			// around it.
			if (cb_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_ == null)
				cb_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_);
			return cb_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both argument handles stay owned by the Java caller
		/// (DoNotTransfer), and the result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProvider __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.IAnimatedDrawableBackendProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because it is resolved against this object's own
		/// class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_;

		public unsafe global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend Get (global::Com.Facebook.Imagepipeline.Animated.Base.AnimatedImageResult p0, global::Android.Graphics.Rect p1)
		{
			if (id_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/imagepipeline/animated/base/AnimatedImageResult;Landroid/graphics/Rect;)Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;");
			try {
				// Two stack slots in the order of the JNI signature, p0 then p1; they need no heap
				// allocation and vanish when the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, which then owns it and frees it later.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_facebook_imagepipeline_animated_base_AnimatedImageResult_Landroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
