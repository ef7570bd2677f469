/*
 * Exposes a Java frame-renderer object to managed code. Each member looks up a JNI method ID on
 * first use, caches it, and calls the matching Java method on the wrapped handle. The static n_
 * callbacks let Java reach managed overrides. The public constructor builds the Java object from a
 * frame cache and an animated-drawable backend, and the height, width, bounds and frame-rendering
 * members then act on that instance. Calls dispatch virtually when the runtime type is exactly
 * this class and non-virtually otherwise, so a managed subclass that calls a base member reaches
 * the Java implementation rather than looping back into its own override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap.Wrapper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']"
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/bitmap/wrapper/AnimatedDrawableBackendFrameRenderer", DoNotGenerateAcw=true)]
	public partial class AnimatedDrawableBackendFrameRenderer : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer {
		/// <summary>
		/// Cached JNI class reference, filled by FindClass on the first read of class_ref and
		/// reused afterwards; every method-ID lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/wrapper/AnimatedDrawableBackendFrameRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that the non-virtual calls target when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedDrawableBackendFrameRenderer); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		protected AnimatedDrawableBackendFrameRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the first direct construction and shared by all
		/// later instances.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']/constructor[@name='AnimatedDrawableBackendFrameRenderer' and count(parameter)=2 and parameter[1][@type='com.facebook.fresco.animation.bitmap.BitmapFrameCache'] and parameter[2][@type='com.facebook.imagepipeline.animated.base.AnimatedDrawableBackend']]"
		[Register (".ctor", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;)V", "")]
		public unsafe AnimatedDrawableBackendFrameRenderer (global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameCache bitmapFrameCache, global::Com.Facebook.Imagepipeline.Animated.Base.IAnimatedDrawableBackend animatedDrawableBackend) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is being created for an existing Java
			// instance, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;)V";
			// The two arguments are packed as JNI values in stack memory that lives only for this
			// constructor call.
			JValue* __jargs = stackalloc JValue [2];
			__jargs [0] = new JValue (bitmapFrameCache);
			__jargs [1] = new JValue (animatedDrawableBackend);

			// For a managed subclass, the Java peer type of that subclass is instantiated instead,
			// so Java-side calls can reach its overrides; the cached constructor ID of this class
			// would build the wrong Java type.
			if (GetType () != typeof (AnimatedDrawableBackendFrameRenderer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			if (id_ctor_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/fresco/animation/bitmap/BitmapFrameCache;Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableBackend;)V");
			// The new local reference becomes this wrapper's handle, and TransferLocalRef hands
			// ownership of it to the wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_fresco_animation_bitmap_BitmapFrameCache_Lcom_facebook_imagepipeline_animated_base_AnimatedDrawableBackend_, __jargs);
			// Keeps both argument wrappers, and so their Java references, from being collected
			// before the JNI constructor call above has used them; the subclass path returns
			// earlier without this step.
			GC.KeepAlive (bitmapFrameCache);
			GC.KeepAlive (animatedDrawableBackend);
		}

		/// <summary>
		/// Delegate registered with Java for getIntrinsicHeight. It is created on first request and
		/// cached in a static field, so it is not collected while Java may still call it.
		/// </summary>
		static Delegate cb_getIntrinsicHeight;
#pragma warning disable 0169
		static Delegate GetGetIntrinsicHeightHandler ()
		{
			if (cb_getIntrinsicHeight == null)
				cb_getIntrinsicHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIntrinsicHeight));
			return cb_getIntrinsicHeight;
		}

		/// <summary>
		/// Entry point for Java calling getIntrinsicHeight: it finds the managed wrapper without
		/// taking over its reference and reads the virtual property, so a managed override supplies
		/// the answer.
		/// </summary>
		static int n_GetIntrinsicHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntrinsicHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getIntrinsicHeight;
		public virtual unsafe int IntrinsicHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']/method[@name='getIntrinsicHeight' and count(parameter)=0]"
			[Register ("getIntrinsicHeight", "()I", "GetGetIntrinsicHeightHandler")]
			get {
				if (id_getIntrinsicHeight == IntPtr.Zero)
					id_getIntrinsicHeight = JNIEnv.GetMethodID (class_ref, "getIntrinsicHeight", "()I");
				// Exact type: a normal virtual Java call. Subclass: a non-virtual call to this
				// class's Java method, looked up again on every call, so a base call from an
				// override does not re-enter that override through Java dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIntrinsicHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntrinsicHeight", "()I"));
			}
		}

		/// <summary>
		/// Same pattern as the height members: a lazily cached delegate that Java calls for
		/// getIntrinsicWidth.
		/// </summary>
		static Delegate cb_getIntrinsicWidth;
#pragma warning disable 0169
		static Delegate GetGetIntrinsicWidthHandler ()
		{
			if (cb_getIntrinsicWidth == null)
				cb_getIntrinsicWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIntrinsicWidth));
			return cb_getIntrinsicWidth;
		}

		static int n_GetIntrinsicWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntrinsicWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getIntrinsicWidth;
		public virtual unsafe int IntrinsicWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']/method[@name='getIntrinsicWidth' and count(parameter)=0]"
			[Register ("getIntrinsicWidth", "()I", "GetGetIntrinsicWidthHandler")]
			get {
				if (id_getIntrinsicWidth == IntPtr.Zero)
					id_getIntrinsicWidth = JNIEnv.GetMethodID (class_ref, "getIntrinsicWidth", "()I");
				// Same dispatch rule as IntrinsicHeight; only the exact-type branch uses the
				// cached method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIntrinsicWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntrinsicWidth", "()I"));
			}
		}

		static Delegate cb_renderFrame_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetRenderFrame_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_renderFrame_ILandroid_graphics_Bitmap_ == null)
				cb_renderFrame_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_Z (n_RenderFrame_ILandroid_graphics_Bitmap_));
			return cb_renderFrame_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-side entry for renderFrame. The target bitmap is wrapped without taking ownership,
		/// so the Java caller keeps its reference, and the boolean result is passed straight back.
		/// </summary>
		static bool n_RenderFrame_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int frameNumber, IntPtr native_targetBitmap)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? targetBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_targetBitmap, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RenderFrame (frameNumber, targetBitmap);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_renderFrame_ILandroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']/method[@name='renderFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("renderFrame", "(ILandroid/graphics/Bitmap;)Z", "GetRenderFrame_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe bool RenderFrame (int frameNumber, global::Android.Graphics.Bitmap targetBitmap)
		{
			if (id_renderFrame_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_renderFrame_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "renderFrame", "(ILandroid/graphics/Bitmap;)Z");
			// Arguments follow the Java signature (ILandroid/graphics/Bitmap;)Z: the int frame
			// number first, then the bitmap.
			JValue* __jargs = stackalloc JValue [2];
			__jargs [0] = new JValue (frameNumber);
			__jargs [1] = new JValue (targetBitmap);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_renderFrame_ILandroid_graphics_Bitmap_, __jargs);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderFrame", "(ILandroid/graphics/Bitmap;)Z"), __jargs);
			// The bitmap wrapper must stay alive until the Java call returns, because only its
			// handle was handed to JNI.
			GC.KeepAlive (targetBitmap);
			return __ret;
		}

		static Delegate cb_setBounds_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetBounds_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setBounds_Landroid_graphics_Rect_ == null)
				cb_setBounds_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBounds_Landroid_graphics_Rect_));
			return cb_setBounds_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java-side entry for setBounds. It wraps the incoming Rect without taking its reference
		/// and calls the virtual SetBounds.
		/// </summary>
		static void n_SetBounds_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Bitmap.Wrapper.AnimatedDrawableBackendFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect? bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_bounds, JniHandleOwnership.DoNotTransfer);
			__this.SetBounds (bounds);
		}
#pragma warning restore 0169

		static IntPtr id_setBounds_Landroid_graphics_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.fresco.animation.bitmap.wrapper']/class[@name='AnimatedDrawableBackendFrameRenderer']/method[@name='setBounds' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("setBounds", "(Landroid/graphics/Rect;)V", "GetSetBounds_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void SetBounds (global::Android.Graphics.Rect bounds)
		{
			if (id_setBounds_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_setBounds_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "setBounds", "(Landroid/graphics/Rect;)V");
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (bounds);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBounds_Landroid_graphics_Rect_, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBounds", "(Landroid/graphics/Rect;)V"), __jargs);
			// Keeps the Rect wrapper, and so its Java reference, valid through the JNI call.
			GC.KeepAlive (bounds);
		}

	}
}
