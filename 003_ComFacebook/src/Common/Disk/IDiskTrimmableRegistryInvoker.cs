/*
 * Wraps a Java object known only through the disk trimmable registry interface, so managed code
 * can call its register and unregister methods. Java can also reach managed implementations
 * through the static n_ callbacks, whose delegates the handler getters cache. The constructor
 * first checks the handle against the interface. It then keeps a global reference to the object's
 * actual class; method IDs are resolved against that class on first call, and the reference is
 * released on Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk {
	[global::Android.Runtime.RegisterAttribute ("com/facebook/common/disk/DiskTrimmableRegistry", DoNotGenerateAcw=true)]
	internal class IDiskTrimmableRegistryInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry {
		/// <summary>
		/// Reference to the interface's own class, found once at type initialization and used by
		/// Validate.
		/// </summary>
		static nint java_class_ref = JNIEnv.FindClass ("com/facebook/common/disk/DiskTrimmableRegistry");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, kept per instance because
		/// different wrapped objects can have different classes.
		/// </summary>
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskTrimmableRegistryInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer says whether that wrapper takes over
		/// the reference.
		/// </summary>
		public static global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper is built.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.disk.DiskTrimmableRegistry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskTrimmableRegistryInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps it usable for later calls, and the
			// local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first handler request and reused afterwards.
		/// </summary>
		static Delegate? cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
#pragma warning disable 0169
		static Delegate GetRegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler ()
		{
			if (cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == null)
				cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_);
			return cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		}

		/// <summary>
		/// Entry from Java: resolves the Java receiver and argument to managed objects without
		/// taking over either reference, then calls the interface method. A null argument is passed
		/// on as null.
		/// </summary>
		static void n_RegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Disk.IDiskTrimmable? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDiskTrimmable (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, since the ID is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		public unsafe void RegisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0)
		{
			if (id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
		}

		static Delegate? cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
#pragma warning disable 0169
		static Delegate GetUnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler ()
		{
			if (cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == null)
				cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_);
			return cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		}

		static void n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Disk.IDiskTrimmable? p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDiskTrimmable (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved lazily against class_ref, like the register ID.
		/// </summary>
		IntPtr id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		public unsafe void UnregisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0)
		{
			if (id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
		}

	}
}
