/*
 * Lets C# code call the get method of a Java object implementing the DiskStorageFactory interface
 * through JNI, and lets Java call Get on a C# implementation through a native callback. The
 * constructor first checks that the handle is an instance of that interface. It then keeps a
 * global reference to the object's runtime class, and Dispose releases that reference. Get
 * resolves its method ID against that class on first use and caches it per instance, while the
 * callback delegate is cached once per type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/DiskStorageFactory", DoNotGenerateAcw=true)]
	internal class IDiskStorageFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory {
		/// <summary>
		/// Looked up once, at type initialization; Validate checks every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/DiskStorageFactory");
		/// <summary>
		/// Refers to the concrete runtime class of the wrapped object rather than the interface, so
		/// method IDs are resolved against the real implementation.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		/// <summary>
		/// Zero until the first Get call; each instance keeps its own cache.
		/// </summary>
		IntPtr id_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageFactoryInvoker); }
		}

		public static new global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object not implementing the
			// interface fails with its actual Java class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.DiskStorageFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskStorageFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference outlives the current JNI frame, and the local one is deleted so
			// it does not stay in the local reference table.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
				cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_);
			return cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		}

		static IntPtr n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller (DoNotTransfer), so the wrappers
			// never delete them; the result goes back as a new local reference Java owns.
			global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.DiskCacheConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}

		public unsafe global::Com.Facebook.Cache.Disk.IDiskStorage Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig p0)
		{
			if (id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference from CallObjectMethod to the returned
			// wrapper, which frees it.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
