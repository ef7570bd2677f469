/*
 * Gives managed code access to four storage queries and a stats reset on a Java StatFsHelper
 * object, in both directions over JNI. Managed callers use the public virtual methods. Each one
 * looks up a Java method ID once, caches it, and calls it on the object's handle. Java calls on
 * managed subclasses arrive through the n_ callbacks. The Handler methods wrap those callbacks in
 * cached delegates, and the callbacks send each call back to the same virtual methods, where
 * overrides take effect. The static cb_ and id_ fields are shared by all instances and are filled
 * on first use, so callers need no set-up call.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Statfs {
	public partial class StatFsHelper {
		/// <summary>
		/// Cached callback delegate for getAvailableStorageSpace. It stays null until the Handler
		/// method, which the Register attribute below names as its connector, first runs.
		/// </summary>
		static Delegate cb_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once around the n_ callback, so later lookups return the same
		/// object. The cast to _JniMarshal_PPL_J fixes the native shape: env, this, one object
		/// argument, and a long result.
		/// </summary>
		static Delegate GetGetAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler ()
		{
			if (cb_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == null)
				cb_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_);
			return cb_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		}

		/// <summary>
		/// Runs when Java calls getAvailableStorageSpace on a managed-backed object. Both handles
		/// belong to the JNI call frame, which is why DoNotTransfer is used. The call goes through
		/// the virtual method, so a managed override supplies the answer.
		/// </summary>
		static long n_GetAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storageType)
		{
			global::Com.Facebook.Common.Statfs.StatFsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The storage type is declared nullable and is passed on unchanged; only the receiver
			// is asserted non-null.
			global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (native_storageType, JniHandleOwnership.DoNotTransfer);
			return __this.GetAvailableStorageSpace (storageType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java method ID, resolved against class_ref on the first call; IntPtr.Zero means
		/// it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		[global::Android.Runtime.Register ("getAvailableStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J", "GetGetAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler")]
		public virtual unsafe long GetAvailableStorageSpace (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType)
		{
			if (id_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == IntPtr.Zero)
				id_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNIEnv.GetMethodID (class_ref, "getAvailableStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J");
			// One stack slot holds the single StorageType argument, built from the wrapper's Java
			// handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (storageType);
			long __ret;
			// If this object is exactly StatFsHelper, a normal virtual call runs the Java method.
			// For a managed subclass, the call is nonvirtual against ThresholdClass, so the Java
			// base version runs instead of dispatching back into the managed override and
			// recursing forever. That branch looks up the method ID on every call and does not
			// cache it.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getAvailableStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J"), __args);
			var __rsval = __ret;
			// Keeps the storageType wrapper reachable until Java has returned, so its handle
			// cannot be released while the call still uses it.
			GC.KeepAlive (storageType);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for getFreeStorageSpace, cached the same way as the one above.
		/// </summary>
		static Delegate cb_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
#pragma warning disable 0169
		static Delegate GetGetFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler ()
		{
			if (cb_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == null)
				cb_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_);
			return cb_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		}

		/// <summary>
		/// Java-side entry for getFreeStorageSpace; it borrows both handles and sends the call to
		/// the virtual managed method.
		/// </summary>
		static long n_GetFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storageType)
		{
			global::Com.Facebook.Common.Statfs.StatFsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (native_storageType, JniHandleOwnership.DoNotTransfer);
			return __this.GetFreeStorageSpace (storageType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFreeStorageSpace; zero until the first managed call resolves it.
		/// </summary>
		static IntPtr id_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		[global::Android.Runtime.Register ("getFreeStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J", "GetGetFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler")]
		public virtual unsafe long GetFreeStorageSpace (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType)
		{
			if (id_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == IntPtr.Zero)
				id_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNIEnv.GetMethodID (class_ref, "getFreeStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (storageType);
			long __ret;
			// Same choice as above: a virtual call for the exact type, and a nonvirtual call to
			// the Java base for subclasses so overrides do not loop.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getFreeStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFreeStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J"), __args);
			var __rsval = __ret;
			// Keeps the argument wrapper alive across the native call.
			GC.KeepAlive (storageType);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for getTotalStorageSpace, built on first request by the Handler below.
		/// </summary>
		static Delegate cb_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
#pragma warning disable 0169
		static Delegate GetGetTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler ()
		{
			if (cb_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == null)
				cb_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_);
			return cb_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		}

		/// <summary>
		/// Java-side entry for getTotalStorageSpace, dispatched through the virtual managed method.
		/// </summary>
		static long n_GetTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storageType)
		{
			global::Com.Facebook.Common.Statfs.StatFsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (native_storageType, JniHandleOwnership.DoNotTransfer);
			return __this.GetTotalStorageSpace (storageType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTotalStorageSpace, cached after the first lookup.
		/// </summary>
		static IntPtr id_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_;
		[global::Android.Runtime.Register ("getTotalStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J", "GetGetTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_Handler")]
		public virtual unsafe long GetTotalStorageSpace (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType)
		{
			if (id_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ == IntPtr.Zero)
				id_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_ = JNIEnv.GetMethodID (class_ref, "getTotalStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (storageType);
			long __ret;
			// Exact type calls virtually; subclasses reach the Java base implementation
			// nonvirtually.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTotalStorageSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalStorageSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;)J"), __args);
			var __rsval = __ret;
			GC.KeepAlive (storageType);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for resetStats; _JniMarshal_PP_V marks a call with no arguments and no
		/// result.
		/// </summary>
		static Delegate cb_resetStats;
#pragma warning disable 0169
		static Delegate GetResetStatsHandler ()
		{
			if (cb_resetStats == null)
				cb_resetStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStats);
			return cb_resetStats;
		}

		/// <summary>
		/// Java-side entry for resetStats on a managed-backed object.
		/// </summary>
		static void n_ResetStats (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Statfs.StatFsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetStats ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for resetStats, resolved once.
		/// </summary>
		static IntPtr id_resetStats;
		[global::Android.Runtime.Register ("resetStats", "()V", "GetResetStatsHandler")]
		public virtual unsafe void ResetStats ()
		{
			if (id_resetStats == IntPtr.Zero)
				id_resetStats = JNIEnv.GetMethodID (class_ref, "resetStats", "()V");
			// Because there are no arguments, there is no JValue buffer and nothing to keep alive;
			// only the virtual or nonvirtual choice remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resetStats);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetStats", "()V"));
		}

		/// <summary>
		/// Callback delegate for testLowDiskSpace; _JniMarshal_PPLJ_Z describes an object argument,
		/// then a long, returning a boolean.
		/// </summary>
		static Delegate cb_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J;
#pragma warning disable 0169
		static Delegate GetTestLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_JHandler ()
		{
			if (cb_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J == null)
				cb_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_TestLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J);
			return cb_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J;
		}

		/// <summary>
		/// Java-side entry for testLowDiskSpace; the threshold arrives as a plain long and needs no
		/// conversion.
		/// </summary>
		static bool n_TestLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J (IntPtr jnienv, IntPtr native__this, IntPtr native_storageType, long freeSpaceThreshold)
		{
			global::Com.Facebook.Common.Statfs.StatFsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType> (native_storageType, JniHandleOwnership.DoNotTransfer);
			return __this.TestLowDiskSpace (storageType, freeSpaceThreshold);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for testLowDiskSpace. The signature ends in J)Z: a long parameter and a
		/// boolean result.
		/// </summary>
		static IntPtr id_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J;
		[global::Android.Runtime.Register ("testLowDiskSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;J)Z", "GetTestLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_JHandler")]
		public virtual unsafe bool TestLowDiskSpace (global::Com.Facebook.Common.Statfs.StatFsHelper.StorageType? storageType, long freeSpaceThreshold)
		{
			if (id_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J == IntPtr.Zero)
				id_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J = JNIEnv.GetMethodID (class_ref, "testLowDiskSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;J)Z");
			// Two slots in signature order: first the StorageType handle, then the threshold as a
			// Java long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (storageType);
			__args [1] = new JValue (freeSpaceThreshold);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_testLowDiskSpace_Lcom_facebook_common_statfs_StatFsHelper_StorageType_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "testLowDiskSpace", "(Lcom/facebook/common/statfs/StatFsHelper$StorageType;J)Z"), __args);
			var __rsval = __ret;
			// Only storageType needs KeepAlive, because the threshold is a value with no Java
			// handle behind it.
			GC.KeepAlive (storageType);
			return __rsval;
		}

#pragma warning restore 1591
	}
}
