/*
 * Adapts C# event handlers to the Java listener interface. The constructor creates the matching
 * Java peer object and keeps the sender. Each interface callback forwards its view, wrapped in
 * event args, to the matching handler with that sender. A callback whose handler is unset does
 * nothing.
 */
using System;
using System.Runtime;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook.Common.Lifecycle {
	[global::Android.Runtime.Register ("mono/com/facebook/common/lifecycle/AttachDetachListenerImplementor")]
	internal sealed class IAttachDetachListenerImplementor : global::Java.Lang.Object, global::Com.Facebook.Common.Lifecycle.IAttachDetachListener {

		object sender;

		public global::System.EventHandler<global::Com.Facebook.Common.Lifecycle.AttachToViewEventArgs>? OnAttachToViewHandler;
		public global::System.EventHandler<global::Com.Facebook.Common.Lifecycle.DetachFromViewEventArgs>? OnDetachFromViewHandler;

		/// <summary>
		/// True when neither handler is set, so a caller can tell this listener forwards nothing.
		/// </summary>
		internal static bool __IsEmpty (IAttachDetachListenerImplementor value)
		{
			return (value.OnAttachToViewHandler == null && value.OnDetachFromViewHandler == null);
		}

		/// <summary>
		/// The Java peer is built in two steps: StartCreateInstance runs before the base
		/// constructor and FinishCreateInstance after the handle is set.
		/// </summary>
		public IAttachDetachListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/common/lifecycle/AttachDetachListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnAttachToView (global::Android.Views.View? p0)
		{
			// Copying the field to a local first means a handler cleared between the null check
			// and the call cannot cause a null invocation.
			global::System.EventHandler<global::Com.Facebook.Common.Lifecycle.AttachToViewEventArgs>? handler = OnAttachToViewHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Facebook.Common.Lifecycle.AttachToViewEventArgs (p0));
		}

		public void OnDetachFromView (global::Android.Views.View? p0)
		{
			global::System.EventHandler<global::Com.Facebook.Common.Lifecycle.DetachFromViewEventArgs>? handler = OnDetachFromViewHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Facebook.Common.Lifecycle.DetachFromViewEventArgs (p0));
		}
	}
}
