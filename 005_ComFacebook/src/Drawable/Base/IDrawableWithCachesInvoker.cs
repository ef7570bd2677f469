/*
 * Lets .NET code call dropCaches on any Java object that implements the DrawableWithCaches
 * interface, after confirming the handle really is an instance of it. Each invoker holds a global
 * reference to the object's concrete Java class, which it uses to resolve the method ID on the
 * first call and releases on Dispose. n_DropCaches runs the other way and forwards a Java call to
 * a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Drawable.Base
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.drawable.base']/interface[@name='DrawableWithCaches']"
	[global::Android.Runtime.Register ("com/facebook/drawable/base/DrawableWithCaches", DoNotGenerateAcw=true)]
	internal partial class IDrawableWithCachesInvoker : global::Java.Lang.Object, global::Com.Facebook.Drawable.Base.IDrawableWithCaches {
		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it, for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/drawable/base/DrawableWithCaches");

		IntPtr class_ref;

		public static global::Com.Facebook.Drawable.Base.IDrawableWithCaches GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Drawable.Base.IDrawableWithCaches> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor gets the handle, so an object of the wrong
			// type throws InvalidCastException naming its Java class before any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.drawable.base.DrawableWithCaches"));
			return handle;
		}
		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose finds zero and does not
		/// delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
						
		public IDrawableWithCachesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one so it stays valid for later
			// DropCaches calls after the current JNI frame ends; the local reference is then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDrawableWithCachesInvoker); }
		}

		static Delegate cb_dropCaches;
#pragma warning disable 0169
		static Delegate GetDropCachesHandler ()
		{
			if (cb_dropCaches == null)
				cb_dropCaches = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropCaches);
			return cb_dropCaches;
		}

		static void n_DropCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Drawable.Base.IDrawableWithCaches __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Drawable.Base.IDrawableWithCaches> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DropCaches ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because it is resolved against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_dropCaches;
		public unsafe void DropCaches ()
		{
			if (id_dropCaches == IntPtr.Zero)
				id_dropCaches = JNIEnv.GetMethodID (class_ref, "dropCaches", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dropCaches);
		}
	}
}
