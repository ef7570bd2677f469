/*
 * Exposes a Java image pipeline configuration class, its nested Builder and its nested
 * DefaultImageRequestConfig to C# by forwarding each property and method over JNI. Callers get a
 * Builder from the static NewBuilder, chain setter calls that each return a Builder wrapper, then
 * call Build to get an ImagePipelineConfig whose getters read values back from Java. Each member
 * looks up a Java method ID on first use and caches it in a static field. Each overridable member
 * also has a lazily created callback delegate, so a managed subclass can answer calls made from
 * Java.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw tells the Android build
    /// not to emit a Java callable wrapper for this type itself, because the Java class already
    /// exists. Managed subclasses still get their own wrappers.
    /// </summary>
    [Register("com/facebook/imagepipeline/core/ImagePipelineConfig", DoNotGenerateAcw = true)]
    public class ImagePipelineConfig : Java.Lang.Object
    {
        /// <summary>
        /// Cache slot that JNIEnv.FindClass fills on first use through class_ref. It stays zero
        /// until then and holds the class reference afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ field holds the callback delegate for one overridable Java method. It stays
        /// null until the matching Get...Handler builds it. Keeping the delegate in a static field
        /// keeps it reachable for as long as Java may call it.
        /// </summary>
        static Delegate cb_getBitmapConfig;
        /// <summary>
        /// Each id_ field caches a Java method ID for one method of this class. Zero means not yet
        /// looked up. There is no lock, so concurrent first calls may each perform the lookup, and
        /// the later store overwrites the earlier one.
        /// </summary>
        static IntPtr id_getBitmapConfig;
        static Delegate cb_getContext;
        static IntPtr id_getContext;
        static Delegate cb_getExecutorSupplier;
        static IntPtr id_getExecutorSupplier;
        static Delegate cb_getExperiments;
        static IntPtr id_getExperiments;
        static Delegate cb_getFileCacheFactory;
        static IntPtr id_getFileCacheFactory;
        static Delegate cb_getImageDecoder;
        static IntPtr id_getImageDecoder;
        static Delegate cb_getImageDecoderConfig;
        static IntPtr id_getImageDecoderConfig;
        static Delegate cb_getImageTranscoderFactory;
        static IntPtr id_getImageTranscoderFactory;
        static Delegate cb_getImageTranscoderType;
        static IntPtr id_getImageTranscoderType;
        static Delegate cb_isDiskCacheEnabled;
        static IntPtr id_isDiskCacheEnabled;
        static Delegate cb_isDownsampleEnabled;
        static IntPtr id_isDownsampleEnabled;
        static Delegate cb_isResizeAndRotateEnabledForNetwork;
        static IntPtr id_isResizeAndRotateEnabledForNetwork;
        static Delegate cb_getMainDiskCacheConfig;
        static IntPtr id_getMainDiskCacheConfig;
        static Delegate cb_getMemoryChunkType;
        static IntPtr id_getMemoryChunkType;
        static Delegate cb_getPlatformBitmapFactory;
        static IntPtr id_getPlatformBitmapFactory;
        static Delegate cb_getProgressiveJpegConfig;
        static IntPtr id_getProgressiveJpegConfig;
        static Delegate cb_getSmallImageDiskCacheConfig;
        static IntPtr id_getSmallImageDiskCacheConfig;
        /// <summary>
        /// Static Java methods get only an ID cache and no callback delegate. Their Register
        /// attributes name no handler, so Java never calls back into managed code for them.
        /// </summary>
        static IntPtr id_getDefaultImageRequestConfig;
        /// <summary>
        /// Cache for the static newBuilder(Context) method ID. The suffix spells out the parameter
        /// signature so that overloads would get separate slots.
        /// </summary>
        static IntPtr id_newBuilder_Landroid_content_Context_;

        /// <summary>
        /// Every access goes through FindClass with the ref cache, so the class reference is
        /// resolved once and then reused by every method-ID lookup and static call in this class.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipelineConfig", ref java_class_handle);

        /// <summary>
        /// Supplies the Java class used for nonvirtual calls when the runtime type is a managed
        /// subclass of this binding.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// Compared with GetType() in every member to choose between virtual and nonvirtual
        /// dispatch. An exact match means no managed subclass is involved.
        /// </summary>
        protected override Type ThresholdType => typeof(ImagePipelineConfig);

        /// <summary>
        /// The runtime calls this constructor to wrap an existing Java object. The transfer
        /// argument says whether the wrapper takes over the incoming JNI reference. There is no
        /// public constructor, so instances come from Build, from other Java calls or from the
        /// runtime itself.
        /// </summary>
        protected ImagePipelineConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared body of every zero-argument getter in this class that returns a Java object. It
        /// resolves the method ID, calls Java, and wraps the returned reference as T. The caller's
        /// ref field is the per-method cache, so each property keeps its own ID.
        /// </summary>
        T CallObjectGetter<T>(ref IntPtr id, string name, string signature) where T : class, IJavaObject
        {
            // On the first call for a given property the cache field is zero, so the ID is looked
            // up and stored. Later calls, for example a second read of Context, skip the lookup.
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID(class_ref, name, signature);
            // Example: for a plain ImagePipelineConfig, GetType() equals ThresholdType and Java
            // dispatches virtually. For a managed subclass that overrides Context and calls
            // base.Context, a virtual call would reach the subclass's Java wrapper, which calls
            // back into the override and loops. The nonvirtual call runs the Java implementation
            // of this class instead. That branch looks the ID up on every call rather than caching
            // it.
            IntPtr result = GetType() == ThresholdType
                ? JNIEnv.CallObjectMethod(Handle, id)
                : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature));
            // TransferLocalRef hands the local reference returned by Java to the wrapper, which
            // releases it, so repeated getter calls do not pile up local references.
            return GetObject<T>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same dispatch rules as CallObjectGetter, but for zero-argument Java methods returning a
        /// boolean. The signature is fixed to ()Z, so callers pass only the name and the cache
        /// field.
        /// </summary>
        bool CallBooleanGetter(ref IntPtr id, string name)
        {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID(class_ref, name, "()Z");
            // A boolean result needs no reference handling, so the value from either branch is
            // returned directly.
            return GetType() == ThresholdType
                ? JNIEnv.CallBooleanMethod(Handle, id)
                : JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, "()Z"));
        }

        /// <summary>
        /// Used by every n_ callback to find the managed object behind the Java this pointer.
        /// DoNotTransfer is needed because Java owns that reference for the duration of the
        /// callback, and the wrapper must not release it.
        /// </summary>
        static ImagePipelineConfig FromNative(IntPtr jnienv, IntPtr native__this) =>
            GetObject<ImagePipelineConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

        /// <summary>
        /// Named in the Register attribute of BitmapConfig. The runtime calls it when registering
        /// native methods for a managed subclass, and it returns the delegate Java will invoke for
        /// getBitmapConfig.
        /// </summary>
        static Delegate GetGetBitmapConfigHandler()
        {
            // The delegate is built only once. JNINativeWrapper.CreateDelegate wraps
            // n_GetBitmapConfig, and the delegate type's shape matches that method's parameters
            // and return value.
            if (cb_getBitmapConfig == null)
                cb_getBitmapConfig = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBitmapConfig));
            return cb_getBitmapConfig;
        }

        /// <summary>
        /// Java-to-managed entry point for getBitmapConfig. It reads the possibly overridden
        /// managed property and returns a fresh local JNI handle for Java to use.
        /// </summary>
        static IntPtr n_GetBitmapConfig(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).BitmapConfig);

        /// <summary>
        /// Virtual so a managed subclass can override it. Java callers reach the override through
        /// GetGetBitmapConfigHandler and n_GetBitmapConfig.
        /// </summary>
        public virtual Android.Graphics.Bitmap.Config BitmapConfig
        {
            // The JNI signature must match the Java method exactly, including the $ form of the
            // nested Bitmap.Config type. A mismatch makes GetMethodID fail at run time.
            [Register("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "GetGetBitmapConfigHandler")]
            get => CallObjectGetter<Android.Graphics.Bitmap.Config>(ref id_getBitmapConfig, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getContext, built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate GetGetContextHandler()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContext));
            return cb_getContext;
        }

        /// <summary>
        /// Converts the managed Context returned by the property, which may be overridden, into a
        /// new local reference handed back to Java.
        /// </summary>
        static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).Context);

        /// <summary>
        /// Returns the Android Context held by the Java configuration. Each read goes to Java and
        /// wraps the result, so the value is never cached on the managed side.
        /// </summary>
        public virtual Android.Content.Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get => CallObjectGetter<Android.Content.Context>(ref id_getContext, "getContext", "()Landroid/content/Context;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getExecutorSupplier, which lets Java reach a
        /// managed override of ExecutorSupplier.
        /// </summary>
        static Delegate GetGetExecutorSupplierHandler()
        {
            if (cb_getExecutorSupplier == null)
                cb_getExecutorSupplier = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExecutorSupplier));
            return cb_getExecutorSupplier;
        }

        /// <summary>
        /// Java-side calls to getExecutorSupplier land here and are answered from the managed
        /// property.
        /// </summary>
        static IntPtr n_GetExecutorSupplier(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ExecutorSupplier);

        /// <summary>
        /// Typed as the IExecutorSupplier interface, so GetObject wraps the returned reference as
        /// that interface rather than as a concrete class.
        /// </summary>
        public virtual IExecutorSupplier ExecutorSupplier
        {
            [Register("getExecutorSupplier", "()Lcom/facebook/imagepipeline/core/ExecutorSupplier;", "GetGetExecutorSupplierHandler")]
            get => CallObjectGetter<IExecutorSupplier>(ref id_getExecutorSupplier, "getExecutorSupplier", "()Lcom/facebook/imagepipeline/core/ExecutorSupplier;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getExperiments.
        /// </summary>
        static Delegate GetGetExperimentsHandler()
        {
            if (cb_getExperiments == null)
                cb_getExperiments = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExperiments));
            return cb_getExperiments;
        }

        /// <summary>
        /// Returns the managed Experiments value to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetExperiments(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).Experiments);

        /// <summary>
        /// Reads the experiments object attached to the Java configuration. It is a separate type
        /// from the ImagePipelineExperiments.Builder that Builder.Experiment returns.
        /// </summary>
        public virtual ImagePipelineExperiments Experiments
        {
            [Register("getExperiments", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;", "GetGetExperimentsHandler")]
            get => CallObjectGetter<ImagePipelineExperiments>(ref id_getExperiments, "getExperiments", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getFileCacheFactory.
        /// </summary>
        static Delegate GetGetFileCacheFactoryHandler()
        {
            if (cb_getFileCacheFactory == null)
                cb_getFileCacheFactory = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFileCacheFactory));
            return cb_getFileCacheFactory;
        }

        /// <summary>
        /// Callback path for Java calls to getFileCacheFactory on a managed subclass.
        /// </summary>
        static IntPtr n_GetFileCacheFactory(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).FileCacheFactory);

        /// <summary>
        /// Each read calls Java and wraps the returned factory as IFileCacheFactory.
        /// </summary>
        public virtual IFileCacheFactory FileCacheFactory
        {
            [Register("getFileCacheFactory", "()Lcom/facebook/imagepipeline/core/FileCacheFactory;", "GetGetFileCacheFactoryHandler")]
            get => CallObjectGetter<IFileCacheFactory>(ref id_getFileCacheFactory, "getFileCacheFactory", "()Lcom/facebook/imagepipeline/core/FileCacheFactory;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getImageDecoder.
        /// </summary>
        static Delegate GetGetImageDecoderHandler()
        {
            if (cb_getImageDecoder == null)
                cb_getImageDecoder = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageDecoder));
            return cb_getImageDecoder;
        }

        /// <summary>
        /// Hands the managed ImageDecoder value back to Java as a new local handle.
        /// </summary>
        static IntPtr n_GetImageDecoder(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ImageDecoder);

        /// <summary>
        /// Returned as the IImageDecoder interface from the decoder namespace. The Java return type
        /// in the signature names the same interface.
        /// </summary>
        public virtual Com.Facebook.Imagepipeline.Decoder.IImageDecoder ImageDecoder
        {
            [Register("getImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetImageDecoderHandler")]
            get => CallObjectGetter<Com.Facebook.Imagepipeline.Decoder.IImageDecoder>(ref id_getImageDecoder, "getImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getImageDecoderConfig.
        /// </summary>
        static Delegate GetGetImageDecoderConfigHandler()
        {
            if (cb_getImageDecoderConfig == null)
                cb_getImageDecoderConfig = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageDecoderConfig));
            return cb_getImageDecoderConfig;
        }

        /// <summary>
        /// Callback path for getImageDecoderConfig, answered from the managed property.
        /// </summary>
        static IntPtr n_GetImageDecoderConfig(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ImageDecoderConfig);

        /// <summary>
        /// Reads the decoder configuration object from Java. Here it is a class type, unlike the
        /// interface returned by ImageDecoder.
        /// </summary>
        public virtual Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig ImageDecoderConfig
        {
            [Register("getImageDecoderConfig", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;", "GetGetImageDecoderConfigHandler")]
            get => CallObjectGetter<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig>(ref id_getImageDecoderConfig, "getImageDecoderConfig", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getImageTranscoderFactory.
        /// </summary>
        static Delegate GetGetImageTranscoderFactoryHandler()
        {
            if (cb_getImageTranscoderFactory == null)
                cb_getImageTranscoderFactory = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageTranscoderFactory));
            return cb_getImageTranscoderFactory;
        }

        /// <summary>
        /// Converts the managed transcoder factory into a local JNI handle for Java.
        /// </summary>
        static IntPtr n_GetImageTranscoderFactory(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ImageTranscoderFactory);

        /// <summary>
        /// Returned as IImageTranscoderFactory, matching the Java interface named in the signature.
        /// </summary>
        public virtual Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory ImageTranscoderFactory
        {
            [Register("getImageTranscoderFactory", "()Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;", "GetGetImageTranscoderFactoryHandler")]
            get => CallObjectGetter<Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory>(ref id_getImageTranscoderFactory, "getImageTranscoderFactory", "()Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getImageTranscoderType.
        /// </summary>
        static Delegate GetGetImageTranscoderTypeHandler()
        {
            if (cb_getImageTranscoderType == null)
                cb_getImageTranscoderType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageTranscoderType));
            return cb_getImageTranscoderType;
        }

        /// <summary>
        /// Returns the boxed Integer from the managed property to Java as an object handle, not as
        /// a primitive.
        /// </summary>
        static IntPtr n_GetImageTranscoderType(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ImageTranscoderType);

        /// <summary>
        /// Typed as Java.Lang.Integer because the Java getter returns a boxed Integer.
        /// Builder.SetImageTranscoderType takes a plain int, so the value type differs between
        /// writing and reading.
        /// </summary>
        public virtual Java.Lang.Integer ImageTranscoderType
        {
            [Register("getImageTranscoderType", "()Ljava/lang/Integer;", "GetGetImageTranscoderTypeHandler")]
            get => CallObjectGetter<Java.Lang.Integer>(ref id_getImageTranscoderType, "getImageTranscoderType", "()Ljava/lang/Integer;");
        }

        /// <summary>
        /// Provides the cached callback delegate for isDiskCacheEnabled. Its delegate type returns
        /// a boolean, unlike the object-returning handlers above.
        /// </summary>
        static Delegate GetIsDiskCacheEnabledHandler()
        {
            if (cb_isDiskCacheEnabled == null)
                cb_isDiskCacheEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDiskCacheEnabled));
            return cb_isDiskCacheEnabled;
        }

        /// <summary>
        /// Returns the managed boolean straight to Java. No handle conversion is needed for a
        /// primitive.
        /// </summary>
        static bool n_IsDiskCacheEnabled(IntPtr jnienv, IntPtr native__this) =>
            FromNative(jnienv, native__this).IsDiskCacheEnabled;

        /// <summary>
        /// Goes through CallBooleanGetter with its own ID cache, so lookups for this method never
        /// mix with the Builder's isDiskCacheEnabled cache.
        /// </summary>
        public virtual bool IsDiskCacheEnabled
        {
            [Register("isDiskCacheEnabled", "()Z", "GetIsDiskCacheEnabledHandler")]
            get => CallBooleanGetter(ref id_isDiskCacheEnabled, "isDiskCacheEnabled");
        }

        /// <summary>
        /// Provides the cached callback delegate for isDownsampleEnabled.
        /// </summary>
        static Delegate GetIsDownsampleEnabledHandler()
        {
            if (cb_isDownsampleEnabled == null)
                cb_isDownsampleEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDownsampleEnabled));
            return cb_isDownsampleEnabled;
        }

        /// <summary>
        /// Callback path for isDownsampleEnabled, answered from the managed property.
        /// </summary>
        static bool n_IsDownsampleEnabled(IntPtr jnienv, IntPtr native__this) =>
            FromNative(jnienv, native__this).IsDownsampleEnabled;

        /// <summary>
        /// Each read asks Java, so a value changed on the Java side is seen at the next read.
        /// </summary>
        public virtual bool IsDownsampleEnabled
        {
            [Register("isDownsampleEnabled", "()Z", "GetIsDownsampleEnabledHandler")]
            get => CallBooleanGetter(ref id_isDownsampleEnabled, "isDownsampleEnabled");
        }

        /// <summary>
        /// Provides the cached callback delegate for isResizeAndRotateEnabledForNetwork.
        /// </summary>
        static Delegate GetIsResizeAndRotateEnabledForNetworkHandler()
        {
            if (cb_isResizeAndRotateEnabledForNetwork == null)
                cb_isResizeAndRotateEnabledForNetwork = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsResizeAndRotateEnabledForNetwork));
            return cb_isResizeAndRotateEnabledForNetwork;
        }

        /// <summary>
        /// Returns the managed flag to Java when a managed subclass overrides this property.
        /// </summary>
        static bool n_IsResizeAndRotateEnabledForNetwork(IntPtr jnienv, IntPtr native__this) =>
            FromNative(jnienv, native__this).IsResizeAndRotateEnabledForNetwork;

        /// <summary>
        /// Boolean getter routed through CallBooleanGetter with the ()Z signature.
        /// </summary>
        public virtual bool IsResizeAndRotateEnabledForNetwork
        {
            [Register("isResizeAndRotateEnabledForNetwork", "()Z", "GetIsResizeAndRotateEnabledForNetworkHandler")]
            get => CallBooleanGetter(ref id_isResizeAndRotateEnabledForNetwork, "isResizeAndRotateEnabledForNetwork");
        }

        /// <summary>
        /// Provides the cached callback delegate for getMainDiskCacheConfig.
        /// </summary>
        static Delegate GetGetMainDiskCacheConfigHandler()
        {
            if (cb_getMainDiskCacheConfig == null)
                cb_getMainDiskCacheConfig = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMainDiskCacheConfig));
            return cb_getMainDiskCacheConfig;
        }

        /// <summary>
        /// Converts the managed main disk cache configuration into a local JNI handle for Java.
        /// </summary>
        static IntPtr n_GetMainDiskCacheConfig(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).MainDiskCacheConfig);

        /// <summary>
        /// Shares the DiskCacheConfig return type with SmallImageDiskCacheConfig but calls a
        /// different Java method with its own ID cache.
        /// </summary>
        public virtual Com.Facebook.Cache.Disk.DiskCacheConfig MainDiskCacheConfig
        {
            [Register("getMainDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetGetMainDiskCacheConfigHandler")]
            get => CallObjectGetter<Com.Facebook.Cache.Disk.DiskCacheConfig>(ref id_getMainDiskCacheConfig, "getMainDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getMemoryChunkType. Its delegate type returns
        /// an int, matching the primitive return of n_GetMemoryChunkType.
        /// </summary>
        static Delegate GetGetMemoryChunkTypeHandler()
        {
            if (cb_getMemoryChunkType == null)
                cb_getMemoryChunkType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMemoryChunkType));
            return cb_getMemoryChunkType;
        }

        /// <summary>
        /// Returns the int unchanged to Java. No handle is created because the value is a
        /// primitive.
        /// </summary>
        static int n_GetMemoryChunkType(IntPtr jnienv, IntPtr native__this) =>
            FromNative(jnienv, native__this).MemoryChunkType;

        /// <summary>
        /// Unlike Builder.MemoryChunkType, which is a boxed Integer, this config property returns a
        /// primitive int with signature ()I. That is why it has an inline getter instead of one of
        /// the shared helpers.
        /// </summary>
        public virtual int MemoryChunkType
        {
            [Register("getMemoryChunkType", "()I", "GetGetMemoryChunkTypeHandler")]
            get
            {
                // Same lazy ID cache as the helpers: looked up once, then reused.
                if (id_getMemoryChunkType == IntPtr.Zero)
                    id_getMemoryChunkType = JNIEnv.GetMethodID(class_ref, "getMemoryChunkType", "()I");
                // Same dispatch rule as the helpers, using CallIntMethod for an exact type match
                // and CallNonvirtualIntMethod for managed subclasses. The nonvirtual branch looks
                // the ID up on each call.
                return GetType() == ThresholdType
                    ? JNIEnv.CallIntMethod(Handle, id_getMemoryChunkType)
                    : JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMemoryChunkType", "()I"));
            }
        }

        /// <summary>
        /// Provides the cached callback delegate for getPlatformBitmapFactory.
        /// </summary>
        static Delegate GetGetPlatformBitmapFactoryHandler()
        {
            if (cb_getPlatformBitmapFactory == null)
                cb_getPlatformBitmapFactory = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPlatformBitmapFactory));
            return cb_getPlatformBitmapFactory;
        }

        /// <summary>
        /// Callback path returning the managed PlatformBitmapFactory to Java.
        /// </summary>
        static IntPtr n_GetPlatformBitmapFactory(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).PlatformBitmapFactory);

        /// <summary>
        /// Reads the bitmap factory from Java and wraps it as the PlatformBitmapFactory class.
        /// </summary>
        public virtual Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory PlatformBitmapFactory
        {
            [Register("getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;", "GetGetPlatformBitmapFactoryHandler")]
            get => CallObjectGetter<Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory>(ref id_getPlatformBitmapFactory, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getProgressiveJpegConfig.
        /// </summary>
        static Delegate GetGetProgressiveJpegConfigHandler()
        {
            if (cb_getProgressiveJpegConfig == null)
                cb_getProgressiveJpegConfig = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetProgressiveJpegConfig));
            return cb_getProgressiveJpegConfig;
        }

        /// <summary>
        /// Returns the managed progressive JPEG configuration to Java as a local handle.
        /// </summary>
        static IntPtr n_GetProgressiveJpegConfig(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ProgressiveJpegConfig);

        /// <summary>
        /// Wraps the result as the IProgressiveJpegConfig interface named in the Java signature.
        /// </summary>
        public virtual Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig ProgressiveJpegConfig
        {
            [Register("getProgressiveJpegConfig", "()Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;", "GetGetProgressiveJpegConfigHandler")]
            get => CallObjectGetter<Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig>(ref id_getProgressiveJpegConfig, "getProgressiveJpegConfig", "()Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;");
        }

        /// <summary>
        /// Provides the cached callback delegate for getSmallImageDiskCacheConfig.
        /// </summary>
        static Delegate GetGetSmallImageDiskCacheConfigHandler()
        {
            if (cb_getSmallImageDiskCacheConfig == null)
                cb_getSmallImageDiskCacheConfig = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSmallImageDiskCacheConfig));
            return cb_getSmallImageDiskCacheConfig;
        }

        /// <summary>
        /// Callback path for getSmallImageDiskCacheConfig, answered from the managed property.
        /// </summary>
        static IntPtr n_GetSmallImageDiskCacheConfig(IntPtr jnienv, IntPtr native__this) =>
            JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SmallImageDiskCacheConfig);

        /// <summary>
        /// Second disk cache configuration. It has the same type as MainDiskCacheConfig but is read
        /// from a separate Java getter.
        /// </summary>
        public virtual Com.Facebook.Cache.Disk.DiskCacheConfig SmallImageDiskCacheConfig
        {
            [Register("getSmallImageDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetGetSmallImageDiskCacheConfigHandler")]
            get => CallObjectGetter<Com.Facebook.Cache.Disk.DiskCacheConfig>(ref id_getSmallImageDiskCacheConfig, "getSmallImageDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;");
        }

        /// <summary>
        /// The empty handler name means this static method cannot be overridden from managed code
        /// and has no callback path.
        /// </summary>
        [Register("getDefaultImageRequestConfig", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig;", "")]
        public static DefaultImageRequestConfig GetDefaultImageRequestConfig()
        {
            // Static methods need GetStaticMethodID against the class reference rather than an
            // instance ID. Virtual and nonvirtual dispatch do not apply.
            if (id_getDefaultImageRequestConfig == IntPtr.Zero)
                id_getDefaultImageRequestConfig = JNIEnv.GetStaticMethodID(class_ref, "getDefaultImageRequestConfig", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig;");
            // The call goes to the class, not to an object handle. The local reference that comes
            // back is handed to the new DefaultImageRequestConfig wrapper.
            return GetObject<DefaultImageRequestConfig>(JNIEnv.CallStaticObjectMethod(class_ref, id_getDefaultImageRequestConfig), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Entry point for building a configuration: callers start here, chain Builder setters and
        /// finish with Build.
        /// </summary>
        [Register("newBuilder", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "")]
        public static unsafe Builder NewBuilder(Android.Content.Context context)
        {
            // Looks up the static newBuilder ID once and caches it.
            if (id_newBuilder_Landroid_content_Context_ == IntPtr.Zero)
                id_newBuilder_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "newBuilder", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
            // One JNI argument slot on the stack. It lives only for this call, which is enough
            // because JNI reads the arguments during CallStaticObjectMethod.
            JValue* args = stackalloc JValue[1];
            // JValue stores only the Java handle of context, not a managed reference to the
            // object.
            args[0] = new JValue(context);
            // Java creates the builder, and the returned local reference is transferred to a new
            // Builder wrapper.
            Builder builder = GetObject<Builder>(JNIEnv.CallStaticObjectMethod(class_ref, id_newBuilder_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            // Keeps the managed context reachable until after the JNI call, because the JValue
            // alone would not stop the collector from finalizing it and releasing its handle
            // mid-call.
            GC.KeepAlive(context);
            return builder;
        }

        /// <summary>
        /// Binds the nested Java Builder class. Its $ name is the JNI form of a nested class, and
        /// DoNotGenerateAcw again skips emitting a Java wrapper for the binding itself.
        /// </summary>
        [Register("com/facebook/imagepipeline/core/ImagePipelineConfig$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// FindClass cache for the Builder class, separate from the outer class's cache because
            /// the Java classes differ.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Callback delegate and method ID caches for the Builder's own methods. They shadow
            /// the outer class's fields of the same names, so IDs looked up on the Builder class
            /// stay with the Builder.
            /// </summary>
            static Delegate cb_getImageTranscoderType;
            static IntPtr id_getImageTranscoderType;
            static Delegate cb_isDiskCacheEnabled;
            static IntPtr id_isDiskCacheEnabled;
            static Delegate cb_isDownsampleEnabled;
            static IntPtr id_isDownsampleEnabled;
            static Delegate cb_getMemoryChunkType;
            static IntPtr id_getMemoryChunkType;
            /// <summary>
            /// Caches for build, which turns this builder into an ImagePipelineConfig.
            /// </summary>
            static Delegate cb_build;
            static IntPtr id_build;
            /// <summary>
            /// Caches for experiment, which returns a nested experiments builder.
            /// </summary>
            static Delegate cb_experiment;
            static IntPtr id_experiment;
            /// <summary>
            /// The remaining pairs serve the setters. Each field name carries the JNI parameter
            /// signature so the caches stay distinct per overload.
            /// </summary>
            static Delegate cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
            static IntPtr id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
            static Delegate cb_setDiskCacheEnabled_Z;
            static IntPtr id_setDiskCacheEnabled_Z;
            static Delegate cb_setDownsampleEnabled_Z;
            static IntPtr id_setDownsampleEnabled_Z;
            static Delegate cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
            static IntPtr id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
            static Delegate cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
            static IntPtr id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
            /// <summary>
            /// Caches for setHttpConnectionTimeout, whose delegate and Java signature take an int
            /// parameter.
            /// </summary>
            static Delegate cb_setHttpConnectionTimeout_I;
            static IntPtr id_setHttpConnectionTimeout_I;
            static Delegate cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
            static IntPtr id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
            static Delegate cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
            static IntPtr id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
            static Delegate cb_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_;
            static IntPtr id_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_;
            static Delegate cb_setImageTranscoderType_I;
            static IntPtr id_setImageTranscoderType_I;
            static Delegate cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
            static IntPtr id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
            static Delegate cb_setMemoryChunkType_I;
            static IntPtr id_setMemoryChunkType_I;
            static Delegate cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
            static IntPtr id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
            static Delegate cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
            static IntPtr id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
            static Delegate cb_setResizeAndRotateEnabledForNetwork_Z;
            static IntPtr id_setResizeAndRotateEnabledForNetwork_Z;
            static Delegate cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
            static IntPtr id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;

            /// <summary>
            /// Resolves the Builder's Java class once and reuses it for every method-ID lookup in
            /// this nested class.
            /// </summary>
            internal static IntPtr class_ref => JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipelineConfig$Builder", ref java_class_handle);

            /// <summary>
            /// Java class used for nonvirtual calls when a managed subclass of Builder is involved.
            /// </summary>
            protected override IntPtr ThresholdClass => class_ref;

            /// <summary>
            /// Compared with GetType() so that only managed subclasses of Builder take the
            /// nonvirtual path.
            /// </summary>
            protected override Type ThresholdType => typeof(Builder);

            /// <summary>
            /// Used by the runtime to wrap Java Builder objects, for example the ones returned by
            /// NewBuilder and by each setter.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same logic as the outer CallObjectGetter, but it resolves IDs against the Builder
            /// class. A method ID from one class must not be used for a method looked up on the
            /// other.
            /// </summary>
            T CallObjectGetter<T>(ref IntPtr id, string name, string signature) where T : class, IJavaObject
            {
                // Populates the per-method ID cache on first use.
                if (id == IntPtr.Zero)
                    id = JNIEnv.GetMethodID(class_ref, name, signature);
                // Virtual call for an exact Builder and nonvirtual call for managed subclasses,
                // which avoids re-entering a managed override that calls its base.
                IntPtr result = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature));
                // Takes ownership of the returned local reference so it is released with the
                // wrapper.
                return GetObject<T>(result, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Boolean getter helper for Builder methods. It is fixed to the ()Z signature.
            /// </summary>
            bool CallBooleanGetter(ref IntPtr id, string name)
            {
                if (id == IntPtr.Zero)
                    id = JNIEnv.GetMethodID(class_ref, name, "()Z");
                // Returns the primitive directly from whichever dispatch branch runs.
                return GetType() == ThresholdType
                    ? JNIEnv.CallBooleanMethod(Handle, id)
                    : JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, "()Z"));
            }

            /// <summary>
            /// Shared body of every Builder setter. It calls a one-argument Java method that
            /// returns a Builder and wraps that result. The caller fills args and keeps any object
            /// argument alive across this call.
            /// </summary>
            unsafe Builder CallSetter(ref IntPtr id, string name, string signature, JValue* args)
            {
                // Looks up the setter's ID on first use and stores it in the caller's cache field.
                if (id == IntPtr.Zero)
                    id = JNIEnv.GetMethodID(class_ref, name, signature);
                // Passes the caller's argument array through unchanged on both branches. Only the
                // nonvirtual branch looks its ID up again.
                IntPtr result = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
                // Wraps whichever Builder reference Java returned, so calls can be chained, for
                // example
                // NewBuilder(ctx).SetDiskCacheEnabled(true).SetHttpConnectionTimeout(5000).Build().
                return GetObject<Builder>(result, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Finds the managed Builder behind a Java this pointer without taking over Java's
            /// reference.
            /// </summary>
            static Builder FromNative(IntPtr jnienv, IntPtr native__this) =>
                GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            /// <summary>
            /// Provides the cached callback delegate for the Builder's getImageTranscoderType.
            /// </summary>
            static Delegate GetGetImageTranscoderTypeHandler()
            {
                if (cb_getImageTranscoderType == null)
                    cb_getImageTranscoderType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageTranscoderType));
                return cb_getImageTranscoderType;
            }

            /// <summary>
            /// Returns the managed boxed Integer to Java as an object handle.
            /// </summary>
            static IntPtr n_GetImageTranscoderType(IntPtr jnienv, IntPtr native__this) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ImageTranscoderType);

            /// <summary>
            /// Reads the transcoder type back from the Java builder as a boxed Integer, while
            /// SetImageTranscoderType writes a primitive int.
            /// </summary>
            public virtual Java.Lang.Integer ImageTranscoderType
            {
                [Register("getImageTranscoderType", "()Ljava/lang/Integer;", "GetGetImageTranscoderTypeHandler")]
                get => CallObjectGetter<Java.Lang.Integer>(ref id_getImageTranscoderType, "getImageTranscoderType", "()Ljava/lang/Integer;");
            }

            /// <summary>
            /// Provides the cached callback delegate for the Builder's isDiskCacheEnabled.
            /// </summary>
            static Delegate GetIsDiskCacheEnabledHandler()
            {
                if (cb_isDiskCacheEnabled == null)
                    cb_isDiskCacheEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDiskCacheEnabled));
                return cb_isDiskCacheEnabled;
            }

            /// <summary>
            /// Callback path answering Java from the managed IsDiskCacheEnabled property.
            /// </summary>
            static bool n_IsDiskCacheEnabled(IntPtr jnienv, IntPtr native__this) =>
                FromNative(jnienv, native__this).IsDiskCacheEnabled;

            /// <summary>
            /// Reports the flag as currently held by the Java builder, for example after
            /// SetDiskCacheEnabled.
            /// </summary>
            public virtual bool IsDiskCacheEnabled
            {
                [Register("isDiskCacheEnabled", "()Z", "GetIsDiskCacheEnabledHandler")]
                get => CallBooleanGetter(ref id_isDiskCacheEnabled, "isDiskCacheEnabled");
            }

            /// <summary>
            /// Provides the cached callback delegate for the Builder's isDownsampleEnabled.
            /// </summary>
            static Delegate GetIsDownsampleEnabledHandler()
            {
                if (cb_isDownsampleEnabled == null)
                    cb_isDownsampleEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDownsampleEnabled));
                return cb_isDownsampleEnabled;
            }

            /// <summary>
            /// Returns the managed boolean to Java unchanged.
            /// </summary>
            static bool n_IsDownsampleEnabled(IntPtr jnienv, IntPtr native__this) =>
                FromNative(jnienv, native__this).IsDownsampleEnabled;

            /// <summary>
            /// Boolean getter routed through the Builder's CallBooleanGetter.
            /// </summary>
            public virtual bool IsDownsampleEnabled
            {
                [Register("isDownsampleEnabled", "()Z", "GetIsDownsampleEnabledHandler")]
                get => CallBooleanGetter(ref id_isDownsampleEnabled, "isDownsampleEnabled");
            }

            /// <summary>
            /// Unlike the outer class's MemoryChunkType handler, this one wraps an object-returning
            /// callback, because the Builder getter returns a boxed Integer.
            /// </summary>
            static Delegate GetGetMemoryChunkTypeHandler()
            {
                if (cb_getMemoryChunkType == null)
                    cb_getMemoryChunkType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMemoryChunkType));
                return cb_getMemoryChunkType;
            }

            /// <summary>
            /// Converts the managed Integer into a local JNI handle rather than returning a
            /// primitive.
            /// </summary>
            static IntPtr n_GetMemoryChunkType(IntPtr jnienv, IntPtr native__this) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).MemoryChunkType);

            /// <summary>
            /// Typed as Java.Lang.Integer to match the Builder's ()Ljava/lang/Integer; signature.
            /// The built config exposes the same setting as a primitive int.
            /// </summary>
            public virtual Java.Lang.Integer MemoryChunkType
            {
                [Register("getMemoryChunkType", "()Ljava/lang/Integer;", "GetGetMemoryChunkTypeHandler")]
                get => CallObjectGetter<Java.Lang.Integer>(ref id_getMemoryChunkType, "getMemoryChunkType", "()Ljava/lang/Integer;");
            }

            /// <summary>
            /// Provides the cached callback delegate for build.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Lets Java calls to build on a managed subclass return the managed Build result as a
            /// local handle.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).Build());

            /// <summary>
            /// Build is a zero-argument, object-returning Java call, so it reuses CallObjectGetter
            /// even though it is a method and not a property.
            /// </summary>
            [Register("build", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig;", "GetBuildHandler")]
            public virtual ImagePipelineConfig Build() =>
                CallObjectGetter<ImagePipelineConfig>(ref id_build, "build", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig;");

            /// <summary>
            /// Provides the cached callback delegate for experiment.
            /// </summary>
            static Delegate GetExperimentHandler()
            {
                if (cb_experiment == null)
                    cb_experiment = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Experiment));
                return cb_experiment;
            }

            /// <summary>
            /// Callback path returning the managed experiments builder to Java.
            /// </summary>
            static IntPtr n_Experiment(IntPtr jnienv, IntPtr native__this) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).Experiment());

            /// <summary>
            /// Returns ImagePipelineExperiments.Builder, the nested builder type named with $ in
            /// the signature, through the shared zero-argument object helper.
            /// </summary>
            [Register("experiment", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;", "GetExperimentHandler")]
            public virtual ImagePipelineExperiments.Builder Experiment() =>
                CallObjectGetter<ImagePipelineExperiments.Builder>(ref id_experiment, "experiment", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;");

            /// <summary>
            /// Provides the cached callback delegate for setBitmapsConfig. Its delegate type takes
            /// one object argument and returns an object.
            /// </summary>
            static Delegate GetSetBitmapsConfig_Landroid_graphics_Bitmap_Config_Handler()
            {
                if (cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ == null)
                    cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetBitmapsConfig_Landroid_graphics_Bitmap_Config_));
                return cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
            }

            /// <summary>
            /// Java-to-managed path for setBitmapsConfig: it wraps both the Java this pointer and
            /// the argument, calls the possibly overridden managed setter, and returns its Builder
            /// to Java.
            /// </summary>
            static IntPtr n_SetBitmapsConfig_Landroid_graphics_Bitmap_Config_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
            {
                Builder builder = FromNative(jnienv, native__this);
                // DoNotTransfer because the argument reference belongs to the Java caller for the
                // duration of the callback.
                var config = GetObject<Android.Graphics.Bitmap.Config>(native_config, JniHandleOwnership.DoNotTransfer);
                // The Builder returned by the managed setter goes back to Java as a new local
                // reference.
                return JNIEnv.ToLocalJniHandle(builder.SetBitmapsConfig(config));
            }

            /// <summary>
            /// Virtual so managed subclasses can intercept the setting. The Java name is
            /// setBitmapsConfig, plural, while the matching getter on the built config is
            /// getBitmapConfig.
            /// </summary>
            [Register("setBitmapsConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetBitmapsConfig_Landroid_graphics_Bitmap_Config_Handler")]
            public virtual unsafe Builder SetBitmapsConfig(Android.Graphics.Bitmap.Config config)
            {
                // Single argument slot for the Java call, living only for the duration of this
                // method.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(config);
                // Dispatch, ID caching and result wrapping all happen in CallSetter.
                Builder result = CallSetter(ref id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_, "setBitmapsConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Object arguments are passed as handles only, so the managed config is kept alive
                // until after the JNI call.
                GC.KeepAlive(config);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setDiskCacheEnabled, whose delegate type
            /// takes a boolean.
            /// </summary>
            static Delegate GetSetDiskCacheEnabled_ZHandler()
            {
                if (cb_setDiskCacheEnabled_Z == null)
                    cb_setDiskCacheEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetDiskCacheEnabled_Z));
                return cb_setDiskCacheEnabled_Z;
            }

            /// <summary>
            /// Passes Java's boolean straight to the managed setter and returns the resulting
            /// Builder as a local handle.
            /// </summary>
            static IntPtr n_SetDiskCacheEnabled_Z(IntPtr jnienv, IntPtr native__this, bool diskCacheEnabled) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetDiskCacheEnabled(diskCacheEnabled));

            /// <summary>
            /// Boolean-argument setter registered with the (Z) signature.
            /// </summary>
            [Register("setDiskCacheEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetDiskCacheEnabled_ZHandler")]
            public virtual unsafe Builder SetDiskCacheEnabled(bool diskCacheEnabled)
            {
                // A primitive copied into the JValue needs no GC.KeepAlive, unlike the
                // object-argument setters.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(diskCacheEnabled);
                // Returns whatever CallSetter wraps, so calls can continue in a chain.
                return CallSetter(ref id_setDiskCacheEnabled_Z, "setDiskCacheEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setDownsampleEnabled.
            /// </summary>
            static Delegate GetSetDownsampleEnabled_ZHandler()
            {
                if (cb_setDownsampleEnabled_Z == null)
                    cb_setDownsampleEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetDownsampleEnabled_Z));
                return cb_setDownsampleEnabled_Z;
            }

            /// <summary>
            /// Callback path forwarding Java's boolean to the managed SetDownsampleEnabled.
            /// </summary>
            static IntPtr n_SetDownsampleEnabled_Z(IntPtr jnienv, IntPtr native__this, bool downsampleEnabled) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetDownsampleEnabled(downsampleEnabled));

            /// <summary>
            /// Registered setter for the downsample flag, which the built config later reports
            /// through IsDownsampleEnabled.
            /// </summary>
            [Register("setDownsampleEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetDownsampleEnabled_ZHandler")]
            public virtual unsafe Builder SetDownsampleEnabled(bool downsampleEnabled)
            {
                // The boolean is copied into the argument slot, so nothing needs to be kept alive
                // afterwards.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(downsampleEnabled);
                // Sends the flag to Java through the shared setter path.
                return CallSetter(ref id_setDownsampleEnabled_Z, "setDownsampleEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setExecutorSupplier.
            /// </summary>
            static Delegate GetSetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Handler()
            {
                if (cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ == null)
                    cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_));
                return cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
            }

            /// <summary>
            /// Wraps the Java executor supplier as IExecutorSupplier without taking over the
            /// caller's reference, then forwards it to the managed setter.
            /// </summary>
            static IntPtr n_SetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_(IntPtr jnienv, IntPtr native__this, IntPtr native_executorSupplier)
            {
                Builder builder = FromNative(jnienv, native__this);
                var executorSupplier = GetObject<IExecutorSupplier>(native_executorSupplier, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetExecutorSupplier(executorSupplier));
            }

            /// <summary>
            /// Object-argument setter typed against the IExecutorSupplier interface.
            /// </summary>
            [Register("setExecutorSupplier", "(Lcom/facebook/imagepipeline/core/ExecutorSupplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Handler")]
            public virtual unsafe Builder SetExecutorSupplier(IExecutorSupplier executorSupplier)
            {
                // The argument slot receives the Java handle of the supplier.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(executorSupplier);
                // Calls Java through CallSetter with the cached setExecutorSupplier ID.
                Builder result = CallSetter(ref id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_, "setExecutorSupplier", "(Lcom/facebook/imagepipeline/core/ExecutorSupplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the supplier reachable until the JNI call has returned.
                GC.KeepAlive(executorSupplier);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setFileCacheFactory.
            /// </summary>
            static Delegate GetSetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_Handler()
            {
                if (cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ == null)
                    cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_));
                return cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
            }

            /// <summary>
            /// Callback path that wraps the incoming factory as IFileCacheFactory and forwards it
            /// to the managed setter.
            /// </summary>
            static IntPtr n_SetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_(IntPtr jnienv, IntPtr native__this, IntPtr native_fileCacheFactory)
            {
                Builder builder = FromNative(jnienv, native__this);
                var fileCacheFactory = GetObject<IFileCacheFactory>(native_fileCacheFactory, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetFileCacheFactory(fileCacheFactory));
            }

            /// <summary>
            /// Object-argument setter for the file cache factory, which the built config exposes as
            /// FileCacheFactory.
            /// </summary>
            [Register("setFileCacheFactory", "(Lcom/facebook/imagepipeline/core/FileCacheFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_Handler")]
            public virtual unsafe Builder SetFileCacheFactory(IFileCacheFactory fileCacheFactory)
            {
                // Argument slot for the factory's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(fileCacheFactory);
                // Forwards through CallSetter and keeps the returned Builder for chaining.
                Builder result = CallSetter(ref id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_, "setFileCacheFactory", "(Lcom/facebook/imagepipeline/core/FileCacheFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Prevents collection of the factory wrapper before Java has read its handle.
                GC.KeepAlive(fileCacheFactory);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setHttpConnectionTimeout, whose delegate
            /// type takes an int.
            /// </summary>
            static Delegate GetSetHttpConnectionTimeout_IHandler()
            {
                if (cb_setHttpConnectionTimeout_I == null)
                    cb_setHttpConnectionTimeout_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetHttpConnectionTimeout_I));
                return cb_setHttpConnectionTimeout_I;
            }

            /// <summary>
            /// Forwards Java's int unchanged to the managed setter.
            /// </summary>
            static IntPtr n_SetHttpConnectionTimeout_I(IntPtr jnienv, IntPtr native__this, int httpConnectionTimeoutMs) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetHttpConnectionTimeout(httpConnectionTimeoutMs));

            /// <summary>
            /// There is no range check on this side, so any int, including zero or a negative
            /// value, is passed to Java as it is.
            /// </summary>
            [Register("setHttpConnectionTimeout", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetHttpConnectionTimeout_IHandler")]
            public virtual unsafe Builder SetHttpConnectionTimeout(int httpConnectionTimeoutMs)
            {
                // The int is copied into the argument slot, so no keep-alive is needed.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(httpConnectionTimeoutMs);
                // Calls Java through the shared setter helper with the (I) signature.
                return CallSetter(ref id_setHttpConnectionTimeout_I, "setHttpConnectionTimeout", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setImageDecoder.
            /// </summary>
            static Delegate GetSetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler()
            {
                if (cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
                    cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_));
                return cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
            }

            /// <summary>
            /// Wraps the incoming decoder reference as IImageDecoder without owning it and forwards
            /// it to the managed setter.
            /// </summary>
            static IntPtr n_SetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecoder)
            {
                Builder builder = FromNative(jnienv, native__this);
                var imageDecoder = GetObject<Com.Facebook.Imagepipeline.Decoder.IImageDecoder>(native_imageDecoder, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetImageDecoder(imageDecoder));
            }

            /// <summary>
            /// Object-argument setter for the image decoder, which the built config exposes as
            /// ImageDecoder.
            /// </summary>
            [Register("setImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
            public virtual unsafe Builder SetImageDecoder(Com.Facebook.Imagepipeline.Decoder.IImageDecoder imageDecoder)
            {
                // Single argument slot holding the decoder's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(imageDecoder);
                // Calls setImageDecoder through CallSetter.
                Builder result = CallSetter(ref id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, "setImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the decoder reachable until the JNI call completes.
                GC.KeepAlive(imageDecoder);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setImageDecoderConfig.
            /// </summary>
            static Delegate GetSetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_Handler()
            {
                if (cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ == null)
                    cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_));
                return cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
            }

            /// <summary>
            /// Callback path that wraps the incoming ImageDecoderConfig and forwards it to the
            /// managed setter.
            /// </summary>
            static IntPtr n_SetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecoderConfig)
            {
                Builder builder = FromNative(jnienv, native__this);
                var imageDecoderConfig = GetObject<Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig>(native_imageDecoderConfig, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetImageDecoderConfig(imageDecoderConfig));
            }

            /// <summary>
            /// Object-argument setter taking the decoder configuration class.
            /// </summary>
            [Register("setImageDecoderConfig", "(Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_Handler")]
            public virtual unsafe Builder SetImageDecoderConfig(Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig imageDecoderConfig)
            {
                // Argument slot for the configuration's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(imageDecoderConfig);
                // Sends the configuration to Java through the shared setter helper.
                Builder result = CallSetter(ref id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_, "setImageDecoderConfig", "(Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // The configuration wrapper must outlive the JNI call that reads its handle.
                GC.KeepAlive(imageDecoderConfig);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setImageTranscoderFactory.
            /// </summary>
            static Delegate GetSetImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Handler()
            {
                if (cb_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_ == null)
                    cb_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_));
                return cb_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_;
            }

            /// <summary>
            /// Wraps the incoming factory as IImageTranscoderFactory and forwards it to the managed
            /// setter.
            /// </summary>
            static IntPtr n_SetImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageTranscoderFactory)
            {
                Builder builder = FromNative(jnienv, native__this);
                var imageTranscoderFactory = GetObject<Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory>(native_imageTranscoderFactory, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetImageTranscoderFactory(imageTranscoderFactory));
            }

            /// <summary>
            /// Object-argument setter for the transcoder factory, which the built config exposes
            /// through ImageTranscoderFactory.
            /// </summary>
            [Register("setImageTranscoderFactory", "(Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_Handler")]
            public virtual unsafe Builder SetImageTranscoderFactory(Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory imageTranscoderFactory)
            {
                // Argument slot holding the factory's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(imageTranscoderFactory);
                // Calls Java through CallSetter with the cached ID.
                Builder result = CallSetter(ref id_setImageTranscoderFactory_Lcom_facebook_imagepipeline_transcoder_ImageTranscoderFactory_, "setImageTranscoderFactory", "(Lcom/facebook/imagepipeline/transcoder/ImageTranscoderFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the factory alive across the call.
                GC.KeepAlive(imageTranscoderFactory);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setImageTranscoderType, which takes an
            /// int.
            /// </summary>
            static Delegate GetSetImageTranscoderType_IHandler()
            {
                if (cb_setImageTranscoderType_I == null)
                    cb_setImageTranscoderType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetImageTranscoderType_I));
                return cb_setImageTranscoderType_I;
            }

            /// <summary>
            /// Forwards Java's int to the managed SetImageTranscoderType.
            /// </summary>
            static IntPtr n_SetImageTranscoderType_I(IntPtr jnienv, IntPtr native__this, int imageTranscoderType) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetImageTranscoderType(imageTranscoderType));

            /// <summary>
            /// Takes a primitive int, while both ImageTranscoderType getters return a boxed
            /// Integer.
            /// </summary>
            [Register("setImageTranscoderType", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageTranscoderType_IHandler")]
            public virtual unsafe Builder SetImageTranscoderType(int imageTranscoderType)
            {
                // The int is copied into the JValue, so no keep-alive is required.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(imageTranscoderType);
                // Sends the value through the shared setter path.
                return CallSetter(ref id_setImageTranscoderType_I, "setImageTranscoderType", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setMainDiskCacheConfig.
            /// </summary>
            static Delegate GetSetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler()
            {
                if (cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
                    cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_));
                return cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
            }

            /// <summary>
            /// Callback path wrapping the incoming DiskCacheConfig and forwarding it to the managed
            /// setter.
            /// </summary>
            static IntPtr n_SetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_mainDiskCacheConfig)
            {
                Builder builder = FromNative(jnienv, native__this);
                var mainDiskCacheConfig = GetObject<Com.Facebook.Cache.Disk.DiskCacheConfig>(native_mainDiskCacheConfig, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetMainDiskCacheConfig(mainDiskCacheConfig));
            }

            /// <summary>
            /// Sets the main disk cache configuration. SetSmallImageDiskCacheConfig takes the same
            /// type but calls a separate Java method.
            /// </summary>
            [Register("setMainDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
            public virtual unsafe Builder SetMainDiskCacheConfig(Com.Facebook.Cache.Disk.DiskCacheConfig mainDiskCacheConfig)
            {
                // Argument slot for the configuration's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(mainDiskCacheConfig);
                // Forwards through CallSetter using this setter's own ID cache.
                Builder result = CallSetter(ref id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_, "setMainDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the configuration wrapper alive until after the JNI call.
                GC.KeepAlive(mainDiskCacheConfig);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setMemoryChunkType.
            /// </summary>
            static Delegate GetSetMemoryChunkType_IHandler()
            {
                if (cb_setMemoryChunkType_I == null)
                    cb_setMemoryChunkType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetMemoryChunkType_I));
                return cb_setMemoryChunkType_I;
            }

            /// <summary>
            /// Forwards Java's int to the managed SetMemoryChunkType.
            /// </summary>
            static IntPtr n_SetMemoryChunkType_I(IntPtr jnienv, IntPtr native__this, int memoryChunkType) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetMemoryChunkType(memoryChunkType));

            /// <summary>
            /// Writes a primitive int. The Builder reads it back as a boxed Integer and the built
            /// config reads it as an int.
            /// </summary>
            [Register("setMemoryChunkType", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetMemoryChunkType_IHandler")]
            public virtual unsafe Builder SetMemoryChunkType(int memoryChunkType)
            {
                // Primitive argument copied into the slot, so no keep-alive is needed.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(memoryChunkType);
                // Calls Java through the shared setter path with the (I) signature.
                return CallSetter(ref id_setMemoryChunkType_I, "setMemoryChunkType", "(I)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setPlatformBitmapFactory.
            /// </summary>
            static Delegate GetSetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Handler()
            {
                if (cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ == null)
                    cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_));
                return cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
            }

            /// <summary>
            /// Wraps the incoming PlatformBitmapFactory without owning it and forwards it to the
            /// managed setter.
            /// </summary>
            static IntPtr n_SetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_(IntPtr jnienv, IntPtr native__this, IntPtr native_platformBitmapFactory)
            {
                Builder builder = FromNative(jnienv, native__this);
                var platformBitmapFactory = GetObject<Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory>(native_platformBitmapFactory, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetPlatformBitmapFactory(platformBitmapFactory));
            }

            /// <summary>
            /// Object-argument setter for the bitmap factory read back by the built config's
            /// PlatformBitmapFactory.
            /// </summary>
            [Register("setPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Handler")]
            public virtual unsafe Builder SetPlatformBitmapFactory(Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory)
            {
                // Argument slot for the factory's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(platformBitmapFactory);
                // Calls setPlatformBitmapFactory through CallSetter.
                Builder result = CallSetter(ref id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_, "setPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the factory reachable until Java has used the handle.
                GC.KeepAlive(platformBitmapFactory);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setProgressiveJpegConfig.
            /// </summary>
            static Delegate GetSetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_Handler()
            {
                if (cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ == null)
                    cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_));
                return cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
            }

            /// <summary>
            /// Wraps the incoming reference as IProgressiveJpegConfig and forwards it to the
            /// managed setter.
            /// </summary>
            static IntPtr n_SetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_progressiveJpegConfig)
            {
                Builder builder = FromNative(jnienv, native__this);
                var progressiveJpegConfig = GetObject<Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig>(native_progressiveJpegConfig, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetProgressiveJpegConfig(progressiveJpegConfig));
            }

            /// <summary>
            /// Object-argument setter typed against the IProgressiveJpegConfig interface.
            /// </summary>
            [Register("setProgressiveJpegConfig", "(Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_Handler")]
            public virtual unsafe Builder SetProgressiveJpegConfig(Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig progressiveJpegConfig)
            {
                // Argument slot holding the configuration's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(progressiveJpegConfig);
                // Sends the value to Java through the shared helper.
                Builder result = CallSetter(ref id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_, "setProgressiveJpegConfig", "(Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // Keeps the configuration wrapper alive across the JNI call.
                GC.KeepAlive(progressiveJpegConfig);
                return result;
            }

            /// <summary>
            /// Provides the cached callback delegate for setResizeAndRotateEnabledForNetwork.
            /// </summary>
            static Delegate GetSetResizeAndRotateEnabledForNetwork_ZHandler()
            {
                if (cb_setResizeAndRotateEnabledForNetwork_Z == null)
                    cb_setResizeAndRotateEnabledForNetwork_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetResizeAndRotateEnabledForNetwork_Z));
                return cb_setResizeAndRotateEnabledForNetwork_Z;
            }

            /// <summary>
            /// Forwards Java's boolean to the managed setter and returns the resulting Builder
            /// handle.
            /// </summary>
            static IntPtr n_SetResizeAndRotateEnabledForNetwork_Z(IntPtr jnienv, IntPtr native__this, bool resizeAndRotateEnabledForNetwork) =>
                JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).SetResizeAndRotateEnabledForNetwork(resizeAndRotateEnabledForNetwork));

            /// <summary>
            /// Boolean setter whose value the built config reports through
            /// IsResizeAndRotateEnabledForNetwork.
            /// </summary>
            [Register("setResizeAndRotateEnabledForNetwork", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetResizeAndRotateEnabledForNetwork_ZHandler")]
            public virtual unsafe Builder SetResizeAndRotateEnabledForNetwork(bool resizeAndRotateEnabledForNetwork)
            {
                // The boolean is copied, so the method needs no keep-alive.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(resizeAndRotateEnabledForNetwork);
                // Calls Java through CallSetter with the (Z) signature.
                return CallSetter(ref id_setResizeAndRotateEnabledForNetwork_Z, "setResizeAndRotateEnabledForNetwork", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
            }

            /// <summary>
            /// Provides the cached callback delegate for setSmallImageDiskCacheConfig.
            /// </summary>
            static Delegate GetSetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler()
            {
                if (cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
                    cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_));
                return cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
            }

            /// <summary>
            /// Callback path that wraps the incoming DiskCacheConfig and forwards it to the managed
            /// setter.
            /// </summary>
            static IntPtr n_SetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_smallImageDiskCacheConfig)
            {
                Builder builder = FromNative(jnienv, native__this);
                var smallImageDiskCacheConfig = GetObject<Com.Facebook.Cache.Disk.DiskCacheConfig>(native_smallImageDiskCacheConfig, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(builder.SetSmallImageDiskCacheConfig(smallImageDiskCacheConfig));
            }

            /// <summary>
            /// Sets the second disk cache configuration, read back through
            /// SmallImageDiskCacheConfig on the built config.
            /// </summary>
            [Register("setSmallImageDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
            public virtual unsafe Builder SetSmallImageDiskCacheConfig(Com.Facebook.Cache.Disk.DiskCacheConfig smallImageDiskCacheConfig)
            {
                // Argument slot for the configuration's Java handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(smallImageDiskCacheConfig);
                // Forwards through CallSetter using this setter's dedicated ID cache.
                Builder result = CallSetter(ref id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_, "setSmallImageDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", args);
                // The last object-argument setter. Like the others, it keeps its argument alive
                // until Java has returned.
                GC.KeepAlive(smallImageDiskCacheConfig);
                return result;
            }
        }

        /// <summary>
        /// Binds the nested Java DefaultImageRequestConfig class, which the static
        /// GetDefaultImageRequestConfig returns.
        /// </summary>
        [Register("com/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig", DoNotGenerateAcw = true)]
        public class DefaultImageRequestConfig : Java.Lang.Object
        {
            /// <summary>
            /// FindClass cache for this nested class, separate from the outer and Builder caches.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Callback delegates for the getter and setter of one boolean property, built lazily
            /// by their handlers.
            /// </summary>
            static Delegate cb_isProgressiveRenderingEnabled;
            static Delegate cb_setProgressiveRenderingEnabled_Z;
            /// <summary>
            /// Method ID caches for isProgressiveRenderingEnabled and
            /// setProgressiveRenderingEnabled, zero until first use.
            /// </summary>
            static IntPtr id_isProgressiveRenderingEnabled;
            static IntPtr id_setProgressiveRenderingEnabled_Z;

            /// <summary>
            /// Resolves this nested class once, and IDs for its two methods are looked up against
            /// it.
            /// </summary>
            internal static IntPtr class_ref => JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig", ref java_class_handle);

            /// <summary>
            /// Java class used for nonvirtual calls from managed subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass => class_ref;

            /// <summary>
            /// Used to detect managed subclasses that need nonvirtual dispatch.
            /// </summary>
            protected override Type ThresholdType => typeof(DefaultImageRequestConfig);

            /// <summary>
            /// Runtime wrapping constructor, for example for the object returned by
            /// GetDefaultImageRequestConfig.
            /// </summary>
            protected DefaultImageRequestConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Provides the cached callback delegate for isProgressiveRenderingEnabled.
            /// </summary>
            static Delegate GetIsProgressiveRenderingEnabledHandler()
            {
                if (cb_isProgressiveRenderingEnabled == null)
                    cb_isProgressiveRenderingEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsProgressiveRenderingEnabled));
                return cb_isProgressiveRenderingEnabled;
            }

            /// <summary>
            /// Wraps Java's this pointer without taking its reference, then returns the possibly
            /// overridden managed value.
            /// </summary>
            static bool n_IsProgressiveRenderingEnabled(IntPtr jnienv, IntPtr native__this) =>
                GetObject<DefaultImageRequestConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProgressiveRenderingEnabled;

            /// <summary>
            /// Provides the cached callback delegate for the setter. Its delegate type returns
            /// nothing because the Java setter is void.
            /// </summary>
            static Delegate GetSetProgressiveRenderingEnabled_ZHandler()
            {
                if (cb_setProgressiveRenderingEnabled_Z == null)
                    cb_setProgressiveRenderingEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetProgressiveRenderingEnabled_Z));
                return cb_setProgressiveRenderingEnabled_Z;
            }

            /// <summary>
            /// Java-to-managed path for setProgressiveRenderingEnabled: it assigns the value
            /// through the managed property so a subclass override runs.
            /// </summary>
            static void n_SetProgressiveRenderingEnabled_Z(IntPtr jnienv, IntPtr native__this, bool progressiveRenderingEnabled)
            {
                // Finds the managed object without owning Java's reference and assigns the
                // property, which may be overridden.
                GetObject<DefaultImageRequestConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProgressiveRenderingEnabled = progressiveRenderingEnabled;
            }

            /// <summary>
            /// Unlike the Builder setters, this is a plain property with a void Java setter, so the
            /// assignment returns nothing to chain.
            /// </summary>
            public virtual unsafe bool ProgressiveRenderingEnabled
            {
                // Getter registered for isProgressiveRenderingEnabled with a ()Z signature.
                [Register("isProgressiveRenderingEnabled", "()Z", "GetIsProgressiveRenderingEnabledHandler")]
                get
                {
                    // Looks the getter ID up once and caches it.
                    if (id_isProgressiveRenderingEnabled == IntPtr.Zero)
                        id_isProgressiveRenderingEnabled = JNIEnv.GetMethodID(class_ref, "isProgressiveRenderingEnabled", "()Z");
                    // Virtual call for the exact type and nonvirtual call for managed subclasses.
                    // The nonvirtual branch looks the ID up on each call.
                    return GetType() == ThresholdType
                        ? JNIEnv.CallBooleanMethod(Handle, id_isProgressiveRenderingEnabled)
                        : JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isProgressiveRenderingEnabled", "()Z"));
                }
                // Setter registered for the void setProgressiveRenderingEnabled(boolean).
                [Register("setProgressiveRenderingEnabled", "(Z)V", "GetSetProgressiveRenderingEnabled_ZHandler")]
                set
                {
                    // Looks the setter ID up once and caches it.
                    if (id_setProgressiveRenderingEnabled_Z == IntPtr.Zero)
                        id_setProgressiveRenderingEnabled_Z = JNIEnv.GetMethodID(class_ref, "setProgressiveRenderingEnabled", "(Z)V");
                    // One stack argument slot for the JNI call.
                    JValue* args = stackalloc JValue[1];
                    // The boolean value is copied into the slot, so no keep-alive is needed.
                    args[0] = new JValue(value);
                    // Same dispatch rule as the getter, using the void call variants because the
                    // Java setter returns nothing.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setProgressiveRenderingEnabled_Z, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setProgressiveRenderingEnabled", "(Z)V"), args);
                }
            }
        }
    }
}
