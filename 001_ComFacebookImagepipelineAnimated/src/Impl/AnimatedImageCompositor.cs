/*
 * Wraps the Java AnimatedImageCompositor class and its nested Callback interface. The public
 * constructor builds a new Java compositor from a backend and a callback, using the subclass's own
 * Java class when the managed type is derived. RenderFrame forwards a frame number and a target
 * Bitmap to Java with the same virtual or nonvirtual dispatch used elsewhere. ICallback is the
 * route by which Java reaches back out: a managed implementation is called through the invoker's
 * handlers, while a callback implemented in Java is wrapped by ICallbackInvoker. Managed arguments
 * passed to Java are kept alive until each JNI call returns.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/impl/AnimatedImageCompositor", DoNotGenerateAcw=true)]
	public class AnimatedImageCompositor : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; it then holds the class reference and is reused by
		/// all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/impl/AnimatedImageCompositor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedImageCompositor); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected AnimatedImageCompositor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor']/constructor[@name='AnimatedImageCompositor' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.animated.base.AnimatedDrawableBackend'] and parameter[2][@type='com.facebook.imagepipeline.animated.impl.AnimatedImageCompositor.Callback']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;Lcom/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback;)V", "")]
		public unsafe AnimatedImageCompositor (global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend animatedDrawableBackend, global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer is attached to this object, as when
			// Java created it, so no second Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots follow the constructor's JNI signature: the backend first, then the
				// callback.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (animatedDrawableBackend);
				__args [1] = new JValue (callback);
				// A managed subclass has its own Java class. StartCreateInstance finds it from
				// GetType() and picks the constructor with this signature, so the resulting Java
				// object can call into the subclass's overrides.
				if (GetType () != typeof (AnimatedImageCompositor)) {
					// StartCreateInstance allocates the Java object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor. Any call back
					// into managed code during construction therefore already finds this instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;Lcom/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;Lcom/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback;)V", __args);
					return;
				}

				// Only the exact type reaches this path, so the constructor ID is resolved once
				// against class_ref and cached.
				if (id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_Lcom_facebook_imagepipeline_animated_impl_AnimatedImageCompositor_Callback_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_Lcom_facebook_imagepipeline_animated_impl_AnimatedImageCompositor_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;Lcom/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_Lcom_facebook_imagepipeline_animated_impl_AnimatedImageCompositor_Callback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_Lcom_facebook_imagepipeline_animated_impl_AnimatedImageCompositor_Callback_, __args);
			} finally {
				// Both arguments stay reachable until construction finishes or throws, whichever
				// path ran, so their Java references are not released while the constructor uses
				// them.
				GC.KeepAlive (animatedDrawableBackend);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Static and filled on the first plain construction; the subclass path returns earlier and
		/// never reads it.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_Lcom_facebook_imagepipeline_animated_impl_AnimatedImageCompositor_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor']/method[@name='renderFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']"
		[Register ("renderFrame", "(ILandroid/graphics/Bitmap;)V", "GetRenderFrame_ILandroid_graphics_Bitmap_Handler")]
		public unsafe virtual void RenderFrame (int frameNumber, global::Android.Graphics.Bitmap bitmap)
		{
			// Example: RenderFrame(2, bmp) on a plain wrapper resolves renderFrame's ID once,
			// passes 2 and bmp's Java reference, and calls the Java method virtually. A subclass
			// instead takes the nonvirtual branch, which looks the ID up again on ThresholdClass.
			if (id_renderFrame_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_renderFrame_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "renderFrame", "(ILandroid/graphics/Bitmap;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (frameNumber);
				__args [1] = new JValue (bitmap);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_renderFrame_ILandroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderFrame", "(ILandroid/graphics/Bitmap;)V"), __args);
			} finally {
				// Only bitmap needs keeping alive; frameNumber is a plain int.
				GC.KeepAlive (bitmap);
			}
		}
		static IntPtr id_renderFrame_ILandroid_graphics_Bitmap_;

		static Delegate cb_renderFrame_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on RenderFrame when a managed subclass
		/// overrides it; the delegate is built once and then shared.
		/// </summary>
		static Delegate GetRenderFrame_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_renderFrame_ILandroid_graphics_Bitmap_ == null)
				cb_renderFrame_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RenderFrame_ILandroid_graphics_Bitmap_);
			return cb_renderFrame_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The bitmap handle is still owned by the Java caller, so it is wrapped without taking
		/// that reference and handed to the virtual managed RenderFrame.
		/// </summary>
		static void n_RenderFrame_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_bitmap)
		{
			global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.RenderFrame (frameNumber, bitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor.Callback']"
		[Register ("com/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback", "", "Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor.Callback']/method[@name='getCachedBitmap' and count(parameter)=1 and parameter[1][@type='int']"
			[Register ("getCachedBitmap", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGetCachedBitmap_IHandler:Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor/ICallbackInvoker, Fresco.Animated.Base")]
			global::Com.Facebook.Common.References.CloseableReference GetCachedBitmap (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.impl']/class[@name='AnimatedImageCompositor.Callback']/method[@name='onIntermediateResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']"
			[Register ("onIntermediateResult", "(ILandroid/graphics/Bitmap;)V", "GetOnIntermediateResult_ILandroid_graphics_Bitmap_Handler:Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor/ICallbackInvoker, Fresco.Animated.Base")]
			void OnIntermediateResult (int p0, global::Android.Graphics.Bitmap p1);
		}

		/// <summary>
		/// Wraps a Java object of any class that implements Callback. ICallback's Register
		/// attribute names this class as its invoker, and that is how its handlers below are found
		/// by name.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// The interface class itself, resolved once and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/impl/AnimatedImageCompositor$Callback");

			/// <summary>
			/// The wrapped object's concrete class. Method IDs come from it, so that class's own
			/// implementations are the ones invoked.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			/// <summary>
			/// Returns the peer already registered for the handle if there is one, otherwise a new
			/// wrapper.
			/// </summary>
			public static new ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the object's actual class when it does not
				// implement Callback.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.impl.AnimatedImageCompositor.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Cleared after deletion so that a repeated Dispose does not delete the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class from GetObjectClass is a local reference valid only in this JNI frame,
				// so a global copy is kept and the local one freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			static Delegate cb_getCachedBitmap_I;
#pragma warning disable 0169
			/// <summary>
			/// Created on first request and shared by every instance; it lets Java calls to
			/// getCachedBitmap reach a managed ICallback implementation.
			/// </summary>
			static Delegate GetGetCachedBitmap_IHandler ()
			{
				if (cb_getCachedBitmap_I == null)
					cb_getCachedBitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCachedBitmap_I);
				return cb_getCachedBitmap_I;
			}

			/// <summary>
			/// this arrives as a handle still owned by Java. The returned CloseableReference goes
			/// back as a new local reference that Java owns.
			/// </summary>
			static IntPtr n_GetCachedBitmap_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCachedBitmap (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field because class_ref can differ between wrapped objects; zero until
			/// the first GetCachedBitmap call.
			/// </summary>
			IntPtr id_getCachedBitmap_I;

			public unsafe global::Com.Facebook.Common.References.CloseableReference GetCachedBitmap (int p0)
			{
				if (id_getCachedBitmap_I == IntPtr.Zero)
					id_getCachedBitmap_I = JNIEnv.GetMethodID (class_ref, "getCachedBitmap", "(I)Lcom/facebook/common/references/CloseableReference;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Always a virtual call, since an interface has no implementation of its own
					// to call nonvirtually. The new wrapper takes ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_getCachedBitmap_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_onIntermediateResult_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern: one delegate, built on the first request and then reused.
			/// </summary>
			static Delegate GetOnIntermediateResult_ILandroid_graphics_Bitmap_Handler ()
			{
				if (cb_onIntermediateResult_ILandroid_graphics_Bitmap_ == null)
					cb_onIntermediateResult_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnIntermediateResult_ILandroid_graphics_Bitmap_);
				return cb_onIntermediateResult_ILandroid_graphics_Bitmap_;
			}

			static void n_OnIntermediateResult_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Impl.AnimatedImageCompositor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The bitmap handle is borrowed from the Java caller, so the wrapper does not take
				// over its reference.
				global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnIntermediateResult (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance and resolved lazily against class_ref, like id_getCachedBitmap_I.
			/// </summary>
			IntPtr id_onIntermediateResult_ILandroid_graphics_Bitmap_;

			public unsafe void OnIntermediateResult (int p0, global::Android.Graphics.Bitmap p1)
			{
				if (id_onIntermediateResult_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
					id_onIntermediateResult_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onIntermediateResult", "(ILandroid/graphics/Bitmap;)V");
				try {
					// Two stack slots: p0 as an int and p1 as the Bitmap's Java reference, in
					// signature order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (Handle, id_onIntermediateResult_ILandroid_graphics_Bitmap_, __args);
				} finally {
				}
			}
		}
	}
}
