/*
 * Lets managed code use any Java object that implements the DiskStorage interface, and lets Java
 * call back into a managed implementation of the same interface. Each interface member comes in
 * two halves. The public member looks up a JNI method ID on the object's runtime class, converts
 * the arguments and calls into Java. The static `n_` method runs when Java calls in: it finds the
 * managed peer, invokes the matching member and converts the result to a JNI handle. Method IDs
 * and callback delegates are resolved lazily on first use and cached, so callers need no setup
 * beyond construction.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Facebook.Cache.Disk {

	/// <summary>
	/// The Register attribute ties this wrapper to the Java interface name. The wrapper implements
	/// IDiskStorage by forwarding every call through JNI rather than holding any storage state of
	/// its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage", DoNotGenerateAcw=true)]
	internal class IDiskStorageInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorage {
		/// <summary>
		/// A global reference to the runtime class of the wrapped Java object, not the interface
		/// class. Every method-ID lookup below resolves against it. It is released in Dispose and
		/// reset to zero there.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each static `cb_` delegate is shared by all instances and is created on first request by
		/// its handler getter. Each `id_` field is per instance because it is resolved against this
		/// instance's class_ref. A value of IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static Delegate cb_getDumpInfo;
		IntPtr id_getDumpInfo;
		static Delegate cb_getEntries;
		IntPtr id_getEntries;
		static Delegate cb_isEnabled;
		IntPtr id_isEnabled;
		static Delegate cb_isExternal;
		IntPtr id_isExternal;
		static Delegate cb_getStorageName;
		IntPtr id_getStorageName;
		static Delegate cb_clearAll;
		IntPtr id_clearAll;
		static Delegate cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		IntPtr id_contains_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
		IntPtr id_getResource_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_insert_Ljava_lang_String_Ljava_lang_Object_;
		IntPtr id_insert_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_purgeUnexpectedResources;
		IntPtr id_purgeUnexpectedResources;
		static Delegate cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		IntPtr id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		static Delegate cb_remove_Ljava_lang_String_;
		IntPtr id_remove_Ljava_lang_String_;
		static Delegate cb_touch_Ljava_lang_String_Ljava_lang_Object_;
		IntPtr id_touch_Ljava_lang_String_Ljava_lang_Object_;

		/// <summary>
		/// Reports the cached concrete class reference to the Java.Lang.Object base instead of a
		/// class looked up by name.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and names this invoker as the managed type behind the handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers receive the IDiskStorage interface type directly.
		/// The transfer value decides whether the returned wrapper takes over the incoming JNI
		/// reference.
		/// </summary>
		public static new global::Com.Facebook.Cache.Disk.IDiskStorage GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check uses java_class_ref, the interface class. The error message names the
			// object's actual class and the expected interface to help diagnose a wrong handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.DiskStorage"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal. Zeroing the field afterwards
		/// means a repeated Dispose skips the delete instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction order matters: Validate checks the handle, the base takes ownership
		/// according to transfer, then the body caches the object's class.
		/// </summary>
		public IDiskStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// frame. It is promoted to a global reference so later calls on any thread can use it,
			// and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each handler getter wraps its `n_` method in a delegate of the matching marshalling
		/// signature and caches it in the static field. Later requests return the same delegate.
		/// </summary>
		static Delegate GetGetDumpInfoHandler ()
		{
			if (cb_getDumpInfo == null)
				cb_getDumpInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDumpInfo);
			return cb_getDumpInfo;
		}

		/// <summary>
		/// Java-to-managed direction. DoNotTransfer is used because the Java caller still owns
		/// native__this. The result is returned as a new local handle for Java to consume.
		/// </summary>
		static IntPtr n_GetDumpInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DumpInfo);
		}

#pragma warning disable 0169
		/// <summary>
		/// Resolves getDumpInfo on first access. The returned local reference is handed to the
		/// wrapper with TransferLocalRef, so the wrapper becomes responsible for releasing it.
		/// </summary>
		public global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo DumpInfo {
			get {
				if (id_getDumpInfo == IntPtr.Zero)
					id_getDumpInfo = JNIEnv.GetMethodID (class_ref, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDumpInfo), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEntries);
			return cb_getEntries;
		}

		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a Java collection handle that is local to this
			// callback frame.
			return global::Android.Runtime.JavaCollection<IDiskStorageEntry>.ToLocalJniHandle (__this.Entries);
		}

#pragma warning disable 0169
		/// <summary>
		/// Each read calls into Java again and wraps the returned java.util.Collection as an
		/// ICollection of entries. No snapshot is kept between reads.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries {
			get {
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/Collection;");
				// TransferLocalRef lets the collection wrapper own the returned reference, so
				// nothing is deleted explicitly here.
				return global::Android.Runtime.JavaCollection<IDiskStorageEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Primitive booleans cross JNI without handle conversion, so the managed value is returned
		/// as is.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}

#pragma warning disable 0169
		public bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Calls through the cached ID; "()Z" is the JNI descriptor for a no-argument
				// method returning boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}
#pragma warning restore 0169

		static Delegate GetIsExternalHandler ()
		{
			if (cb_isExternal == null)
				cb_isExternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExternal);
			return cb_isExternal;
		}

		static bool n_IsExternal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExternal;
		}

#pragma warning disable 0169
		public bool IsExternal {
			get {
				if (id_isExternal == IntPtr.Zero)
					id_isExternal = JNIEnv.GetMethodID (class_ref, "isExternal", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isExternal);
			}
		}
#pragma warning restore 0169

		static Delegate GetGetStorageNameHandler ()
		{
			if (cb_getStorageName == null)
				cb_getStorageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageName);
			return cb_getStorageName;
		}

		static IntPtr n_GetStorageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string local reference from the managed name, which Java
			// then receives as the return value.
			return JNIEnv.NewString (__this.StorageName);
		}

#pragma warning disable 0169
		public string StorageName {
			get {
				if (id_getStorageName == IntPtr.Zero)
					id_getStorageName = JNIEnv.GetMethodID (class_ref, "getStorageName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the Java string into a managed string and
				// releases the local reference in the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStorageName), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAll);
			return cb_clearAll;
		}

		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Void call with no arguments. Anything the Java method does with the stored data happens
		/// entirely on the Java side.
		/// </summary>
		public void ClearAll ()
		{
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearAll);
		}
#pragma warning restore 0169

		static Delegate GetContains_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Contains_Ljava_lang_String_Ljava_lang_Object_);
			return cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each argument is read without taking ownership: the string is copied into a managed
		/// string, and the object is mapped to its managed peer. Java keeps ownership of native_p0
		/// and native_p1.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0, p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Managed-to-Java direction for two-argument methods. The string argument becomes a
		/// temporary Java string and the object is passed by its handle. The pattern is the same in
		/// GetResource, Insert and Touch.
		/// </summary>
		public unsafe bool Contains (string p0, global::Java.Lang.Object p1)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// This local reference is owned by this method and must be deleted after the call.
			// Otherwise each call would leave a Java string reference in the current frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two JValue slots are allocated on the stack in the order of the Java parameters. The
			// buffer only lives for this call, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_Ljava_lang_Object_, __args);
			// Deleted only after CallBooleanMethod returns, because Java reads the string during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_getResource_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetResource_Ljava_lang_String_Ljava_lang_Object_);
			return cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_GetResource_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed implementation produces the binary resource. ToLocalJniHandle turns it
			// into a handle Java can receive as the return value.
			global::Com.Facebook.Binaryresource.IBinaryResource __ret = __this.GetResource (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning disable 0169
		public unsafe global::Com.Facebook.Binaryresource.IBinaryResource GetResource (string p0, global::Java.Lang.Object p1)
		{
			if (id_getResource_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The returned local reference is wrapped as an IBinaryResource with TransferLocalRef.
			// The argument string is cleaned up on the next line, only after the Java call has
			// finished.
			global::Com.Facebook.Binaryresource.IBinaryResource __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_insert_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_insert_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Insert_Ljava_lang_String_Ljava_lang_Object_);
			return cb_insert_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_Insert_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Insert returns an inserter object rather than a flag, and its handle is passed back
			// to Java the same way as the resource in GetResource.
			global::Com.Facebook.Cache.Disk.IDiskStorageInserter __ret = __this.Insert (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning disable 0169
		public unsafe global::Com.Facebook.Cache.Disk.IDiskStorageInserter Insert (string p0, global::Java.Lang.Object p1)
		{
			if (id_insert_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_insert_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The inserter wrapper takes ownership of Java's returned local reference. The
			// temporary key string is freed afterwards.
			global::Com.Facebook.Cache.Disk.IDiskStorageInserter __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageInserter> (JNIEnv.CallObjectMethod  (Handle, id_insert_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate GetPurgeUnexpectedResourcesHandler ()
		{
			if (cb_purgeUnexpectedResources == null)
				cb_purgeUnexpectedResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PurgeUnexpectedResources);
			return cb_purgeUnexpectedResources;
		}

		static void n_PurgeUnexpectedResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeUnexpectedResources ();
		}

#pragma warning disable 0169
		public void PurgeUnexpectedResources ()
		{
			if (id_purgeUnexpectedResources == IntPtr.Zero)
				id_purgeUnexpectedResources = JNIEnv.GetMethodID (class_ref, "purgeUnexpectedResources", "()V");
			JNIEnv.CallVoidMethod (Handle, id_purgeUnexpectedResources);
		}
#pragma warning restore 0169

		static Delegate GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == null)
				cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_);
			return cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		}

		static long n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.IDiskStorageEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The entry handle is wrapped as its managed peer without taking ownership, and the
			// managed Remove's long result goes straight back to Java.
			long __ret = __this.Remove (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Unlike the string overload, this one creates no temporary Java string. The entry is
		/// passed by its existing handle, so there is no local reference to delete.
		/// </summary>
		public unsafe long Remove (global::Com.Facebook.Cache.Disk.IDiskStorageEntry p0)
		{
			if (id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J");
			// A single slot, matching the one-parameter descriptor
			// "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J" resolved above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret = JNIEnv.CallLongMethod  (Handle, id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_, __args);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		static long n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Remove (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// A separate method ID is cached for this overload because JNI tells overloads apart by
		/// descriptor: "(Ljava/lang/String;)J" here, versus the Entry form above.
		/// </summary>
		public unsafe long Remove (string p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			long __ret = JNIEnv.CallLongMethod  (Handle, id_remove_Ljava_lang_String_, __args);
			// Frees the temporary key string once the long result has been read.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_touch_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_touch_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Touch_Ljava_lang_String_Ljava_lang_Object_);
			return cb_touch_Ljava_lang_String_Ljava_lang_Object_;
		}

		static bool n_Touch_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Cache.Disk.IDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Touch returns the managed implementation's boolean directly, with no handle
			// conversion.
			bool __ret = __this.Touch (p0, p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same two-argument pattern as Contains: a temporary key string, the object handle, a
		/// boolean result, then the string is freed.
		/// </summary>
		public unsafe bool Touch (string p0, global::Java.Lang.Object p1)
		{
			if (id_touch_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_touch_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_touch_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved when the type's static fields are initialized. In this class it is used only by
		/// Validate, to check instances against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage");
	}
}
