/*
 * Lets .NET code call a Java object that implements the bitmap frame renderer interface, and lets
 * Java call a managed implementation of it. The constructor checks the handle against the Java
 * interface class and keeps a global reference to the object's class. Each property or method then
 * looks up its Java method ID on first use, caches it per instance, and calls through JNI with its
 * arguments packed in a stack buffer. For calls coming from Java, the static Get...Handler methods
 * lazily build delegates to the n_ methods, which map raw handles to managed objects and forward
 * the call to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Fresco.Animation.Bitmap {

	[global::Android.Runtime.RegisterAttribute ("com/facebook/fresco/animation/bitmap/BitmapFrameRenderer", DoNotGenerateAcw=true)]
	internal class IBitmapFrameRendererInvoker : global::Java.Lang.Object, global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer {

		IntPtr class_ref;

		/// <summary>
		/// The static cb_ delegates are shared by every instance and serve Java-to-managed calls.
		/// The id_ method IDs belong to each instance and serve managed-to-Java calls.
		/// </summary>
		static Delegate cb_getIntrinsicHeight;
		IntPtr id_getIntrinsicHeight;
		static Delegate cb_getIntrinsicWidth;
		IntPtr id_getIntrinsicWidth;
		static Delegate cb_renderFrame_ILandroid_graphics_Bitmap_;
		IntPtr id_renderFrame_ILandroid_graphics_Bitmap_;
		static Delegate cb_setBounds_Landroid_graphics_Rect_;
		IntPtr id_setBounds_Landroid_graphics_Rect_;

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface class, to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapFrameRendererInvoker); }
		}

		public static new Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor argument, so a handle that is not an instance of the
		/// Java interface throws InvalidCastException before the class reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.fresco.animation.bitmap.BitmapFrameRenderer"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapFrameRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetIntrinsicHeightHandler ()
		{
			if (cb_getIntrinsicHeight == null)
				cb_getIntrinsicHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntrinsicHeight);
			return cb_getIntrinsicHeight;
		}

		/// <summary>
		/// native__this is borrowed, so DoNotTransfer leaves its reference with the JNI frame. The
		/// int from the managed property goes straight back to Java.
		/// </summary>
		static int n_GetIntrinsicHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntrinsicHeight;
		}

		/// <summary>
		/// Every read crosses JNI, and nothing is cached but the method ID, so a height changed on
		/// the Java side is seen on the next read. IntrinsicWidth below works the same way.
		/// </summary>
		public int IntrinsicHeight {
			get {
				if (id_getIntrinsicHeight == IntPtr.Zero)
					id_getIntrinsicHeight = JNIEnv.GetMethodID (class_ref, "getIntrinsicHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getIntrinsicHeight);
			}
		}

		static Delegate GetGetIntrinsicWidthHandler ()
		{
			if (cb_getIntrinsicWidth == null)
				cb_getIntrinsicWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntrinsicWidth);
			return cb_getIntrinsicWidth;
		}

		static int n_GetIntrinsicWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntrinsicWidth;
		}

		public int IntrinsicWidth {
			get {
				if (id_getIntrinsicWidth == IntPtr.Zero)
					id_getIntrinsicWidth = JNIEnv.GetMethodID (class_ref, "getIntrinsicWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getIntrinsicWidth);
			}
		}

		static Delegate GetRenderFrame_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_renderFrame_ILandroid_graphics_Bitmap_ == null)
				cb_renderFrame_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_RenderFrame_ILandroid_graphics_Bitmap_);
			return cb_renderFrame_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap handle is borrowed with DoNotTransfer, and the managed RenderFrame's boolean
		/// is returned to Java unchanged.
		/// </summary>
		static bool n_RenderFrame_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RenderFrame (p0, p1);
			return __ret;
		}

		/// <summary>
		/// The descriptor (ILandroid/graphics/Bitmap;)Z fixes the order: slot 0 must hold the int
		/// and slot 1 the Bitmap. The Java boolean result comes back as bool.
		/// </summary>
		public unsafe bool RenderFrame (int p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_renderFrame_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_renderFrame_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "renderFrame", "(ILandroid/graphics/Bitmap;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_renderFrame_ILandroid_graphics_Bitmap_, __args);
			return __rm;
		}

		static Delegate GetSetBounds_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setBounds_Landroid_graphics_Rect_ == null)
				cb_setBounds_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBounds_Landroid_graphics_Rect_);
			return cb_setBounds_Landroid_graphics_Rect_;
		}

		static void n_SetBounds_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer __this = global::Java.Lang.Object.GetObject<Com.Facebook.Fresco.Animation.Bitmap.IBitmapFrameRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBounds (p0);
		}

		/// <summary>
		/// A one-slot buffer carries the Rect; the Java method returns nothing.
		/// </summary>
		public unsafe void SetBounds (global::Android.Graphics.Rect p0)
		{
			if (id_setBounds_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_setBounds_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "setBounds", "(Landroid/graphics/Rect;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setBounds_Landroid_graphics_Rect_, __args);
		}

		/// <summary>
		/// Although declared last, this static field is initialized along with the type, before any
		/// constructor can call Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/fresco/animation/bitmap/BitmapFrameRenderer");
	}

}
