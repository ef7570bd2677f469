/*
 * Binds a Java registry class that has a static instance getter and register and unregister
 * methods taking a disk trimmable, and that can be subclassed from managed code. Managed calls
 * resolve their method IDs on first use and call into Java. When a managed subclass overrides a
 * method, Java reaches that override through the n_ callback, using the delegate supplied by the
 * handler getter named in the method's attribute. A type check in each virtual method chooses
 * between a virtual Java call and a nonvirtual call to this class's own Java method.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk {
	[global::Android.Runtime.RegisterAttribute ("com/facebook/common/disk/NoOpDiskTrimmableRegistry", DoNotGenerateAcw=true)]
	public class NoOpDiskTrimmableRegistry : global::Java.Lang.Object, global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry {
		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/disk/NoOpDiskTrimmableRegistry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NoOpDiskTrimmableRegistry); }
		}

		/// <summary>
		/// Lets a wrapper be built around an existing Java reference without creating a new Java
		/// object.
		/// </summary>
		protected NoOpDiskTrimmableRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry? Instance {
			[global::Android.Runtime.RegisterAttribute ("getInstance", "()Lcom/facebook/common/disk/NoOpDiskTrimmableRegistry;", "")]
			get {
				// Only the method ID is cached. Each read still calls getInstance and wraps the
				// returned local reference, which TransferLocalRef hands to the wrapper.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/common/disk/NoOpDiskTrimmableRegistry;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the register callback, created on the first handler request.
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
		/// Java-side entry to a managed override: resolves the receiver and argument without taking
		/// over their references, then calls the virtual method, so a subclass's override runs.
		/// </summary>
		static void n_RegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimmable)
		{
			global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Disk.IDiskTrimmable? trimmable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_trimmable, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDiskTrimmable (trimmable!);
		}
#pragma warning restore 0169

		static IntPtr id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		/// <summary>
		/// The third attribute argument names the handler getter above, which links this virtual
		/// method to its Java-side callback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V", "GetRegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler")]
		public virtual unsafe void RegisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable trimmable)
		{
			if (id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (trimmable);
			// For the exact type, a virtual Java call is enough. Take a managed subclass
			// MySubclass calling base.RegisterDiskTrimmable: GetType() is MySubclass, not
			// ThresholdType, so the call is made nonvirtually on this class's Java method. A
			// virtual call there would land in the subclass's Java override, go back to the
			// managed override and loop.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V"), __args);
			// Keeps the managed trimmable alive until the Java call returns, so its Java reference
			// stays valid during the call.
			GC.KeepAlive (trimmable);
		}

		static Delegate? cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
#pragma warning disable 0169
		static Delegate GetUnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler ()
		{
			if (cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == null)
				cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_);
			return cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		}

		/// <summary>
		/// Unregister counterpart of the register callback: the managed override receives the
		/// resolved trimmable.
		/// </summary>
		static void n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimmable)
		{
			global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.NoOpDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Disk.IDiskTrimmable? trimmable = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_trimmable, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDiskTrimmable (trimmable!);
		}
#pragma warning restore 0169

		static IntPtr id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		[global::Android.Runtime.RegisterAttribute ("unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V", "GetUnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler")]
		public virtual unsafe void UnregisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable trimmable)
		{
			// Only the virtual branch uses this cached ID; the nonvirtual branch looks its ID up
			// against ThresholdClass on every call.
			if (id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (trimmable);
			// Same dispatch choice as in RegisterDiskTrimmable, applied to
			// unregisterDiskTrimmable.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V"), __args);
			// Holds the managed trimmable until the Java unregister call has returned.
			GC.KeepAlive (trimmable);
		}

	}
}
