/*
 * Wraps a Java DefaultBitmapFramePreparer object in a managed class, so .NET code can create one
 * and ask it to prepare a frame, and Java can call back into a managed override of PrepareFrame.
 * The Java class reference, the constructor ID and the method ID are looked up through JNI on
 * first use and cached in static fields. A constructor either keeps an existing Java handle or
 * builds a new Java object, and later calls go through that Handle. PrepareFrame carries the call
 * from managed code to Java, and n_PrepareFrame carries the same call from Java back to managed
 * code.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap.Preparation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='DefaultBitmapFramePreparer']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/preparation/DefaultBitmapFramePreparer", DoNotGenerateAcw=true)]
	public class DefaultBitmapFramePreparer : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.IBitmapFramePreparer {

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass through the ref argument on the
		/// first read of class_ref and reused afterwards. The new modifier hides the base member of
		/// the same name, so this wrapper keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/preparation/DefaultBitmapFramePreparer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets PrepareFrame tell whether the instance is exactly
		/// this wrapper type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultBitmapFramePreparer); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// argument tells whether this wrapper takes over the passed reference.
		/// </summary>
		protected DefaultBitmapFramePreparer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the four-argument Java constructor, filled on the first construction of
		/// the exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_fresco_animation_bitmap_BitmapFrameRenderer_Landroid_graphics_Bitmap_Config_Ljava_util_concurrent_ExecutorService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='DefaultBitmapFramePreparer']/constructor[@name='DefaultBitmapFramePreparer' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory'] and parameter[2][@type='com.facebook.fresco.animation.bitmap.BitmapFrameRenderer'] and parameter[3][@type='android.graphics.Bitmap.Config'] and parameter[4][@type='java.util.concurrent.ExecutorService']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/fresco/animation/bitmap/BitmapFrameRenderer;Landroid/graphics/Bitmap$Config;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe DefaultBitmapFramePreparer (global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer bitmapFrameRenderer, global::Android.Graphics.Bitmap.Config? bitmapConfig, global::Java.Util.Concurrent.IExecutorService executorService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/fresco/animation/bitmap/BitmapFrameRenderer;Landroid/graphics/Bitmap$Config;Ljava/util/concurrent/ExecutorService;)V";
			try {
				// The JNI argument array lives on the stack only for this call. Its order must
				// match the four parameter types in the __id signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (platformBitmapFactory);
				__args [1] = new JValue (bitmapFrameRenderer);
				__args [2] = new JValue (bitmapConfig);
				__args [3] = new JValue (executorService);
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() and the signature string rather than from the cached base
				// constructor ID.
				if (GetType () != typeof (DefaultBitmapFramePreparer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are separate steps, so SetHandle binds
					// this wrapper to the Java object before the Java constructor runs with the
					// same arguments.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_fresco_animation_bitmap_BitmapFrameRenderer_Landroid_graphics_Bitmap_Config_Ljava_util_concurrent_ExecutorService_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_fresco_animation_bitmap_BitmapFrameRenderer_Landroid_graphics_Bitmap_Config_Ljava_util_concurrent_ExecutorService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/fresco/animation/bitmap/BitmapFrameRenderer;Landroid/graphics/Bitmap$Config;Ljava/util/concurrent/ExecutorService;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_fresco_animation_bitmap_BitmapFrameRenderer_Landroid_graphics_Bitmap_Config_Ljava_util_concurrent_ExecutorService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_fresco_animation_bitmap_BitmapFrameRenderer_Landroid_graphics_Bitmap_Config_Ljava_util_concurrent_ExecutorService_, __args);
			} finally {
			// Keeps the managed argument wrappers reachable until the JNI calls above have used
			// their handles, including when an exception is thrown.
			GC.KeepAlive (platformBitmapFactory);
			GC.KeepAlive (bitmapFrameRenderer);
			GC.KeepAlive (bitmapConfig);
			GC.KeepAlive (executorService);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed prepareFrame callback. Holding it in a static
		/// field keeps one instance alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on PrepareFrame rather than by a direct
		/// call. The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetPrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler ()
		{
			if (cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == null)
				cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_PrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I);
			return cb_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides prepareFrame. It wraps the raw JNI
		/// handles with DoNotTransfer, because the caller still owns those references, then
		/// dispatches to the virtual PrepareFrame and returns its bool to Java.
		/// </summary>
		static bool n_PrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapFrameCache, IntPtr native_animationBackend, int frameNumber)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.DefaultBitmapFramePreparer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Preparation.DefaultBitmapFramePreparer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache bitmapFrameCache = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache> (native_bitmapFrameCache, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend animationBackend = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (native_animationBackend, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PrepareFrame (bitmapFrameCache, animationBackend, frameNumber);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prepareFrame, used only on the exact-type call path.
		/// </summary>
		static IntPtr id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.preparation']/class[@name='DefaultBitmapFramePreparer']/method[@name='prepareFrame' and count(parameter)=3 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='com.facebook.fresco.animation.backend.AnimationBackend'] and parameter[3][@type='int']]"
		[Register ("prepareFrame", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)Z", "GetPrepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_IHandler")]
		public virtual unsafe bool PrepareFrame (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache bitmapFrameCache, global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend animationBackend, int frameNumber)
		{
			if (id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I == IntPtr.Zero)
				id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I = JNIEnv.GetMethodID (class_ref, "prepareFrame", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bitmapFrameCache);
				__args [1] = new JValue (animationBackend);
				__args [2] = new JValue (frameNumber);
				bool __ret;
				// For the exact type, a normal virtual Java call is made. For a managed subclass,
				// the Java peer's prepareFrame routes back into the managed override, so a
				// base.PrepareFrame call from that override must reach the Java base method
				// nonvirtually, or it would loop back into the override. That branch looks up the
				// method ID on every call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_prepareFrame_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_fresco_animation_backend_AnimationBackend_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareFrame", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/fresco/animation/backend/AnimationBackend;I)Z"), __args);
				return __ret;
			} finally {
				// frameNumber is a plain int, so only the two object arguments need to stay
				// reachable.
				GC.KeepAlive (bitmapFrameCache);
				GC.KeepAlive (animationBackend);
			}
		}

	}
}
