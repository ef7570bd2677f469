/*
 * Wraps a Java object that holds a list of Block items, several string identifiers, a set of int
 * timeouts and limits, and some boolean flags, and exposes them to .NET as read-only properties
 * and methods; it also implements the Parcelable contract. Each getter looks up its JNI method ID
 * once, caches it in a static field, and then calls the Java method either virtually or
 * nonvirtually, depending on whether the instance's runtime type is exactly BlocksInfo. Each
 * member also has a handler and an n_ callback, which let Java reach a managed override when a
 * .NET subclass is exposed to Java. All ID lookups go through class_ref, which resolves the Java
 * class once and reuses the handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']"
	[global::Android.Runtime.Register ("com/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo", DoNotGenerateAcw=true)]
	public partial class BlocksInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Holds the JNI field ID of the static CREATOR field. It stays IntPtr.Zero until Creator
		/// is first read, and the same ID is reused after that.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Reads the Java CREATOR field again on every access; only the field ID is cached, not the
		/// creator object. Android uses this object to rebuild instances from a Parcel, which pairs
		/// it with WriteToParcel below.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Lazy lookup: the first read pays for GetStaticFieldID, and later reads skip it.
				// Static fields are resolved against class_ref, not against any instance.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a fresh local reference. The next line passes that
				// reference on to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so the wrapper
				// becomes responsible for releasing it and the caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache slot for the Java class handle. FindClass receives it by ref, fills it on the
		/// first lookup and returns the stored handle on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID in this class is resolved against this class, so these lookups
		/// share one Java class handle. The new modifier hides an inherited member of the same
		/// name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The class name uses slash-separated JNI form, and it must match the name in the
				// Register attribute on the class for the lookups to find the same class.
				return JNIEnv.FindClass ("com/yandex/mobile/ads/video/models/blocksinfo/BlocksInfo", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Gives the Java class that bounds the nonvirtual calls made when the instance is a
		/// managed subclass. Because it returns class_ref, those calls resolve to this class's Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Every getter and method compares GetType() with this value. For example, an instance
		/// created as BlocksInfo gives equal types and takes the virtual path, while a .NET
		/// subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BlocksInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. The transfer value
		/// tells the base class whether it now owns that reference or must leave it to the caller.
		/// </summary>
		protected BlocksInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getBlocks. It is null until its
		/// handler is first requested, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_getBlocks;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on Blocks names this handler. The runtime
		/// asks for it when it binds the native method of a Java peer for a .NET subclass.
		/// </summary>
		static Delegate GetGetBlocksHandler ()
		{
			// Lazy creation without a lock: two threads racing here may each build a delegate, and
			// the last assignment is kept. Both delegates wrap the same static method.
			if (cb_getBlocks == null)
				cb_getBlocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlocks);
			return cb_getBlocks;
		}

		/// <summary>
		/// Runs when Java calls getBlocks on a Java peer that forwards to managed code. jnienv is
		/// the calling thread's JNI environment, and native__this is the Java object being called.
		/// </summary>
		static IntPtr n_GetBlocks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The
			// wrapper must not release it, or the caller would be left with a dead reference.
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Blocks property, so a subclass override runs. The returned IList
			// is turned into a new local java.util.List reference that is handed back to Java.
			return JavaList<global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.Block>.ToLocalJniHandle (__this.Blocks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getBlocks. It is zero until the first read of Blocks.
		/// </summary>
		static IntPtr id_getBlocks;
		/// <summary>
		/// Each read crosses into Java and wraps the list that Java returns, so two reads give two
		/// separate wrapper objects. The descriptor ()Ljava/util/List; means the Java method takes
		/// no arguments and returns java.util.List.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.Block> Blocks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getBlocks' and count(parameter)=0]"
			[Register ("getBlocks", "()Ljava/util/List;", "GetGetBlocksHandler")]
			get {
				// The lookup runs against class_ref, so the cached ID always refers to this
				// class's getBlocks, whatever the runtime type is.
				if (id_getBlocks == IntPtr.Zero)
					id_getBlocks = JNIEnv.GetMethodID (class_ref, "getBlocks", "()Ljava/util/List;");
				
				// If the type is exactly BlocksInfo, a virtual call is enough. A .NET subclass
				// whose override calls base.Blocks would loop forever on a virtual call, because
				// Java would dispatch back into n_GetBlocks. So that case calls nonvirtually
				// against ThresholdClass, which looks up the ID again on each call.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.Block>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBlocks), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.Block>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlocks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached callback delegate for getBufferEmptyLimit. It follows the same lazy pattern as
		/// cb_getBlocks.
		/// </summary>
		static Delegate cb_getBufferEmptyLimit;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on BufferEmptyLimit. It returns a
		/// delegate shaped (env, this) → int.
		/// </summary>
		static Delegate GetGetBufferEmptyLimitHandler ()
		{
			if (cb_getBufferEmptyLimit == null)
				cb_getBufferEmptyLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferEmptyLimit);
			return cb_getBufferEmptyLimit;
		}

		/// <summary>
		/// Returns the managed property value directly to Java. A JNI int needs no handle
		/// conversion, unlike the list and string callbacks.
		/// </summary>
		static int n_GetBufferEmptyLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferEmptyLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBufferEmptyLimit, filled on the first read of the property.
		/// </summary>
		static IntPtr id_getBufferEmptyLimit;
		public virtual int BufferEmptyLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getBufferEmptyLimit' and count(parameter)=0]"
			[Register ("getBufferEmptyLimit", "()I", "GetGetBufferEmptyLimitHandler")]
			get {
				if (id_getBufferEmptyLimit == IntPtr.Zero)
					id_getBufferEmptyLimit = JNIEnv.GetMethodID (class_ref, "getBufferEmptyLimit", "()I");
				
				// Same dispatch rule as Blocks. CallIntMethod returns the Java int unchanged, so
				// for example a Java value of 0 reads as 0.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBufferEmptyLimit);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferEmptyLimit", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getBufferFullTimeout, created on first request.
		/// </summary>
		static Delegate cb_getBufferFullTimeout;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BufferFullTimeout resolves this handler by name, so renaming
		/// the method would break that binding.
		/// </summary>
		static Delegate GetGetBufferFullTimeoutHandler ()
		{
			if (cb_getBufferFullTimeout == null)
				cb_getBufferFullTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferFullTimeout);
			return cb_getBufferFullTimeout;
		}

		/// <summary>
		/// Java-side entry for a subclass override of BufferFullTimeout. It looks up the wrapper
		/// for the calling object and returns its value.
		/// </summary>
		static int n_GetBufferFullTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferFullTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBufferFullTimeout, cached after the first lookup.
		/// </summary>
		static IntPtr id_getBufferFullTimeout;
		/// <summary>
		/// A plain int passthrough of the Java getter. The value is not cached and is read again
		/// from Java on every access.
		/// </summary>
		public virtual int BufferFullTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getBufferFullTimeout' and count(parameter)=0]"
			[Register ("getBufferFullTimeout", "()I", "GetGetBufferFullTimeoutHandler")]
			get {
				if (id_getBufferFullTimeout == IntPtr.Zero)
					id_getBufferFullTimeout = JNIEnv.GetMethodID (class_ref, "getBufferFullTimeout", "()I");
				
				// For a subclass instance, the nonvirtual call reaches BlocksInfo's Java getter
				// rather than the managed override. This keeps base.BufferFullTimeout from
				// re-entering the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBufferFullTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferFullTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getCategoryId.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced from the Register attribute on CategoryId and builds a
		/// delegate shaped (env, this) → string handle.
		/// </summary>
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Callback used when Java calls getCategoryId on a peer of a .NET subclass.
		/// </summary>
		static IntPtr n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new local java.lang.String reference,
			// which Java receives as the return value.
			return JNIEnv.NewString (__this.CategoryId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCategoryId, resolved once against class_ref.
		/// </summary>
		static IntPtr id_getCategoryId;
		/// <summary>
		/// The descriptor ()Ljava/lang/String; returns a Java string, which the getter converts
		/// into a .NET string on each read.
		/// </summary>
		public virtual unsafe string CategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getCategoryId' and count(parameter)=0]"
			[Register ("getCategoryId", "()Ljava/lang/String;", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()Ljava/lang/String;");
				
				// GetString copies the characters into a .NET string. TransferLocalRef releases
				// the Java reference afterwards, so the local reference does not pile up across
				// repeated reads.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategoryId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getCategoryName, created lazily like the others.
		/// </summary>
		static Delegate cb_getCategoryName;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on CategoryName.
		/// </summary>
		static Delegate GetGetCategoryNameHandler ()
		{
			if (cb_getCategoryName == null)
				cb_getCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryName);
			return cb_getCategoryName;
		}

		/// <summary>
		/// Marshals a subclass's CategoryName back to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CategoryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCategoryName.
		/// </summary>
		static IntPtr id_getCategoryName;
		/// <summary>
		/// Same string bridging as CategoryId: Java string in, copied .NET string out, with the
		/// local reference released.
		/// </summary>
		public virtual unsafe string CategoryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getCategoryName' and count(parameter)=0]"
			[Register ("getCategoryName", "()Ljava/lang/String;", "GetGetCategoryNameHandler")]
			get {
				if (id_getCategoryName == IntPtr.Zero)
					id_getCategoryName = JNIEnv.GetMethodID (class_ref, "getCategoryName", "()Ljava/lang/String;");
				
				// The type check chooses virtual dispatch for plain instances and nonvirtual
				// dispatch for subclasses, which prevents recursion through n_GetCategoryName.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getFirstBuffTimeout.
		/// </summary>
		static Delegate cb_getFirstBuffTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on FirstBuffTimeout.
		/// </summary>
		static Delegate GetGetFirstBuffTimeoutHandler ()
		{
			if (cb_getFirstBuffTimeout == null)
				cb_getFirstBuffTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstBuffTimeout);
			return cb_getFirstBuffTimeout;
		}

		/// <summary>
		/// Returns a subclass's FirstBuffTimeout to Java as a raw int.
		/// </summary>
		static int n_GetFirstBuffTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstBuffTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFirstBuffTimeout.
		/// </summary>
		static IntPtr id_getFirstBuffTimeout;
		/// <summary>
		/// An int getter read straight from Java; the JNI call adds no default or clamping.
		/// </summary>
		public virtual int FirstBuffTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getFirstBuffTimeout' and count(parameter)=0]"
			[Register ("getFirstBuffTimeout", "()I", "GetGetFirstBuffTimeoutHandler")]
			get {
				if (id_getFirstBuffTimeout == IntPtr.Zero)
					id_getFirstBuffTimeout = JNIEnv.GetMethodID (class_ref, "getFirstBuffTimeout", "()I");
				
				// Standard dispatch split: a virtual call for the exact type, a nonvirtual call
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFirstBuffTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstBuffTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for isVPaidEnabled. Its shape is (env, this) → bool.
		/// </summary>
		static Delegate cb_isVPaidEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on IsVPaidEnabled.
		/// </summary>
		static Delegate GetIsVPaidEnabledHandler ()
		{
			if (cb_isVPaidEnabled == null)
				cb_isVPaidEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVPaidEnabled);
			return cb_isVPaidEnabled;
		}

		/// <summary>
		/// Returns the managed boolean to Java, where it becomes the jboolean result.
		/// </summary>
		static bool n_IsVPaidEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVPaidEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isVPaidEnabled.
		/// </summary>
		static IntPtr id_isVPaidEnabled;
		/// <summary>
		/// The descriptor ()Z means a Java boolean. CallBooleanMethod maps it to a C# bool.
		/// </summary>
		public virtual bool IsVPaidEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='isVPaidEnabled' and count(parameter)=0]"
			[Register ("isVPaidEnabled", "()Z", "GetIsVPaidEnabledHandler")]
			get {
				if (id_isVPaidEnabled == IntPtr.Zero)
					id_isVPaidEnabled = JNIEnv.GetMethodID (class_ref, "isVPaidEnabled", "()Z");
				
				// Same type check as the other getters, using the Boolean variants of the JNI
				// calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isVPaidEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVPaidEnabled", "()Z"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getPartnerId.
		/// </summary>
		static Delegate cb_getPartnerId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on PartnerId.
		/// </summary>
		static Delegate GetGetPartnerIdHandler ()
		{
			if (cb_getPartnerId == null)
				cb_getPartnerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPartnerId);
			return cb_getPartnerId;
		}

		/// <summary>
		/// Converts a subclass's PartnerId into a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetPartnerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PartnerId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPartnerId.
		/// </summary>
		static IntPtr id_getPartnerId;
		/// <summary>
		/// String getter with the same conversion and ownership rules as CategoryId.
		/// </summary>
		public virtual unsafe string PartnerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getPartnerId' and count(parameter)=0]"
			[Register ("getPartnerId", "()Ljava/lang/String;", "GetGetPartnerIdHandler")]
			get {
				if (id_getPartnerId == IntPtr.Zero)
					id_getPartnerId = JNIEnv.GetMethodID (class_ref, "getPartnerId", "()Ljava/lang/String;");
				
				// Virtual or nonvirtual call, chosen by comparing the runtime type with
				// ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPartnerId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPartnerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getSessionId.
		/// </summary>
		static Delegate cb_getSessionId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on SessionId.
		/// </summary>
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Marshals a subclass's SessionId back to Java with NewString.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSessionId.
		/// </summary>
		static IntPtr id_getSessionId;
		/// <summary>
		/// Read from Java on each access and copied into a new .NET string. Nothing is cached on
		/// the managed side.
		/// </summary>
		public virtual unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");
				
				// Same dispatch split. GetString takes the returned local reference and releases
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getSkin.
		/// </summary>
		static Delegate cb_getSkin;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Skin.
		/// </summary>
		static Delegate GetGetSkinHandler ()
		{
			if (cb_getSkin == null)
				cb_getSkin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSkin);
			return cb_getSkin;
		}

		/// <summary>
		/// Returns a subclass's Skin string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSkin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Skin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSkin.
		/// </summary>
		static IntPtr id_getSkin;
		/// <summary>
		/// String getter backed by the Java method getSkin.
		/// </summary>
		public virtual unsafe string Skin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getSkin' and count(parameter)=0]"
			[Register ("getSkin", "()Ljava/lang/String;", "GetGetSkinHandler")]
			get {
				if (id_getSkin == IntPtr.Zero)
					id_getSkin = JNIEnv.GetMethodID (class_ref, "getSkin", "()Ljava/lang/String;");
				
				// Type check as in the other string getters, so that a subclass calling base.Skin
				// does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSkin), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkin", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getSkinTimeout.
		/// </summary>
		static Delegate cb_getSkinTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on SkinTimeout.
		/// </summary>
		static Delegate GetGetSkinTimeoutHandler ()
		{
			if (cb_getSkinTimeout == null)
				cb_getSkinTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkinTimeout);
			return cb_getSkinTimeout;
		}

		/// <summary>
		/// Returns a subclass's SkinTimeout to Java unchanged.
		/// </summary>
		static int n_GetSkinTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkinTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSkinTimeout.
		/// </summary>
		static IntPtr id_getSkinTimeout;
		/// <summary>
		/// Int passthrough from Java. As with the other timeouts, no unit is applied or converted
		/// here.
		/// </summary>
		public virtual int SkinTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getSkinTimeout' and count(parameter)=0]"
			[Register ("getSkinTimeout", "()I", "GetGetSkinTimeoutHandler")]
			get {
				if (id_getSkinTimeout == IntPtr.Zero)
					id_getSkinTimeout = JNIEnv.GetMethodID (class_ref, "getSkinTimeout", "()I");
				
				// Same virtual or nonvirtual choice as the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSkinTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkinTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getSkipDelay.
		/// </summary>
		static Delegate cb_getSkipDelay;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on SkipDelay.
		/// </summary>
		static Delegate GetGetSkipDelayHandler ()
		{
			if (cb_getSkipDelay == null)
				cb_getSkipDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkipDelay);
			return cb_getSkipDelay;
		}

		/// <summary>
		/// Gives Java the int from a managed SkipDelay override.
		/// </summary>
		static int n_GetSkipDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkipDelay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSkipDelay.
		/// </summary>
		static IntPtr id_getSkipDelay;
		/// <summary>
		/// Int getter read from Java on every access.
		/// </summary>
		public virtual int SkipDelay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getSkipDelay' and count(parameter)=0]"
			[Register ("getSkipDelay", "()I", "GetGetSkipDelayHandler")]
			get {
				if (id_getSkipDelay == IntPtr.Zero)
					id_getSkipDelay = JNIEnv.GetMethodID (class_ref, "getSkipDelay", "()I");
				
				// Dispatch split based on the runtime type, as in Blocks.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSkipDelay);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkipDelay", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getTitle.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Title.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Converts a subclass's Title into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTitle.
		/// </summary>
		static IntPtr id_getTitle;
		/// <summary>
		/// String getter with the same copy-and-release conversion as the other strings.
		/// </summary>
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				
				// Virtual path for exact BlocksInfo instances, nonvirtual path for managed
				// subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate slot for getVastTimeout.
		/// </summary>
		static Delegate cb_getVastTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on VastTimeout.
		/// </summary>
		static Delegate GetGetVastTimeoutHandler ()
		{
			if (cb_getVastTimeout == null)
				cb_getVastTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVastTimeout);
			return cb_getVastTimeout;
		}

		/// <summary>
		/// Returns a subclass's VastTimeout to Java.
		/// </summary>
		static int n_GetVastTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VastTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVastTimeout.
		/// </summary>
		static IntPtr id_getVastTimeout;
		/// <summary>
		/// Int passthrough of the Java getter getVastTimeout.
		/// </summary>
		public virtual int VastTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getVastTimeout' and count(parameter)=0]"
			[Register ("getVastTimeout", "()I", "GetGetVastTimeoutHandler")]
			get {
				if (id_getVastTimeout == IntPtr.Zero)
					id_getVastTimeout = JNIEnv.GetMethodID (class_ref, "getVastTimeout", "()I");
				
				// Same type comparison before the JNI call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVastTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVastTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Version.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns a subclass's Version int to Java.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Version;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVersion.
		/// </summary>
		static IntPtr id_getVersion;
		/// <summary>
		/// Reports whatever int the Java object returns. The wrapper does not check or interpret
		/// it.
		/// </summary>
		public virtual int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				
				// Dispatch split as in the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getVideoTimeout.
		/// </summary>
		static Delegate cb_getVideoTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on VideoTimeout.
		/// </summary>
		static Delegate GetGetVideoTimeoutHandler ()
		{
			if (cb_getVideoTimeout == null)
				cb_getVideoTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoTimeout);
			return cb_getVideoTimeout;
		}

		/// <summary>
		/// Returns a subclass's VideoTimeout to Java.
		/// </summary>
		static int n_GetVideoTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVideoTimeout.
		/// </summary>
		static IntPtr id_getVideoTimeout;
		/// <summary>
		/// Int getter read from Java on each access.
		/// </summary>
		public virtual int VideoTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getVideoTimeout' and count(parameter)=0]"
			[Register ("getVideoTimeout", "()I", "GetGetVideoTimeoutHandler")]
			get {
				if (id_getVideoTimeout == IntPtr.Zero)
					id_getVideoTimeout = JNIEnv.GetMethodID (class_ref, "getVideoTimeout", "()I");
				
				// Virtual or nonvirtual call, chosen by the runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVideoTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getVpaidTimeout.
		/// </summary>
		static Delegate cb_getVpaidTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on VpaidTimeout.
		/// </summary>
		static Delegate GetGetVpaidTimeoutHandler ()
		{
			if (cb_getVpaidTimeout == null)
				cb_getVpaidTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVpaidTimeout);
			return cb_getVpaidTimeout;
		}

		/// <summary>
		/// Returns a subclass's VpaidTimeout to Java.
		/// </summary>
		static int n_GetVpaidTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VpaidTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVpaidTimeout.
		/// </summary>
		static IntPtr id_getVpaidTimeout;
		/// <summary>
		/// Int passthrough of the Java method getVpaidTimeout.
		/// </summary>
		public virtual int VpaidTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getVpaidTimeout' and count(parameter)=0]"
			[Register ("getVpaidTimeout", "()I", "GetGetVpaidTimeoutHandler")]
			get {
				if (id_getVpaidTimeout == IntPtr.Zero)
					id_getVpaidTimeout = JNIEnv.GetMethodID (class_ref, "getVpaidTimeout", "()I");
				
				// Same dispatch rule as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVpaidTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVpaidTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getWrapperMaxCount.
		/// </summary>
		static Delegate cb_getWrapperMaxCount;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on WrapperMaxCount.
		/// </summary>
		static Delegate GetGetWrapperMaxCountHandler ()
		{
			if (cb_getWrapperMaxCount == null)
				cb_getWrapperMaxCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWrapperMaxCount);
			return cb_getWrapperMaxCount;
		}

		/// <summary>
		/// Returns a subclass's WrapperMaxCount to Java.
		/// </summary>
		static int n_GetWrapperMaxCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WrapperMaxCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getWrapperMaxCount.
		/// </summary>
		static IntPtr id_getWrapperMaxCount;
		/// <summary>
		/// A count read from Java as a 32-bit int. The binding applies no lower or upper bound.
		/// </summary>
		public virtual int WrapperMaxCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getWrapperMaxCount' and count(parameter)=0]"
			[Register ("getWrapperMaxCount", "()I", "GetGetWrapperMaxCountHandler")]
			get {
				if (id_getWrapperMaxCount == IntPtr.Zero)
					id_getWrapperMaxCount = JNIEnv.GetMethodID (class_ref, "getWrapperMaxCount", "()I");
				
				// Type check before the JNI call, as elsewhere.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWrapperMaxCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWrapperMaxCount", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for getWrapperTimeout.
		/// </summary>
		static Delegate cb_getWrapperTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on WrapperTimeout.
		/// </summary>
		static Delegate GetGetWrapperTimeoutHandler ()
		{
			if (cb_getWrapperTimeout == null)
				cb_getWrapperTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWrapperTimeout);
			return cb_getWrapperTimeout;
		}

		/// <summary>
		/// Returns a subclass's WrapperTimeout to Java.
		/// </summary>
		static int n_GetWrapperTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WrapperTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getWrapperTimeout.
		/// </summary>
		static IntPtr id_getWrapperTimeout;
		/// <summary>
		/// Int getter backed by getWrapperTimeout.
		/// </summary>
		public virtual int WrapperTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='getWrapperTimeout' and count(parameter)=0]"
			[Register ("getWrapperTimeout", "()I", "GetGetWrapperTimeoutHandler")]
			get {
				if (id_getWrapperTimeout == IntPtr.Zero)
					id_getWrapperTimeout = JNIEnv.GetMethodID (class_ref, "getWrapperTimeout", "()I");
				
				// Same virtual or nonvirtual split as the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWrapperTimeout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWrapperTimeout", "()I"));
			}
		}
		/// <summary>
		/// Callback delegate slot for describeContents, which is part of the Parcelable contract.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents. The result goes back as a raw
		/// int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for describeContents.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Lazy ID lookup, the same as in the property getters, but inside a regular method.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Plain instances call the Java implementation virtually. Subclasses call BlocksInfo's
			// version nonvirtually, so base.DescribeContents() inside an override does not loop.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Callback delegate slot for showSkipTimeLeft.
		/// </summary>
		static Delegate cb_showSkipTimeLeft;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on ShowSkipTimeLeft.
		/// </summary>
		static Delegate GetShowSkipTimeLeftHandler ()
		{
			if (cb_showSkipTimeLeft == null)
				cb_showSkipTimeLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowSkipTimeLeft);
			return cb_showSkipTimeLeft;
		}

		/// <summary>
		/// Returns the result of a managed ShowSkipTimeLeft override to Java as a boolean.
		/// </summary>
		static bool n_ShowSkipTimeLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowSkipTimeLeft ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showSkipTimeLeft.
		/// </summary>
		static IntPtr id_showSkipTimeLeft;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='showSkipTimeLeft' and count(parameter)=0]"
		[Register ("showSkipTimeLeft", "()Z", "GetShowSkipTimeLeftHandler")]
		public virtual unsafe bool ShowSkipTimeLeft ()
		{
			// Cached lookup of the ()Z method, which takes no arguments and returns a boolean.
			if (id_showSkipTimeLeft == IntPtr.Zero)
				id_showSkipTimeLeft = JNIEnv.GetMethodID (class_ref, "showSkipTimeLeft", "()Z");
			// Same dispatch split as the boolean getter IsVPaidEnabled.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_showSkipTimeLeft);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showSkipTimeLeft", "()Z"));
		}

		/// <summary>
		/// Callback delegate slot for showTimeLeft.
		/// </summary>
		static Delegate cb_showTimeLeft;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on ShowTimeLeft.
		/// </summary>
		static Delegate GetShowTimeLeftHandler ()
		{
			if (cb_showTimeLeft == null)
				cb_showTimeLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowTimeLeft);
			return cb_showTimeLeft;
		}

		/// <summary>
		/// Returns the result of a managed ShowTimeLeft override to Java.
		/// </summary>
		static bool n_ShowTimeLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowTimeLeft ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showTimeLeft.
		/// </summary>
		static IntPtr id_showTimeLeft;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='showTimeLeft' and count(parameter)=0]"
		[Register ("showTimeLeft", "()Z", "GetShowTimeLeftHandler")]
		public virtual unsafe bool ShowTimeLeft ()
		{
			// Lazy lookup against class_ref, reused on every later call.
			if (id_showTimeLeft == IntPtr.Zero)
				id_showTimeLeft = JNIEnv.GetMethodID (class_ref, "showTimeLeft", "()Z");
			// Virtual call for exact instances, nonvirtual call for managed subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_showTimeLeft);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showTimeLeft", "()Z"));
		}

		/// <summary>
		/// Callback delegate slot for writeToParcel, shaped (env, this, parcel, flags) with no
		/// return value.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on WriteToParcel. It uses Action because the
		/// Java method returns void.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point when Java writes a subclass instance to a Parcel. It unwraps both arguments
		/// before calling the managed method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo.BlocksInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference belongs to the JNI caller, so it is wrapped with DoNotTransfer
			// and the wrapper does not release it.
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int becomes ParcelableWriteFlags by a direct cast. Bits that match no named
			// member still carry over unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeToParcel with the descriptor (Landroid/os/Parcel;I)V: a Parcel and an
		/// int, returning void.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mobile.ads.video.models.blocksinfo']/class[@name='BlocksInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Lazy ID lookup, shared by every later call on any instance.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Allocates the two JNI argument slots on the stack, which is why the method is marked
			// unsafe. The slots are valid only until the method returns.
			JValue* __args = stackalloc JValue [2];
			// Slot 0 carries the Parcel's Java handle. The order of the slots must match the
			// descriptor, Parcel first and int second.
			__args [0] = new JValue (dest);
			// The flags are sent as their underlying int, so for example a flags value of 1
			// reaches Java as 1.
			__args [1] = new JValue ((int) flags);
			// Virtual call for exact BlocksInfo instances. Subclasses call the Java writeToParcel
			// of BlocksInfo nonvirtually, so a base call from an override does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

	}
}
