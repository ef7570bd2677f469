/*
 * Bridges a Java attach/detach listener interface in both directions. IAttachDetachListenerInvoker
 * wraps a Java handle so C# can call it. Its constructor checks the handle's type and keeps a
 * global reference to the object's class. Each public method caches its Java method ID on first
 * call and invokes it with the view as its only argument. Dispose releases the global class
 * reference. The static n_ methods go the other way, turning native handles from Java into C#
 * objects and calling the interface on them. Two EventArgs classes carry the view given to each
 * callback.
 */
using System;
using System.Runtime;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook.Common.Lifecycle {
	[global::Android.Runtime.Register ("com/facebook/common/lifecycle/AttachDetachListener", DoNotGenerateAcw=true)]
	internal class IAttachDetachListenerInvoker : global::Java.Lang.Object, IAttachDetachListener {
		/// <summary>
		/// Resolved once when the type is first used; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/lifecycle/AttachDetachListener");

		/// <summary>
		/// Global reference to this instance's concrete Java class, used for method ID lookups and
		/// owned by this object until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAttachDetachListenerInvoker); }
		}

		public static new IAttachDetachListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAttachDetachListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface, so a wrong handle
			// fails here with its real class name instead of at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.lifecycle.AttachDetachListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the global reference stops a second Dispose from
			// deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so an invalid handle is
		/// never wrapped.
		/// </summary>
		public IAttachDetachListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAttachToView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for onAttachToView only once and caches it in the static field, so
		/// the same delegate is handed out on every request.
		/// </summary>
		static Delegate GetOnAttachToView_Landroid_view_View_Handler ()
		{
			if (cb_onAttachToView_Landroid_view_View_ == null)
				cb_onAttachToView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAttachToView_Landroid_view_View_);
			return cb_onAttachToView_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves both references owned by the caller, and the
		/// receiver is resolved to its C# implementation before the call is forwarded.
		/// </summary>
		static void n_OnAttachToView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Lifecycle.IAttachDetachListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Lifecycle.IAttachDetachListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAttachToView (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAttachToView_Landroid_view_View_;
		public unsafe void OnAttachToView (global::Android.Views.View? p0)
		{
			// The method ID is looked up against this object's own class and cached per instance.
			if (id_onAttachToView_Landroid_view_View_ == IntPtr.Zero)
				id_onAttachToView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAttachToView", "(Landroid/view/View;)V");
			// The single argument is packed into a stack-allocated JValue holding the view's
			// handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAttachToView_Landroid_view_View_, __args);
		}

		static Delegate? cb_onDetachFromView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the attach handler, for onDetachFromView.
		/// </summary>
		static Delegate GetOnDetachFromView_Landroid_view_View_Handler ()
		{
			if (cb_onDetachFromView_Landroid_view_View_ == null)
				cb_onDetachFromView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDetachFromView_Landroid_view_View_);
			return cb_onDetachFromView_Landroid_view_View_;
		}

		static void n_OnDetachFromView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Lifecycle.IAttachDetachListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Lifecycle.IAttachDetachListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDetachFromView (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDetachFromView_Landroid_view_View_;
		public unsafe void OnDetachFromView (global::Android.Views.View? p0)
		{
			if (id_onDetachFromView_Landroid_view_View_ == IntPtr.Zero)
				id_onDetachFromView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDetachFromView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDetachFromView_Landroid_view_View_, __args);
		}

	}

	/// <summary>
	/// Carries the view from an onAttachToView callback; P0 may be null.
	/// </summary>
	public class AttachToViewEventArgs : global::System.EventArgs {
		public AttachToViewEventArgs (global::Android.Views.View? p0)
		{
			this.p0 = p0;
		}

		global::Android.Views.View? p0;
		public global::Android.Views.View? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the view from an onDetachFromView callback; P0 may be null.
	/// </summary>
	public class DetachFromViewEventArgs : global::System.EventArgs {
		public DetachFromViewEventArgs (global::Android.Views.View? p0)
		{
			this.p0 = p0;
		}

		global::Android.Views.View? p0;
		public global::Android.Views.View? P0 {
			get { return p0; }
		}
	}
}
