/*
 * Lets .NET code call a Java object that implements AnimationBackend through the IAnimationBackend
 * interface, and supplies the static entry points Java uses to call a .NET implementation. Going
 * out, the constructor checks the handle against the interface class and keeps a global reference
 * to the object's runtime class. Each member looks up its JNI method ID against that class on
 * first use, caches it in a per-instance field, and then calls through JNIEnv. Coming in, each
 * Get...Handler builds one delegate per process for a static n_ method, which finds the managed
 * peer for the Java `this` and forwards the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Fresco.Animation.Backend {
	[global::Android.Runtime.Register ("com/facebook/fresco/animation/backend/AnimationBackend", DoNotGenerateAcw=true)]
	internal partial class IAnimationBackendInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class, so
		/// method lookups resolve on the concrete type; a local reference would not outlive the
		/// current JNI frame.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's runtime class to the Java.Lang.Object base.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type to the Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimationBackendInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, reusing one if it already exists; transfer
		/// says whether ownership of the handle passes to the peer.
		/// </summary>
		public static global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement
		/// AnimationBackend is rejected before any base state is set up; the message names the Java
		/// class of the object that was actually passed.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.facebook.fresco.animation.backend.AnimationBackend'.");
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only while non-zero and then zeroed, so a second Dispose
		/// does not delete it again; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference; it is promoted to a global one and the local
		/// one is freed at once, so constructing many invokers does not fill the JNI local
		/// reference table.
		/// </summary>
		public IAnimationBackendInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Delegate shared by every instance and created on first request; the same lazy pattern is
		/// used for every cb_ field below.
		/// </summary>
		static Delegate cb_getIntrinsicHeight;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetIntrinsicHeight in a delegate of the marshal type for (env, this) returning
		/// int, and caches it so later requests reuse it.
		/// </summary>
		static Delegate GetGetIntrinsicHeightHandler ()
		{
			if (cb_getIntrinsicHeight == null)
				cb_getIntrinsicHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntrinsicHeight);
			return cb_getIntrinsicHeight;
		}

		/// <summary>
		/// Entry point for Java: DoNotTransfer leaves the handle owned by the caller, and the
		/// property of the found .NET object supplies the int returned to Java.
		/// </summary>
		static int n_GetIntrinsicHeight (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IntrinsicHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID has not been looked up yet; it is filled on the first read and reused
		/// afterwards. The other id_ fields follow the same rule.
		/// </summary>
		IntPtr id_getIntrinsicHeight;
		public int IntrinsicHeight {
			get {
				// The name and the "()I" signature must match the Java method exactly, or
				// GetMethodID finds nothing.
				if (id_getIntrinsicHeight == IntPtr.Zero)
					id_getIntrinsicHeight = JNIEnv.GetMethodID (class_ref, "getIntrinsicHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getIntrinsicHeight);
			}
		}
		static Delegate cb_getIntrinsicWidth;
#pragma warning disable 0169
		static Delegate GetGetIntrinsicWidthHandler ()
		{
			if (cb_getIntrinsicWidth == null)
				cb_getIntrinsicWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntrinsicWidth);
			return cb_getIntrinsicWidth;
		}

		static int n_GetIntrinsicWidth (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IntrinsicWidth;
		}
#pragma warning restore 0169

		IntPtr id_getIntrinsicWidth;
		public int IntrinsicWidth {
			get {
				if (id_getIntrinsicWidth == IntPtr.Zero)
					id_getIntrinsicWidth = JNIEnv.GetMethodID (class_ref, "getIntrinsicWidth", "()I");
				// Each read calls into Java again; nothing is cached except the method ID.
				return JNIEnv.CallIntMethod  (Handle, id_getIntrinsicWidth);
			}
		}
		static Delegate cb_getSizeInBytes;
#pragma warning disable 0169
		static Delegate GetGetSizeInBytesHandler ()
		{
			if (cb_getSizeInBytes == null)
				cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSizeInBytes);
			return cb_getSizeInBytes;
		}

		static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SizeInBytes;
		}
#pragma warning restore 0169

		IntPtr id_getSizeInBytes;
		public int SizeInBytes {
			get {
				if (id_getSizeInBytes == IntPtr.Zero)
					id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
				// The size comes straight from the Java object on every read.
				return JNIEnv.CallIntMethod  (Handle, id_getSizeInBytes);
			}
		}
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-.NET entry for clear: finds the peer and forwards the call with no arguments and
		/// no result.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// The Java method returns void, so nothing is read back.
			JNIEnv.CallVoidMethod  (Handle, id_clear);
		}
		static Delegate cb_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I;
#pragma warning disable 0169
		static Delegate GetDrawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_IHandler ()
		{
			if (cb_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I == null)
				cb_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_DrawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I);
			return cb_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I;
		}

		/// <summary>
		/// Both object handles are turned into managed peers without taking ownership, and either
		/// may come back null. The int is passed through unchanged, and the bool result goes back
		/// to Java as a jboolean.
		/// </summary>
		static bool n_DrawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DrawFrame (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I;
		/// <summary>
		/// Arguments are packed in Java parameter order, Drawable, Canvas, int, to match the
		/// "(...;I)Z" signature. Reordering the array or changing the signature string breaks the
		/// call.
		/// </summary>
		public unsafe bool DrawFrame (global::Android.Graphics.Drawables.Drawable? p0, global::Android.Graphics.Canvas? p1, int p2)
		{
			if (id_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I == IntPtr.Zero)
				id_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I = JNIEnv.GetMethodID (class_ref, "drawFrame", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/Canvas;I)Z");
			// Stack allocation avoids a heap array; the buffer only has to live for the duration
			// of the JNI call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod (Handle, id_drawFrame_Landroid_graphics_drawable_Drawable_Landroid_graphics_Canvas_I, __args);
		}
		static Delegate cb_setAlpha_I;
#pragma warning disable 0169
		static Delegate GetSetAlpha_IHandler ()
		{
			if (cb_setAlpha_I == null)
				cb_setAlpha_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAlpha_I);
			return cb_setAlpha_I;
		}

		/// <summary>
		/// Receives a plain int from Java, so only the peer lookup is needed before forwarding.
		/// </summary>
		static void n_SetAlpha_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAlpha (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAlpha_I;
		public unsafe void SetAlpha (int p0)
		{
			if (id_setAlpha_I == IntPtr.Zero)
				id_setAlpha_I = JNIEnv.GetMethodID (class_ref, "setAlpha", "(I)V");
			// One slot for the single int argument of "(I)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAlpha_I, __args);
		}
		static Delegate cb_setBounds_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetBounds_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setBounds_Landroid_graphics_Rect_ == null)
				cb_setBounds_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBounds_Landroid_graphics_Rect_);
			return cb_setBounds_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Converts the Rect handle to its managed peer, which may be null, before forwarding.
		/// </summary>
		static void n_SetBounds_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBounds (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBounds_Landroid_graphics_Rect_;
		public unsafe void SetBounds (global::Android.Graphics.Rect? p0)
		{
			if (id_setBounds_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_setBounds_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "setBounds", "(Landroid/graphics/Rect;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Rect is passed to Java by handle through JValue.
			JNIEnv.CallVoidMethod  (Handle, id_setBounds_Landroid_graphics_Rect_, __args);
		}
		static Delegate cb_setColorFilter_Landroid_graphics_ColorFilter_;
#pragma warning disable 0169
		static Delegate GetSetColorFilter_Landroid_graphics_ColorFilter_Handler ()
		{
			if (cb_setColorFilter_Landroid_graphics_ColorFilter_ == null)
				cb_setColorFilter_Landroid_graphics_ColorFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColorFilter_Landroid_graphics_ColorFilter_);
			return cb_setColorFilter_Landroid_graphics_ColorFilter_;
		}

		/// <summary>
		/// The ColorFilter handle is converted the same way as the Rect in n_SetBounds, and the
		/// result may be null.
		/// </summary>
		static void n_SetColorFilter_Landroid_graphics_ColorFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Facebook.Fresco.Animation.Backend.IAnimationBackend __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.ColorFilter? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColorFilter (p0);
		}
#pragma warning restore 0169

		IntPtr id_setColorFilter_Landroid_graphics_ColorFilter_;
		public unsafe void SetColorFilter (global::Android.Graphics.ColorFilter? p0)
		{
			if (id_setColorFilter_Landroid_graphics_ColorFilter_ == IntPtr.Zero)
				id_setColorFilter_Landroid_graphics_ColorFilter_ = JNIEnv.GetMethodID (class_ref, "setColorFilter", "(Landroid/graphics/ColorFilter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The ColorFilter is passed to Java by handle through JValue.
			JNIEnv.CallVoidMethod  (Handle, id_setColorFilter_Landroid_graphics_ColorFilter_, __args);
		}
		static Delegate cb_getFrameCount;
#pragma warning disable 0169
		static Delegate GetGetFrameCountHandler ()
		{
			if (cb_getFrameCount == null)
				cb_getFrameCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameCount);
			return cb_getFrameCount;
		}

		static int n_GetFrameCount (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up as IAnimationBackend but stored as IAnimationInformation,
			// which compiles only because IAnimationBackend extends it. FrameCount, LoopCount and
			// GetFrameDurationMs are all reached this way.
			global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameCount;
		}
#pragma warning restore 0169

		IntPtr id_getFrameCount;
		public int FrameCount {
			get {
				if (id_getFrameCount == IntPtr.Zero)
					id_getFrameCount = JNIEnv.GetMethodID (class_ref, "getFrameCount", "()I");
				// The frame count is read from Java on every access.
				return JNIEnv.CallIntMethod  (Handle, id_getFrameCount);
			}
		}
		static Delegate cb_getLoopCount;
#pragma warning disable 0169
		static Delegate GetGetLoopCountHandler ()
		{
			if (cb_getLoopCount == null)
				cb_getLoopCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoopCount);
			return cb_getLoopCount;
		}

		static int n_GetLoopCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoopCount;
		}
#pragma warning restore 0169

		IntPtr id_getLoopCount;
		/// <summary>
		/// The value comes straight from Java. A result equal to
		/// AnimationInformation.LoopCountInfinite, which is 0, is that constant's marker value.
		/// </summary>
		public int LoopCount {
			get {
				if (id_getLoopCount == IntPtr.Zero)
					id_getLoopCount = JNIEnv.GetMethodID (class_ref, "getLoopCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLoopCount);
			}
		}
		static Delegate cb_getFrameDurationMs_I;
#pragma warning disable 0169
		static Delegate GetGetFrameDurationMs_IHandler ()
		{
			if (cb_getFrameDurationMs_I == null)
				cb_getFrameDurationMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetFrameDurationMs_I);
			return cb_getFrameDurationMs_I;
		}

		/// <summary>
		/// The int argument from Java is forwarded unchanged, and the int result is returned as is.
		/// </summary>
		static int n_GetFrameDurationMs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Fresco.Animation.Backend.IAnimationInformation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Fresco.Animation.Backend.IAnimationBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFrameDurationMs (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFrameDurationMs_I;
		/// <summary>
		/// Takes one int and returns one int, matching the "(I)I" signature.
		/// </summary>
		public unsafe int GetFrameDurationMs (int p0)
		{
			if (id_getFrameDurationMs_I == IntPtr.Zero)
				id_getFrameDurationMs_I = JNIEnv.GetMethodID (class_ref, "getFrameDurationMs", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the overload that takes arguments, unlike the property getters above, which
			// call without any.
			return JNIEnv.CallIntMethod (Handle, id_getFrameDurationMs_I, __args);
		}

		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate to test handles.
		/// It is not released anywhere in this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/backend/AnimationBackend");
	}
}
