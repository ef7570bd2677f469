/*
 * Exposes the Java disk-cache configuration class and its nested builder to managed code through
 * JNI. Each property getter and each builder instance method looks up its JNI method ID once and
 * caches it. It then calls the Java method virtually when the object is exactly the wrapper type,
 * or nonvirtually against the Java class when a managed subclass is involved. Paired static
 * handler factories and n_ callbacks let Java call back into managed overrides: the runtime asks
 * the factory named in each Register attribute for a delegate, and the callback finds the managed
 * peer and forwards to the property or method. The types support this chain: NewBuilder with a
 * context, Set calls on the returned builder, then Build for a configuration whose getters read
 * the Java values.
 */
#nullable enable
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk
{
    /// <summary>
    /// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw = true
    /// tells the Android build not to emit a Java wrapper for this type, because the Java class
    /// already exists and is only being wrapped.
    /// </summary>
    [Register("com/facebook/cache/disk/DiskCacheConfig", DoNotGenerateAcw = true)]
    public class DiskCacheConfig : Java.Lang.Object
    {
        /// <summary>
        /// Cache slot that FindClass fills on its first call. It is zero until then and is shared
        /// by every instance and every static member of this class.
        /// </summary>
        internal static nint java_class_handle;
        /// <summary>
        /// Passing java_class_handle by ref lets FindClass resolve the Java class once and return
        /// the cached handle afterwards. Every method-ID lookup in this class and the static
        /// NewBuilder call go through this property.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                var native_handle = Android.Runtime.JNIEnv.FindClass("com/facebook/cache/disk/DiskCacheConfig", ref java_class_handle);
                return native_handle;
            }
        }
        /// <summary>
        /// The Java class used as the target of nonvirtual calls when the instance's runtime type
        /// is a managed subclass rather than this wrapper itself.
        /// </summary>
        protected override nint ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }
        /// <summary>
        /// Each member compares this value with GetType(). If they are equal, the object is a plain
        /// wrapper and an ordinary virtual JNI call is used. Subclasses that override members get
        /// the nonvirtual path instead.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get
            {
                return typeof(DiskCacheConfig);
            }
        }
        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object. transfer tells the
        /// wrapper whether to take over the reference (TransferLocalRef) or to leave it with the
        /// caller (DoNotTransfer). The runtime's object-wrapping path constructs instances through
        /// this signature.
        /// </summary>
        protected DiskCacheConfig(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Holds the callback delegate once it has been built, so the same instance is reused and
        /// stays reachable for as long as Java may call the registered native method.
        /// </summary>
        static Delegate? cb_getBaseDirectoryName;
        /// <summary>
        /// Cached JNI method ID for the Java getter. IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        static IntPtr id_getBaseDirectoryName;
        /// <summary>
        /// The Register attribute on BaseDirectoryName names this factory. The runtime calls it
        /// when a managed subclass that overrides the property registers its native methods. The
        /// delegate is created lazily on the first request, and its delegate type must match the
        /// signature of n_GetBaseDirectoryName.
        /// </summary>
        static Delegate GetGetBaseDirectoryNameHandler()
        {
            if (cb_getBaseDirectoryName is null)
                cb_getBaseDirectoryName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBaseDirectoryName);
            return cb_getBaseDirectoryName;
        }
        /// <summary>
        /// Entry point for Java calls into a managed override. native__this is resolved with
        /// DoNotTransfer because that reference belongs to the calling JNI frame. The managed
        /// property is then read, and its string is returned to Java as a new Java string
        /// reference.
        /// </summary>
        static nint n_GetBaseDirectoryName(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return Android.Runtime.JNIEnv.NewString(__this.BaseDirectoryName);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getBaseDirectoryName' and count(parameter)=0]"
        public virtual unsafe string BaseDirectoryName
        {
            // The JNI signature "()Ljava/lang/String;" means no arguments and a String result. The
            // third argument names the handler factory above, which connects Java overrides back
            // to managed code.
            [Register("getBaseDirectoryName", "()Ljava/lang/String;", "GetGetBaseDirectoryNameHandler")]
            get
            {
                // The ID is resolved against class_ref, not ThresholdClass, so the cached value
                // always refers to the Java DiskCacheConfig method, whatever the runtime type of
                // the instance.
                if (id_getBaseDirectoryName == IntPtr.Zero)
                    id_getBaseDirectoryName = JNIEnv.GetMethodID(class_ref, "getBaseDirectoryName", "()Ljava/lang/String;");
                // Take a plain wrapper: GetType() equals typeof(DiskCacheConfig), so the cached ID
                // is called virtually. Now take a managed subclass whose override calls
                // base.BaseDirectoryName. A virtual call would reach the subclass's Java method,
                // come back into that same override and recurse. The nonvirtual call on
                // ThresholdClass runs the Java class's own implementation, with the method ID
                // looked up on each such call. GetString with TransferLocalRef converts the
                // jstring and releases the returned local reference.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getBaseDirectoryName), JniHandleOwnership.TransferLocalRef)!;
                else
                    return Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getBaseDirectoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Callback delegate slot for the error-logger getter, filled once by the factory below and
        /// then reused.
        /// </summary>
        static Delegate? cb_getCacheErrorLogger;
        /// <summary>
        /// Cached method ID for getCacheErrorLogger. It stays zero until the first managed read of
        /// CacheErrorLogger.
        /// </summary>
        static IntPtr id_getCacheErrorLogger;
        /// <summary>
        /// Named in the Register attribute on CacheErrorLogger. The runtime uses it only when a
        /// managed subclass overrides that property.
        /// </summary>
        static Delegate GetGetCacheErrorLoggerHandler()
        {
            if (cb_getCacheErrorLogger is null)
                cb_getCacheErrorLogger = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCacheErrorLogger);
            return cb_getCacheErrorLogger;
        }
        /// <summary>
        /// Java calls this when the overridden getter is invoked on a managed subclass.
        /// ToLocalJniHandle turns the managed logger into a local reference that Java receives as
        /// the return value.
        /// </summary>
        static nint n_GetCacheErrorLogger(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.CacheErrorLogger);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getCacheErrorLogger' and count(parameter)=0]"
        public virtual unsafe Com.Facebook.Cache.Common.ICacheErrorLogger CacheErrorLogger
        {
            // The signature returns the Java CacheErrorLogger type. On the managed side that type
            // is surfaced as the ICacheErrorLogger interface.
            [Register("getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;", "GetGetCacheErrorLoggerHandler")]
            get
            {
                // First-use lookup against class_ref. It is cached for all instances, because
                // method IDs belong to the class, not to an object.
                if (id_getCacheErrorLogger == IntPtr.Zero)
                    id_getCacheErrorLogger = JNIEnv.GetMethodID(class_ref, "getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;");
                // The returned object reference is wrapped as ICacheErrorLogger, and
                // TransferLocalRef hands the local reference to the wrapper so it is not leaked.
                // The nonvirtual branch serves managed subclasses, as described for
                // BaseDirectoryName.
                if (GetType() == ThresholdType)
                    return GetObject<Com.Facebook.Cache.Common.ICacheErrorLogger>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getCacheErrorLogger), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<Com.Facebook.Cache.Common.ICacheErrorLogger>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Callback delegate slot for the event-listener getter, created lazily and kept for reuse.
        /// </summary>
        static Delegate? cb_getCacheEventListener;
        /// <summary>
        /// Cached method ID for getCacheEventListener. Zero means not yet resolved.
        /// </summary>
        static IntPtr id_getCacheEventListener;
        /// <summary>
        /// The runtime resolves this factory by the name given in the Register attribute on
        /// CacheEventListener.
        /// </summary>
        static Delegate GetGetCacheEventListenerHandler()
        {
            if (cb_getCacheEventListener is null)
                cb_getCacheEventListener = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCacheEventListener);
            return cb_getCacheEventListener;
        }
        /// <summary>
        /// Finds the managed peer without taking ownership of Java's reference, reads the managed
        /// listener and returns it to Java as a local reference.
        /// </summary>
        static nint n_GetCacheEventListener(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.CacheEventListener);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getCacheEventListener' and count(parameter)=0]"
        public virtual unsafe Com.Facebook.Cache.Common.ICacheEventListener CacheEventListener
        {
            // The JNI signature declares no parameters and a CacheEventListener object result.
            [Register("getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;", "GetGetCacheEventListenerHandler")]
            get
            {
                // Resolved once per process and then shared by every instance that takes the
                // virtual path.
                if (id_getCacheEventListener == IntPtr.Zero)
                    id_getCacheEventListener = JNIEnv.GetMethodID(class_ref, "getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;");
                // Both branches wrap the Java result as ICacheEventListener with TransferLocalRef,
                // so the local reference is released by the wrapper rather than left in the JNI
                // frame.
                if (GetType() == ThresholdType)
                    return GetObject<Com.Facebook.Cache.Common.ICacheEventListener>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getCacheEventListener), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<Com.Facebook.Cache.Common.ICacheEventListener>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Delegate slot for the context getter callback.
        /// </summary>
        static Delegate? cb_getContext;
        /// <summary>
        /// Cached method ID for getContext. It remains zero until the first read.
        /// </summary>
        static IntPtr id_getContext;
        /// <summary>
        /// Connector for managed subclasses that override Context. It builds the delegate on the
        /// first request only.
        /// </summary>
        static Delegate GetGetContextHandler()
        {
            if (cb_getContext is null)
                cb_getContext = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetContext);
            return cb_getContext;
        }
        /// <summary>
        /// Returns the managed override's Context to Java as a local JNI reference. The peer lookup
        /// leaves Java's reference to native__this untouched.
        /// </summary>
        static nint n_GetContext(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Context);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getContext' and count(parameter)=0]"
        public virtual unsafe Android.Content.Context Context
        {
            // The signature "()Landroid/content/Context;" ties this getter to the Java method
            // returning an Android Context.
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get
            {
                // Lazy ID lookup, so class resolution and method lookup cost only on the first
                // access.
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetMethodID(class_ref, "getContext", "()Landroid/content/Context;");
                // The returned Context reference is wrapped as Android.Content.Context, taking
                // ownership of the local reference. Virtual versus nonvirtual dispatch follows the
                // ThresholdType check, as for the other getters.
                if (GetType() == ThresholdType)
                    return GetObject<Android.Content.Context>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getContext), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<Android.Content.Context>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Delegate slot for the long-valued DefaultSizeLimit callback.
        /// </summary>
        static Delegate? cb_getDefaultSizeLimit;
        /// <summary>
        /// Cached method ID for getDefaultSizeLimit.
        /// </summary>
        static IntPtr id_getDefaultSizeLimit;
        /// <summary>
        /// The delegate wraps a callback with a long return, matching the "()J" signature, so no
        /// reference conversion is involved.
        /// </summary>
        static Delegate GetGetDefaultSizeLimitHandler()
        {
            if (cb_getDefaultSizeLimit is null)
                cb_getDefaultSizeLimit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetDefaultSizeLimit);
            return cb_getDefaultSizeLimit;
        }
        /// <summary>
        /// A primitive long passes straight back to Java, so unlike the object getters there is no
        /// local reference to create.
        /// </summary>
        static long n_GetDefaultSizeLimit(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DefaultSizeLimit;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getDefaultSizeLimit' and count(parameter)=0]"
        public virtual unsafe long DefaultSizeLimit
        {
            // "()J" is the JNI signature for a method with no parameters returning a Java long,
            // which maps to C# long.
            [Register("getDefaultSizeLimit", "()J", "GetGetDefaultSizeLimitHandler")]
            get
            {
                // First-use lookup of the ID, cached in id_getDefaultSizeLimit.
                if (id_getDefaultSizeLimit == IntPtr.Zero)
                    id_getDefaultSizeLimit = JNIEnv.GetMethodID(class_ref, "getDefaultSizeLimit", "()J");
                // CallLongMethod returns the primitive directly, so there is no reference to
                // release. The nonvirtual branch keeps a managed subclass's base call from
                // recursing into its own override.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.CallLongMethod(((Java.Lang.Object)this).Handle, id_getDefaultSizeLimit);
                else
                    return Android.Runtime.JNIEnv.CallNonvirtualLongMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getDefaultSizeLimit", "()J"));
            }
        }
        /// <summary>
        /// Delegate slot for the eviction-comparator-supplier getter callback.
        /// </summary>
        static Delegate? cb_getEntryEvictionComparatorSupplier;
        /// <summary>
        /// Cached method ID for getEntryEvictionComparatorSupplier.
        /// </summary>
        static IntPtr id_getEntryEvictionComparatorSupplier;
        /// <summary>
        /// Factory named in the Register attribute on EntryEvictionComparatorSupplier, used when a
        /// subclass overrides that getter.
        /// </summary>
        static Delegate GetGetEntryEvictionComparatorSupplierHandler()
        {
            if (cb_getEntryEvictionComparatorSupplier is null)
                cb_getEntryEvictionComparatorSupplier = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEntryEvictionComparatorSupplier);
            return cb_getEntryEvictionComparatorSupplier;
        }
        /// <summary>
        /// Forwards a Java call to the managed getter and converts the managed supplier into a
        /// local reference for Java.
        /// </summary>
        static nint n_GetEntryEvictionComparatorSupplier(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.EntryEvictionComparatorSupplier);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getEntryEvictionComparatorSupplier' and count(parameter)=0]"
        public virtual unsafe IEntryEvictionComparatorSupplier EntryEvictionComparatorSupplier
        {
            // The result type is the Java EntryEvictionComparatorSupplier, surfaced here as
            // IEntryEvictionComparatorSupplier from this namespace.
            [Register("getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;", "GetGetEntryEvictionComparatorSupplierHandler")]
            get
            {
                // Resolved against class_ref on first use, then reused on every later virtual
                // call.
                if (id_getEntryEvictionComparatorSupplier == IntPtr.Zero)
                    id_getEntryEvictionComparatorSupplier = JNIEnv.GetMethodID(class_ref, "getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;");
                // Wraps the returned supplier reference as the interface type and transfers the
                // local reference to that wrapper.
                if (GetType() == ThresholdType)
                    return GetObject<IEntryEvictionComparatorSupplier>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getEntryEvictionComparatorSupplier), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<IEntryEvictionComparatorSupplier>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Delegate slot for the boolean getter callback.
        /// </summary>
        static Delegate? cb_getIndexPopulateAtStartupEnabled;
        /// <summary>
        /// Cached method ID for getIndexPopulateAtStartupEnabled.
        /// </summary>
        static IntPtr id_getIndexPopulateAtStartupEnabled;
        /// <summary>
        /// The delegate type matches a callback returning bool, for the "()Z" Java signature.
        /// </summary>
        static Delegate GetGetIndexPopulateAtStartupEnabledHandler()
        {
            if (cb_getIndexPopulateAtStartupEnabled is null)
                cb_getIndexPopulateAtStartupEnabled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetIndexPopulateAtStartupEnabled);
            return cb_getIndexPopulateAtStartupEnabled;
        }
        /// <summary>
        /// Returns the managed override's boolean to Java as a primitive, with no reference
        /// handling.
        /// </summary>
        static bool n_GetIndexPopulateAtStartupEnabled(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IndexPopulateAtStartupEnabled;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getIndexPopulateAtStartupEnabled' and count(parameter)=0]"
        public virtual unsafe bool IndexPopulateAtStartupEnabled
        {
            // "()Z" declares a no-argument Java method returning boolean.
            [Register("getIndexPopulateAtStartupEnabled", "()Z", "GetGetIndexPopulateAtStartupEnabledHandler")]
            get
            {
                // Looked up on first access and cached for all instances.
                if (id_getIndexPopulateAtStartupEnabled == IntPtr.Zero)
                    id_getIndexPopulateAtStartupEnabled = JNIEnv.GetMethodID(class_ref, "getIndexPopulateAtStartupEnabled", "()Z");
                // CallBooleanMethod yields a C# bool directly. The nonvirtual branch runs the Java
                // class's implementation when the object is a managed subclass.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_getIndexPopulateAtStartupEnabled);
                else
                    return Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getIndexPopulateAtStartupEnabled", "()Z"));
            }
        }
        /// <summary>
        /// Delegate slot for the LowDiskSpaceSizeLimit callback.
        /// </summary>
        static Delegate? cb_getLowDiskSpaceSizeLimit;
        /// <summary>
        /// Cached method ID for getLowDiskSpaceSizeLimit.
        /// </summary>
        static IntPtr id_getLowDiskSpaceSizeLimit;
        /// <summary>
        /// Builds the long-returning callback delegate once for subclass registration.
        /// </summary>
        static Delegate GetGetLowDiskSpaceSizeLimitHandler()
        {
            if (cb_getLowDiskSpaceSizeLimit is null)
                cb_getLowDiskSpaceSizeLimit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetLowDiskSpaceSizeLimit);
            return cb_getLowDiskSpaceSizeLimit;
        }
        /// <summary>
        /// Passes the managed override's long value straight back to Java.
        /// </summary>
        static long n_GetLowDiskSpaceSizeLimit(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LowDiskSpaceSizeLimit;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getLowDiskSpaceSizeLimit' and count(parameter)=0]"
        public virtual unsafe long LowDiskSpaceSizeLimit
        {
            // Another "()J" getter: a Java long mapped to C# long.
            [Register("getLowDiskSpaceSizeLimit", "()J", "GetGetLowDiskSpaceSizeLimitHandler")]
            get
            {
                // The ID is cached after the first lookup. Only the nonvirtual branch repeats the
                // lookup, and it does so against ThresholdClass.
                if (id_getLowDiskSpaceSizeLimit == IntPtr.Zero)
                    id_getLowDiskSpaceSizeLimit = JNIEnv.GetMethodID(class_ref, "getLowDiskSpaceSizeLimit", "()J");
                // Same dispatch rule as the other getters: virtual for plain wrappers, nonvirtual
                // on ThresholdClass for managed subclasses.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.CallLongMethod(((Java.Lang.Object)this).Handle, id_getLowDiskSpaceSizeLimit);
                else
                    return Android.Runtime.JNIEnv.CallNonvirtualLongMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getLowDiskSpaceSizeLimit", "()J"));
            }
        }
        /// <summary>
        /// Delegate slot for the MinimumSizeLimit callback.
        /// </summary>
        static Delegate? cb_getMinimumSizeLimit;
        /// <summary>
        /// Cached method ID for getMinimumSizeLimit.
        /// </summary>
        static IntPtr id_getMinimumSizeLimit;
        /// <summary>
        /// Connector for subclasses overriding MinimumSizeLimit. It creates the delegate only once.
        /// </summary>
        static Delegate GetGetMinimumSizeLimitHandler()
        {
            if (cb_getMinimumSizeLimit is null)
                cb_getMinimumSizeLimit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetMinimumSizeLimit);
            return cb_getMinimumSizeLimit;
        }
        /// <summary>
        /// Reads the managed property on the resolved peer and returns the long to Java unchanged.
        /// </summary>
        static long n_GetMinimumSizeLimit(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MinimumSizeLimit;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getMinimumSizeLimit' and count(parameter)=0]"
        public virtual unsafe long MinimumSizeLimit
        {
            // The "()J" signature, so the Java return is a 64-bit long.
            [Register("getMinimumSizeLimit", "()J", "GetGetMinimumSizeLimitHandler")]
            get
            {
                // Lazy method-ID resolution against class_ref.
                if (id_getMinimumSizeLimit == IntPtr.Zero)
                    id_getMinimumSizeLimit = JNIEnv.GetMethodID(class_ref, "getMinimumSizeLimit", "()J");
                // Returns the primitive long from either the virtual or the nonvirtual JNI call.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.CallLongMethod(((Java.Lang.Object)this).Handle, id_getMinimumSizeLimit);
                else
                    return Android.Runtime.JNIEnv.CallNonvirtualLongMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getMinimumSizeLimit", "()J"));
            }
        }
        /// <summary>
        /// Delegate slot for the Version callback.
        /// </summary>
        static Delegate? cb_getVersion;
        /// <summary>
        /// Cached method ID for getVersion.
        /// </summary>
        static IntPtr id_getVersion;
        /// <summary>
        /// The delegate type matches a callback returning int, for the "()I" signature.
        /// </summary>
        static Delegate GetGetVersionHandler()
        {
            if (cb_getVersion is null)
                cb_getVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetVersion);
            return cb_getVersion;
        }
        /// <summary>
        /// Returns the managed override's int to Java directly.
        /// </summary>
        static int n_GetVersion(nint jnienv, nint native__this)
        {
            var __this = GetObject<DiskCacheConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Version;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getVersion' and count(parameter)=0]"
        public virtual unsafe int Version
        {
            // "()I" declares a no-argument Java method returning a 32-bit int.
            [Register("getVersion", "()I", "GetGetVersionHandler")]
            get
            {
                // Resolved once, then shared across instances.
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetMethodID(class_ref, "getVersion", "()I");
                // CallIntMethod returns the value without any reference conversion. The nonvirtual
                // path is used for managed subclasses.
                if (GetType() == ThresholdType)
                    return Android.Runtime.JNIEnv.CallIntMethod(((Java.Lang.Object)this).Handle, id_getVersion);
                else
                    return Android.Runtime.JNIEnv.CallNonvirtualIntMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getVersion", "()I"));
            }
        }
        /// <summary>
        /// Cached static method ID for newBuilder. There is no callback or handler factory, because
        /// a static Java method cannot be overridden from managed code, which is also why the
        /// Register connector here is empty.
        /// </summary>
        static IntPtr id_newBuilder_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("newBuilder", "(Landroid/content/Context;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "")]
        public static unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder NewBuilder(global::Android.Content.Context context)
        {
            // GetStaticMethodID is needed because newBuilder is static. An instance-method lookup
            // would not find it.
            if (id_newBuilder_Landroid_content_Context_ == IntPtr.Zero)
                id_newBuilder_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "newBuilder", "(Landroid/content/Context;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
            // One JValue for the single context argument, allocated on the stack. It is only valid
            // during this call.
            JValue* __args = stackalloc JValue[1];
            // Stores the context's JNI handle in the argument array.
            __args[0] = new JValue(context);
            // Calls the static factory on class_ref and wraps the returned builder reference,
            // taking ownership of the local reference.
            var __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(JNIEnv.CallStaticObjectMethod(class_ref, id_newBuilder_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
            // Keeps the context wrapper reachable until after the JNI call. Otherwise it could be
            // collected, and its handle released, while Java is still using the copy held in
            // __args.
            GC.KeepAlive(context);
            return __rm;
        }
        /// <summary>
        /// Binds the nested managed Builder to the Java inner class DiskCacheConfig$Builder, again
        /// without emitting a Java wrapper type.
        /// </summary>
        [Register("com/facebook/cache/disk/DiskCacheConfig$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The builder's own class-handle cache, kept apart from the outer class's cache
            /// because it resolves a different Java class.
            /// </summary>
            internal static new nint java_class_handle;
            /// <summary>
            /// Resolves DiskCacheConfig$Builder once through FindClass. Every builder method-ID
            /// lookup uses this handle.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    var native_handle = Android.Runtime.JNIEnv.FindClass("com/facebook/cache/disk/DiskCacheConfig$Builder", ref java_class_handle);
                    return native_handle;
                }
            }
            /// <summary>
            /// Nonvirtual calls target the Java builder class when the instance is a managed
            /// subclass of Builder.
            /// </summary>
            protected override nint ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }
            /// <summary>
            /// The builder members compare this with GetType() to choose between virtual and
            /// nonvirtual dispatch.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(Builder);
                }
            }
            /// <summary>
            /// Wraps an existing Java builder reference. NewBuilder and each setter's return value
            /// reach managed code through this signature.
            /// </summary>
            protected Builder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// Delegate slot for the Build callback.
            /// </summary>
            static Delegate? cb_build;
            /// <summary>
            /// Cached method ID for build.
            /// </summary>
            static IntPtr id_build;
            /// <summary>
            /// Factory named in the Register attribute on Build, for managed subclasses that
            /// override Build.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build is null)
                    cb_build = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Build);
                return cb_build;
            }
            /// <summary>
            /// Forwards Java's build call to the managed override and returns the resulting
            /// configuration to Java as a local reference.
            /// </summary>
            static nint n_Build(nint jnienv, nint native__this)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetBuildHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig? Build()
            {
                // Looked up once against the builder class, not the outer configuration class.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/facebook/cache/disk/DiskCacheConfig;");
                // Unlike the setters, the result carries no null-forgiving operator and the return
                // type is nullable. A null Java result therefore comes back to callers as null.
                // The local reference is transferred to the wrapper.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/facebook/cache/disk/DiskCacheConfig;")), JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// Delegate slot for the string-argument setter callback.
            /// </summary>
            static Delegate? cb_setBaseDirectoryName_Ljava_lang_String_;
            /// <summary>
            /// Cached method ID for setBaseDirectoryName.
            /// </summary>
            static IntPtr id_setBaseDirectoryName_Ljava_lang_String_;
            /// <summary>
            /// The delegate type matches a callback taking one object reference and returning one.
            /// </summary>
            static Delegate GetSetBaseDirectoryName_Ljava_lang_String_Handler()
            {
                if (cb_setBaseDirectoryName_Ljava_lang_String_ is null)
                    cb_setBaseDirectoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetBaseDirectoryName_Ljava_lang_String_);
                return cb_setBaseDirectoryName_Ljava_lang_String_;
            }
            /// <summary>
            /// Called from Java with a jstring. It is converted with DoNotTransfer because the
            /// argument reference still belongs to the Java caller. The managed setter's returned
            /// builder goes back to Java as a local reference.
            /// </summary>
            static nint n_SetBaseDirectoryName_Ljava_lang_String_(nint jnienv, nint native__this, nint native_baseDirectoryName)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var baseDirectoryName = JNIEnv.GetString(native_baseDirectoryName, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetBaseDirectoryName(baseDirectoryName));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setBaseDirectoryName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetBaseDirectoryName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetBaseDirectoryName(string? baseDirectoryName)
            {
                // First-use lookup of the setter's ID on the builder class.
                if (id_setBaseDirectoryName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setBaseDirectoryName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // Creates a Java string local reference that this method owns. It has to be
                // deleted in the finally block below.
                IntPtr native_baseDirectoryName = Android.Runtime.JNIEnv.NewString(baseDirectoryName);
                // The try ensures the string's local reference is freed even if the Java call
                // throws.
                try
                {
                    // Single-slot argument array on the stack, holding the Java string handle.
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_baseDirectoryName);
                    // Virtual call for a plain builder, nonvirtual on ThresholdClass for a managed
                    // subclass. Either way, the builder returned by Java is wrapped with
                    // TransferLocalRef.
                    if (GetType() == ThresholdType)
                        return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setBaseDirectoryName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Frees the local reference from NewString. Without this, every call would
                    // leave a reference in the current JNI frame, and a long managed loop could
                    // fill the local reference table.
                    JNIEnv.DeleteLocalRef(native_baseDirectoryName);
                }
            }
            /// <summary>
            /// Delegate slot for the File-argument setter callback.
            /// </summary>
            static Delegate? cb_setBaseDirectoryPath_Ljava_io_File_;
            /// <summary>
            /// Cached method ID for setBaseDirectoryPath.
            /// </summary>
            static IntPtr id_setBaseDirectoryPath_Ljava_io_File_;
            /// <summary>
            /// Creates the callback delegate on the first request from the runtime.
            /// </summary>
            static Delegate GetSetBaseDirectoryPath_Ljava_io_File_Handler()
            {
                if (cb_setBaseDirectoryPath_Ljava_io_File_ is null)
                    cb_setBaseDirectoryPath_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetBaseDirectoryPath_Ljava_io_File_);
                return cb_setBaseDirectoryPath_Ljava_io_File_;
            }
            /// <summary>
            /// Wraps the incoming Java File without taking ownership and passes it to the managed
            /// setter.
            /// </summary>
            static nint n_SetBaseDirectoryPath_Ljava_io_File_(nint jnienv, nint native__this, nint native_baseDirectoryPath)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var baseDirectoryPath = GetObject<Java.IO.File>(native_baseDirectoryPath, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetBaseDirectoryPath(baseDirectoryPath));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setBaseDirectoryPath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
            [Register("setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetBaseDirectoryPath_Ljava_io_File_Handler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetBaseDirectoryPath(global::Java.IO.File? baseDirectoryPath)
            {
                // Resolved once against the builder class.
                if (id_setBaseDirectoryPath_Ljava_io_File_ == IntPtr.Zero)
                    id_setBaseDirectoryPath_Ljava_io_File_ = JNIEnv.GetMethodID(class_ref, "setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // The argument array holds the File wrapper's handle for the duration of the call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(baseDirectoryPath);
                // Declared before the branch so that GC.KeepAlive can run after whichever call was
                // taken, before returning.
                global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
                if (GetType() == ThresholdType)
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setBaseDirectoryPath_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                // Keeps the File wrapper alive until the JNI call has finished with the handle
                // copied into __args.
                GC.KeepAlive(baseDirectoryPath);
                return __rm;
            }
            /// <summary>
            /// Delegate slot for the error-logger setter callback.
            /// </summary>
            static Delegate? cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
            /// <summary>
            /// Cached method ID for setCacheErrorLogger.
            /// </summary>
            static IntPtr id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
            /// <summary>
            /// Connector named in the Register attribute on SetCacheErrorLogger.
            /// </summary>
            static Delegate GetSetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_Handler()
            {
                if (cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ is null)
                    cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_);
                return cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
            }
            /// <summary>
            /// Wraps Java's logger argument as ICacheErrorLogger with DoNotTransfer and forwards it
            /// to the managed override.
            /// </summary>
            static nint n_SetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_(nint jnienv, nint native__this, nint native_cacheErrorLogger)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var cacheErrorLogger = GetObject<Com.Facebook.Cache.Common.ICacheErrorLogger>(native_cacheErrorLogger, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetCacheErrorLogger(cacheErrorLogger));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setCacheErrorLogger' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheErrorLogger']]"
            [Register("setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_Handler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetCacheErrorLogger(global::Com.Facebook.Cache.Common.ICacheErrorLogger? cacheErrorLogger)
            {
                // First-use lookup. The full signature distinguishes this method from any other
                // overload of the same name.
                if (id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ == IntPtr.Zero)
                    id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ = JNIEnv.GetMethodID(class_ref, "setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // Passes the logger's JNI handle as the only argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(cacheErrorLogger);
                global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
                // Result held in __rm so the keep-alive below runs on both branches.
                if (GetType() == ThresholdType)
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                // Keeps the logger wrapper reachable until Java has received its handle.
                GC.KeepAlive(cacheErrorLogger);
                return __rm;
            }
            /// <summary>
            /// Delegate slot for the event-listener setter callback.
            /// </summary>
            static Delegate? cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
            /// <summary>
            /// Cached method ID for setCacheEventListener.
            /// </summary>
            static IntPtr id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
            /// <summary>
            /// Lazily builds the delegate that Java uses to reach a managed override of
            /// SetCacheEventListener.
            /// </summary>
            static Delegate GetSetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_Handler()
            {
                if (cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ is null)
                    cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_);
                return cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
            }
            /// <summary>
            /// Converts Java's listener reference to ICacheEventListener without taking ownership,
            /// then returns the managed builder result as a local reference.
            /// </summary>
            static nint n_SetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_(nint jnienv, nint native__this, nint native_cacheEventListener)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var cacheEventListener = GetObject<Com.Facebook.Cache.Common.ICacheEventListener>(native_cacheEventListener, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetCacheEventListener(cacheEventListener));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setCacheEventListener' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEventListener']]"
            [Register("setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_Handler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetCacheEventListener(global::Com.Facebook.Cache.Common.ICacheEventListener? cacheEventListener)
            {
                // Resolved once per process against the builder class.
                if (id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ == IntPtr.Zero)
                    id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ = JNIEnv.GetMethodID(class_ref, "setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // One stack-allocated argument carrying the listener handle.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(cacheEventListener);
                global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
                // Same dispatch rule as the other builder methods, with the returned builder
                // wrapped and its local reference transferred.
                if (GetType() == ThresholdType)
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                // Prevents the listener wrapper from being collected before the JNI call returns.
                GC.KeepAlive(cacheEventListener);
                return __rm;
            }
            /// <summary>
            /// Delegate slot for the supplier setter callback.
            /// </summary>
            static Delegate? cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
            /// <summary>
            /// Cached method ID for setEntryEvictionComparatorSupplier.
            /// </summary>
            static IntPtr id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
            /// <summary>
            /// Connector for managed subclasses overriding SetEntryEvictionComparatorSupplier.
            /// </summary>
            static Delegate GetSetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Handler()
            {
                if (cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ is null)
                    cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_);
                return cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
            }
            /// <summary>
            /// Wraps Java's supplier argument as IEntryEvictionComparatorSupplier and forwards it
            /// to the managed setter.
            /// </summary>
            static nint n_SetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_(nint jnienv, nint native__this, nint native_supplier)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var supplier = GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier>(native_supplier, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetEntryEvictionComparatorSupplier(supplier));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setEntryEvictionComparatorSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.EntryEvictionComparatorSupplier']]"
            [Register("setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Handler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetEntryEvictionComparatorSupplier(global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier? supplier)
            {
                // Looked up on first call and reused afterwards.
                if (id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ == IntPtr.Zero)
                    id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ = JNIEnv.GetMethodID(class_ref, "setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // Holds the supplier's handle as the single JNI argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(supplier);
                global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
                // Both branches wrap the Java return value as a Builder, with TransferLocalRef.
                if (GetType() == ThresholdType)
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    __rm = GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                // Keeps the supplier wrapper alive across the call that reads its handle.
                GC.KeepAlive(supplier);
                return __rm;
            }
            /// <summary>
            /// Delegate slot for the boolean setter callback.
            /// </summary>
            static Delegate? cb_setIndexPopulateAtStartupEnabled_Z;
            /// <summary>
            /// Cached method ID for setIndexPopulateAtStartupEnabled.
            /// </summary>
            static IntPtr id_setIndexPopulateAtStartupEnabled_Z;
            /// <summary>
            /// The delegate type matches a callback taking a bool and returning an object
            /// reference.
            /// </summary>
            static Delegate GetSetIndexPopulateAtStartupEnabled_ZHandler()
            {
                if (cb_setIndexPopulateAtStartupEnabled_Z is null)
                    cb_setIndexPopulateAtStartupEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetIndexPopulateAtStartupEnabled_Z);
                return cb_setIndexPopulateAtStartupEnabled_Z;
            }
            /// <summary>
            /// The boolean arrives as a plain value, so only the peer lookup and the returned
            /// builder involve references.
            /// </summary>
            static nint n_SetIndexPopulateAtStartupEnabled_Z(nint jnienv, nint native__this, bool indexEnabled)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetIndexPopulateAtStartupEnabled(indexEnabled));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setIndexPopulateAtStartupEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetIndexPopulateAtStartupEnabled_ZHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetIndexPopulateAtStartupEnabled(bool indexEnabled)
            {
                // First-use lookup of the "(Z)" setter.
                if (id_setIndexPopulateAtStartupEnabled_Z == IntPtr.Zero)
                    id_setIndexPopulateAtStartupEnabled_Z = JNIEnv.GetMethodID(class_ref, "setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // The bool is copied into the JValue by value. There is no wrapper to keep alive,
                // so this setter has no GC.KeepAlive call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(indexEnabled);
                // Returns the wrapped builder straight from whichever dispatch branch applies.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setIndexPopulateAtStartupEnabled_Z, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
            }
            /// <summary>
            /// Delegate slot for the long-argument setMaxCacheSize callback.
            /// </summary>
            static Delegate? cb_setMaxCacheSize_J;
            /// <summary>
            /// Cached method ID for setMaxCacheSize.
            /// </summary>
            static IntPtr id_setMaxCacheSize_J;
            /// <summary>
            /// Builds the delegate for a callback taking a long and returning a builder reference.
            /// </summary>
            static Delegate GetSetMaxCacheSize_JHandler()
            {
                if (cb_setMaxCacheSize_J is null)
                    cb_setMaxCacheSize_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetMaxCacheSize_J);
                return cb_setMaxCacheSize_J;
            }
            /// <summary>
            /// Passes the Java long through unchanged to the managed override and returns its
            /// builder to Java.
            /// </summary>
            static nint n_SetMaxCacheSize_J(nint jnienv, nint native__this, long maxCacheSize)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetMaxCacheSize(maxCacheSize));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSize' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register("setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSize_JHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSize(long maxCacheSize)
            {
                // Resolved once against the builder class using the "(J)" signature.
                if (id_setMaxCacheSize_J == IntPtr.Zero)
                    id_setMaxCacheSize_J = JNIEnv.GetMethodID(class_ref, "setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // The long is stored by value in the JValue. No managed object needs to be kept
                // alive.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(maxCacheSize);
                // Virtual or nonvirtual call by the ThresholdType check. The returned builder
                // reference is transferred to its wrapper.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setMaxCacheSize_J, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
            }
            /// <summary>
            /// Delegate slot for the low-disk-space size setter callback.
            /// </summary>
            static Delegate? cb_setMaxCacheSizeOnLowDiskSpace_J;
            /// <summary>
            /// Cached method ID for setMaxCacheSizeOnLowDiskSpace.
            /// </summary>
            static IntPtr id_setMaxCacheSizeOnLowDiskSpace_J;
            /// <summary>
            /// Connector named in the Register attribute on SetMaxCacheSizeOnLowDiskSpace.
            /// </summary>
            static Delegate GetSetMaxCacheSizeOnLowDiskSpace_JHandler()
            {
                if (cb_setMaxCacheSizeOnLowDiskSpace_J is null)
                    cb_setMaxCacheSizeOnLowDiskSpace_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetMaxCacheSizeOnLowDiskSpace_J);
                return cb_setMaxCacheSizeOnLowDiskSpace_J;
            }
            /// <summary>
            /// Forwards the long argument from Java to the managed setter unchanged.
            /// </summary>
            static nint n_SetMaxCacheSizeOnLowDiskSpace_J(nint jnienv, nint native__this, long maxCacheSizeOnLowDiskSpace)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetMaxCacheSizeOnLowDiskSpace(maxCacheSizeOnLowDiskSpace));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSizeOnLowDiskSpace' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register("setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSizeOnLowDiskSpace_JHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSizeOnLowDiskSpace(long maxCacheSizeOnLowDiskSpace)
            {
                // First-use lookup, then cached.
                if (id_setMaxCacheSizeOnLowDiskSpace_J == IntPtr.Zero)
                    id_setMaxCacheSizeOnLowDiskSpace_J = JNIEnv.GetMethodID(class_ref, "setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // Single by-value long argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(maxCacheSizeOnLowDiskSpace);
                // Returns the Java builder result, wrapped, from the applicable branch.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setMaxCacheSizeOnLowDiskSpace_J, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
            }
            /// <summary>
            /// Delegate slot for the very-low-disk-space size setter callback.
            /// </summary>
            static Delegate? cb_setMaxCacheSizeOnVeryLowDiskSpace_J;
            /// <summary>
            /// Cached method ID for setMaxCacheSizeOnVeryLowDiskSpace.
            /// </summary>
            static IntPtr id_setMaxCacheSizeOnVeryLowDiskSpace_J;
            /// <summary>
            /// Creates the callback delegate lazily for subclass registration.
            /// </summary>
            static Delegate GetSetMaxCacheSizeOnVeryLowDiskSpace_JHandler()
            {
                if (cb_setMaxCacheSizeOnVeryLowDiskSpace_J is null)
                    cb_setMaxCacheSizeOnVeryLowDiskSpace_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_SetMaxCacheSizeOnVeryLowDiskSpace_J);
                return cb_setMaxCacheSizeOnVeryLowDiskSpace_J;
            }
            /// <summary>
            /// Passes Java's long straight to the managed override and converts the returned
            /// builder to a local reference.
            /// </summary>
            static nint n_SetMaxCacheSizeOnVeryLowDiskSpace_J(nint jnienv, nint native__this, long maxCacheSizeOnVeryLowDiskSpace)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetMaxCacheSizeOnVeryLowDiskSpace(maxCacheSizeOnVeryLowDiskSpace));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSizeOnVeryLowDiskSpace' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register("setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSizeOnVeryLowDiskSpace_JHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSizeOnVeryLowDiskSpace(long maxCacheSizeOnVeryLowDiskSpace)
            {
                // Looked up once against the builder class.
                if (id_setMaxCacheSizeOnVeryLowDiskSpace_J == IntPtr.Zero)
                    id_setMaxCacheSizeOnVeryLowDiskSpace_J = JNIEnv.GetMethodID(class_ref, "setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // The long travels by value in the stack-allocated argument slot.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(maxCacheSizeOnVeryLowDiskSpace);
                // Same dispatch and ownership handling as the other long-valued setters.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setMaxCacheSizeOnVeryLowDiskSpace_J, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
            }
            /// <summary>
            /// Delegate slot for the int-argument setVersion callback.
            /// </summary>
            static Delegate? cb_setVersion_I;
            /// <summary>
            /// Cached method ID for setVersion.
            /// </summary>
            static IntPtr id_setVersion_I;
            /// <summary>
            /// The delegate type matches a callback taking an int and returning a builder
            /// reference.
            /// </summary>
            static Delegate GetSetVersion_IHandler()
            {
                if (cb_setVersion_I is null)
                    cb_setVersion_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SetVersion_I);
                return cb_setVersion_I;
            }
            /// <summary>
            /// Forwards the int from Java to the managed setter and returns its builder to Java.
            /// </summary>
            static nint n_SetVersion_I(nint jnienv, nint native__this, int version)
            {
                var __this = GetObject<DiskCacheConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetVersion(version));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetVersion_IHandler")]
            public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetVersion(int version)
            {
                // First-use lookup using the "(I)" signature on the builder class.
                if (id_setVersion_I == IntPtr.Zero)
                    id_setVersion_I = JNIEnv.GetMethodID(class_ref, "setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
                // The int is stored by value in the single JValue.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(version);
                // Virtual call for plain builders, nonvirtual on ThresholdClass for managed
                // subclasses. The resulting builder wrapper takes ownership of the returned local
                // reference.
                if (GetType() == ThresholdType)
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_setVersion_I, __args), JniHandleOwnership.TransferLocalRef)!;
                else
                    return GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
