/*
 * Wraps a Java image pipeline object so managed code can use it. Each property and method forwards
 * across JNI to the Java method with the same name and signature. Outbound calls look up a method
 * ID once, pack any arguments into a stack-allocated JValue array, and choose virtual or
 * nonvirtual dispatch depending on whether the instance is exactly this type or a managed
 * subclass. Inbound calls work the other way: each Register attribute names a handler getter,
 * which builds and caches a delegate to an n_ method, and that method rewraps the JNI handles and
 * calls the virtual member, so managed overrides are seen from Java. The class handle, method IDs
 * and delegates are static, shared by all instances, and filled in lazily, so no setup call is
 * needed.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
    /// <summary>
    /// Binds this managed type to the Java class of that JNI name. With DoNotGenerateAcw set, no
    /// Java callable wrapper is produced for this class itself, because the Java class already
    /// exists.
    /// </summary>
    [Register("com/facebook/imagepipeline/core/ImagePipeline", DoNotGenerateAcw = true)]
    public class ImagePipeline : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle, zero until class_ref is first read and reused after that.
        /// </summary>
        internal static nint java_class_handle;

        /// <summary>
        /// Every method ID lookup and every nonvirtual call resolves the class through this
        /// property. Passing java_class_handle by ref lets FindClass store the handle on the first
        /// lookup and return the stored one later.
        /// </summary>
        internal static nint class_ref
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get => JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipeline", ref java_class_handle);
        }

        /// <summary>
        /// Returns the Java class that the base class and every member below use as the dispatch
        /// threshold. Nonvirtual calls target this class, and method IDs on that path are looked up
        /// against it.
        /// </summary>
        protected override nint ThresholdClass
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares this with GetType(). If they are equal, the object is a plain
        /// wrapper and a virtual Java call is enough. If they differ, a managed subclass is
        /// involved, so the call is made nonvirtually against ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get { return typeof(ImagePipeline); }
        }

        /// <summary>A constructor used when creating managed representations of JNI objects; called by the runtime.</summary>
        /// <param name="javaReference">A <see cref="System.IntPtr" /> contains the opaque reference to the Java instance.</param>
        /// <param name="transfer">One of the <see cref="Android.Runtime.JniHandleOwnership" /> values to specify the ownership control strategy to apply to <paramref name="javaReference" />.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        protected ImagePipeline(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        /// <summary>
        /// Cached inbound delegate for getBitmapMemoryCache. It stays null until
        /// GetGetBitmapMemoryCacheHandler first runs.
        /// </summary>
        static Delegate? cb_getBitmapMemoryCache;
#pragma warning disable 0169
        /// <summary>
        /// Nothing in this class calls this method directly. It is found by the name given as the
        /// third argument of the Register attribute on BitmapMemoryCache, which is why the
        /// unused-member warning is disabled around it.
        /// </summary>
        static Delegate GetGetBitmapMemoryCacheHandler()
        {
            // The ??= builds the delegate on first request and returns the cached one afterwards.
            // The cast picks a delegate type whose shape matches n_GetBitmapMemoryCache: two
            // handles in, one handle out.
            return cb_getBitmapMemoryCache ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBitmapMemoryCache);
        }

        /// <summary>
        /// Runs when Java dispatches getBitmapMemoryCache to a managed override. jnienv is the
        /// calling thread's JNI environment and native__this is the Java receiver.
        /// </summary>
        static nint n_GetBitmapMemoryCache(nint jnienv, nint native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the JNI caller, so
            // the wrapper must not delete it. The ! assumes an instance callback always has a
            // receiver.
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reading the virtual property lets a managed override run. ToLocalJniHandle then
            // gives Java a fresh local reference to the result, which Java owns after the return.
            return JNIEnv.ToLocalJniHandle(__this.BitmapMemoryCache);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for isPaused, filled on first use.
        /// </summary>
        static Delegate? cb_isPaused;
#pragma warning disable 0169
        static Delegate GetIsPausedHandler()
        {
            // This uses the boolean-returning delegate shape, because n_IsPaused returns bool
            // rather than a handle.
            return cb_isPaused ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsPaused);
        }

        /// <summary>
        /// A bool crosses JNI as a plain value, so unlike the object-returning callbacks no handle
        /// conversion is needed on return.
        /// </summary>
        static bool n_IsPaused(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsPaused;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for getProducerSequenceFactory, filled on first use.
        /// </summary>
        static Delegate? cb_getProducerSequenceFactory;
#pragma warning disable 0169
        static Delegate GetGetProducerSequenceFactoryHandler()
        {
            // This uses the same two-handles-in, handle-out shape as the bitmap cache getter.
            return cb_getProducerSequenceFactory ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProducerSequenceFactory);
        }

        static nint n_GetProducerSequenceFactory(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The factory is a concrete bound class, not an interface, and it is returned to Java
            // as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.ProducerSequenceFactory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for clearCaches.
        /// </summary>
        static Delegate? cb_clearCaches;
#pragma warning disable 0169
        static Delegate GetClearCachesHandler()
        {
            // This uses the void-returning delegate shape, because the Java method returns
            // nothing.
            return cb_clearCaches ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearCaches);
        }

        /// <summary>
        /// Void callbacks only forward the call to the virtual method, so nothing has to be
        /// converted back.
        /// </summary>
        static void n_ClearCaches(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearCaches();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for clearDiskCaches.
        /// </summary>
        static Delegate? cb_clearDiskCaches;
#pragma warning disable 0169
        static Delegate GetClearDiskCachesHandler()
        {
            return cb_clearDiskCaches ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearDiskCaches);
        }

        /// <summary>
        /// Forwards to ClearDiskCaches, so a managed override runs when Java calls clearDiskCaches
        /// on a subclass instance.
        /// </summary>
        static void n_ClearDiskCaches(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearDiskCaches();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for clearMemoryCaches.
        /// </summary>
        static Delegate? cb_clearMemoryCaches;
#pragma warning disable 0169
        static Delegate GetClearMemoryCachesHandler()
        {
            return cb_clearMemoryCaches ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearMemoryCaches);
        }

        /// <summary>
        /// Forwards to ClearMemoryCaches and returns nothing.
        /// </summary>
        static void n_ClearMemoryCaches(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearMemoryCaches();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for the one-argument evictFromCache. The Java parameter type is
        /// spelled into the name so that overloads stay apart.
        /// </summary>
        static Delegate? cb_evictFromCache_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetEvictFromCache_Landroid_net_Uri_Handler()
        {
            // This shape adds one handle argument to the two context handles and returns nothing.
            return cb_evictFromCache_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_EvictFromCache_Landroid_net_Uri_);
        }

        /// <summary>
        /// native_uri is the Java argument. Like the receiver, it remains owned by the caller for
        /// the whole callback.
        /// </summary>
        static void n_EvictFromCache_Landroid_net_Uri_(nint jnienv, nint native__this, nint native_uri)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Argument handles are wrapped without the jnienv parameter used for the receiver. A
            // zero handle yields null, and the ! does not check for it.
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            __this.EvictFromCache(uri);
        }
#pragma warning restore 0169

        /// <summary>
        /// evictFromDiskCache has two Java overloads. Each one gets its own delegate field, handler
        /// and n_ method, told apart by parameter type.
        /// </summary>
        static Delegate? cb_evictFromDiskCache_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetEvictFromDiskCache_Landroid_net_Uri_Handler()
        {
            return cb_evictFromDiskCache_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_EvictFromDiskCache_Landroid_net_Uri_);
        }

        /// <summary>
        /// This handles the Uri overload and forwards to the matching managed overload.
        /// </summary>
        static void n_EvictFromDiskCache_Landroid_net_Uri_(nint jnienv, nint native__this, nint native_uri)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            __this.EvictFromDiskCache(uri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the evictFromDiskCache overload that takes an ImageRequest.
        /// </summary>
        static Delegate? cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
        static Delegate GetEvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler()
        {
            return cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_EvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_);
        }

        /// <summary>
        /// Same flow as the Uri overload, but the argument is wrapped as an ImageRequest before
        /// forwarding.
        /// </summary>
        static void n_EvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_(nint jnienv, nint native__this, nint native_imageRequest)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageRequest = GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest>(native_imageRequest, JniHandleOwnership.DoNotTransfer)!;
            __this.EvictFromDiskCache(imageRequest);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for evictFromMemoryCache.
        /// </summary>
        static Delegate? cb_evictFromMemoryCache_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetEvictFromMemoryCache_Landroid_net_Uri_Handler()
        {
            return cb_evictFromMemoryCache_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_EvictFromMemoryCache_Landroid_net_Uri_);
        }

        /// <summary>
        /// Wraps the Uri argument without taking ownership, then calls the virtual
        /// EvictFromMemoryCache.
        /// </summary>
        static void n_EvictFromMemoryCache_Landroid_net_Uri_(nint jnienv, nint native__this, nint native_uri)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            __this.EvictFromMemoryCache(uri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for generateUniqueFutureId.
        /// </summary>
        static Delegate? cb_generateUniqueFutureId;
#pragma warning disable 0169
        static Delegate GetGenerateUniqueFutureIdHandler()
        {
            return cb_generateUniqueFutureId ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GenerateUniqueFutureId);
        }

        /// <summary>
        /// The Java method returns a String, so the result is returned as a handle, not a managed
        /// string.
        /// </summary>
        static nint n_GenerateUniqueFutureId(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString converts the managed string into a new Java string local reference for the
            // caller.
            return JNIEnv.NewString(__this.GenerateUniqueFutureId());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for the two-argument getCacheKey.
        /// </summary>
        static Delegate? cb_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler()
        {
            // This shape has two handle arguments after the context handles and returns a handle.
            return cb_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
        }

        /// <summary>
        /// The two extra handles arrive in the order of the Java parameters: the request first,
        /// then the caller context.
        /// </summary>
        static nint n_GetCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_(nint jnienv, nint native__this, nint native_imageRequest, nint native_callerContext)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageRequest = GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest>(native_imageRequest, JniHandleOwnership.DoNotTransfer)!;
            // The Java parameter is java.lang.Object, so the context is wrapped at that base type.
            var callerContext = GetObject<Java.Lang.Object>(native_callerContext, JniHandleOwnership.DoNotTransfer)!;
            // The key comes back typed as the ICacheKey interface. ToLocalJniHandle turns it into
            // a local reference for Java.
            return JNIEnv.ToLocalJniHandle(__this.GetCacheKey(imageRequest, callerContext));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for hasCachedImage.
        /// </summary>
        static Delegate? cb_hasCachedImage_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
        static Delegate GetHasCachedImage_Lcom_facebook_cache_common_CacheKey_Handler()
        {
            // This uses the one-handle-argument, boolean-returning shape.
            return cb_hasCachedImage_Lcom_facebook_cache_common_CacheKey_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_HasCachedImage_Lcom_facebook_cache_common_CacheKey_);
        }

        static bool n_HasCachedImage_Lcom_facebook_cache_common_CacheKey_(nint jnienv, nint native__this, nint native_cacheKey)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // CacheKey is bound as the ICacheKey interface, so the argument is wrapped through
            // that interface type.
            var cacheKey = GetObject<Com.Facebook.Cache.Common.ICacheKey>(native_cacheKey, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasCachedImage(cacheKey);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the isInBitmapMemoryCache overload that takes a Uri.
        /// </summary>
        static Delegate? cb_isInBitmapMemoryCache_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetIsInBitmapMemoryCache_Landroid_net_Uri_Handler()
        {
            return cb_isInBitmapMemoryCache_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsInBitmapMemoryCache_Landroid_net_Uri_);
        }

        /// <summary>
        /// Wraps the Uri and returns the override's bool directly to Java.
        /// </summary>
        static bool n_IsInBitmapMemoryCache_Landroid_net_Uri_(nint jnienv, nint native__this, nint native_uri)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInBitmapMemoryCache(uri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the isInBitmapMemoryCache overload that takes an ImageRequest.
        /// </summary>
        static Delegate? cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
        static Delegate GetIsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler()
        {
            return cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_);
        }

        /// <summary>
        /// Same as the Uri overload, with the argument wrapped as an ImageRequest.
        /// </summary>
        static bool n_IsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_(nint jnienv, nint native__this, nint native_imageRequest)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageRequest = GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest>(native_imageRequest, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInBitmapMemoryCache(imageRequest);
        }
#pragma warning restore 0169

        /// <summary>
        /// isInDiskCacheSync has three Java overloads, each with its own cached delegate. This one
        /// takes only a Uri.
        /// </summary>
        static Delegate? cb_isInDiskCacheSync_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetIsInDiskCacheSync_Landroid_net_Uri_Handler()
        {
            return cb_isInDiskCacheSync_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsInDiskCacheSync_Landroid_net_Uri_);
        }

        /// <summary>
        /// Forwards to the one-argument IsInDiskCacheSync(Uri).
        /// </summary>
        static bool n_IsInDiskCacheSync_Landroid_net_Uri_(nint jnienv, nint native__this, nint native_uri)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInDiskCacheSync(uri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the overload taking a Uri plus a cache choice.
        /// </summary>
        static Delegate? cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
#pragma warning disable 0169
        static Delegate GetIsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler()
        {
            // This shape has two handle arguments and a boolean result.
            return cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_IsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_);
        }

        static bool n_IsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_(nint jnienv, nint native__this, nint native_uri, nint native_cacheChoice)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer)!;
            // CacheChoice is a nested Java type, written with $ in the JNI signature and bound as
            // a nested managed type.
            var cacheChoice = GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice>(native_cacheChoice, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInDiskCacheSync(uri, cacheChoice);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the isInDiskCacheSync overload that takes an ImageRequest.
        /// </summary>
        static Delegate? cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
        static Delegate GetIsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_Handler()
        {
            return cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_);
        }

        /// <summary>
        /// Wraps the request and returns the bool from the matching managed overload.
        /// </summary>
        static bool n_IsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_(nint jnienv, nint native__this, nint native_imageRequest)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageRequest = GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest>(native_imageRequest, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInDiskCacheSync(imageRequest);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for pause.
        /// </summary>
        static Delegate? cb_pause;
#pragma warning disable 0169
        static Delegate GetPauseHandler()
        {
            return cb_pause ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Pause);
        }

        /// <summary>
        /// Forwards to the virtual Pause, so a managed override sees Java-side calls.
        /// </summary>
        static void n_Pause(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Pause();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for resume.
        /// </summary>
        static Delegate? cb_resume;
#pragma warning disable 0169
        static Delegate GetResumeHandler()
        {
            return cb_resume ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Resume);
        }

        /// <summary>
        /// Forwards to the virtual Resume and returns nothing.
        /// </summary>
        static void n_Resume(nint jnienv, nint native__this)
        {
            var __this = GetObject<Com.Facebook.Imagepipeline.Core.ImagePipeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Resume();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getBitmapMemoryCache on the bound class, zero until first use. Only the
        /// virtual path reads it.
        /// </summary>
        static IntPtr id_getBitmapMemoryCache;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getBitmapMemoryCache' and count(parameter)=0]"
        public virtual unsafe Com.Facebook.Imagepipeline.Cache.IMemoryCache? BitmapMemoryCache
        {
            [Register("getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;", "GetGetBitmapMemoryCacheHandler")]
            get
            {
                // The ID is looked up against class_ref the first time the getter runs and cached
                // for later calls.
                if (id_getBitmapMemoryCache == IntPtr.Zero)
                    id_getBitmapMemoryCache = JNIEnv.GetMethodID(class_ref, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;");
                // An exact-type instance gets a virtual call through the cached ID. A subclass
                // instead gets a nonvirtual call with an ID looked up on each call. That stops an
                // override calling base.BitmapMemoryCache from being sent back through
                // n_GetBitmapMemoryCache into itself again. TransferLocalRef makes the wrapper
                // take over and release the returned local reference.
                if (this.GetType() == ThresholdType)
                    return GetObject<Com.Facebook.Imagepipeline.Cache.IMemoryCache>(JNIEnv.CallObjectMethod(Handle, id_getBitmapMemoryCache), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<Com.Facebook.Imagepipeline.Cache.IMemoryCache>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached method ID for isPaused.
        /// </summary>
        static IntPtr id_isPaused;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isPaused' and count(parameter)=0]"
        public virtual unsafe bool IsPaused
        {
            [Register("isPaused", "()Z", "GetIsPausedHandler")]
            get
            {
                if (id_isPaused == IntPtr.Zero)
                    id_isPaused = JNIEnv.GetMethodID(class_ref, "isPaused", "()Z");
                // A boolean result needs no wrapper and no reference cleanup, so the value is
                // returned straight from the JNI call.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isPaused);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isPaused", "()Z"));
            }
        }

        /// <summary>
        /// Cached method ID for getProducerSequenceFactory.
        /// </summary>
        static IntPtr id_getProducerSequenceFactory;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getProducerSequenceFactory' and count(parameter)=0]"
        public virtual unsafe Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory? ProducerSequenceFactory
        {
            [Register("getProducerSequenceFactory", "()Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;", "GetGetProducerSequenceFactoryHandler")]
            get
            {
                if (id_getProducerSequenceFactory == IntPtr.Zero)
                    id_getProducerSequenceFactory = JNIEnv.GetMethodID(class_ref, "getProducerSequenceFactory", "()Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;");
                // The returned local reference is handed to GetObject with TransferLocalRef, so
                // each read does not leave a reference behind.
                if (this.GetType() == ThresholdType)
                    return GetObject<Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory>(JNIEnv.CallObjectMethod(Handle, id_getProducerSequenceFactory), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProducerSequenceFactory", "()Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached method ID for clearCaches.
        /// </summary>
        static IntPtr id_clearCaches;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearCaches' and count(parameter)=0]"
        [Register("clearCaches", "()V", "GetClearCachesHandler")]
        public virtual unsafe void ClearCaches()
        {
            if (id_clearCaches == IntPtr.Zero)
                id_clearCaches = JNIEnv.GetMethodID(class_ref, "clearCaches", "()V");
            // There are no arguments, so no JValue array is built. Only the dispatch choice
            // differs between the branches.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearCaches);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearCaches", "()V"));
        }

        /// <summary>
        /// Cached method ID for clearDiskCaches.
        /// </summary>
        static IntPtr id_clearDiskCaches;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearDiskCaches' and count(parameter)=0]"
        [Register("clearDiskCaches", "()V", "GetClearDiskCachesHandler")]
        public virtual unsafe void ClearDiskCaches()
        {
            if (id_clearDiskCaches == IntPtr.Zero)
                id_clearDiskCaches = JNIEnv.GetMethodID(class_ref, "clearDiskCaches", "()V");
            // Same dispatch rule as ClearCaches: virtual for the exact type, nonvirtual on
            // ThresholdClass otherwise.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearDiskCaches);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearDiskCaches", "()V"));
        }

        /// <summary>
        /// Cached method ID for clearMemoryCaches.
        /// </summary>
        static IntPtr id_clearMemoryCaches;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearMemoryCaches' and count(parameter)=0]"
        [Register("clearMemoryCaches", "()V", "GetClearMemoryCachesHandler")]
        public virtual unsafe void ClearMemoryCaches()
        {
            if (id_clearMemoryCaches == IntPtr.Zero)
                id_clearMemoryCaches = JNIEnv.GetMethodID(class_ref, "clearMemoryCaches", "()V");
            // A managed subclass reaches the Java implementation directly here, which avoids
            // looping back through n_ClearMemoryCaches.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearMemoryCaches);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearMemoryCaches", "()V"));
        }

        /// <summary>
        /// Method ID for the Uri overload of evictFromCache, cached after the first call.
        /// </summary>
        static IntPtr id_evictFromCache_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("evictFromCache", "(Landroid/net/Uri;)V", "GetEvictFromCache_Landroid_net_Uri_Handler")]
        public virtual unsafe void EvictFromCache(Android.Net.Uri? uri)
        {
            if (id_evictFromCache_Landroid_net_Uri_ == IntPtr.Zero)
                id_evictFromCache_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "evictFromCache", "(Landroid/net/Uri;)V");
            // One JValue slot per Java parameter, allocated on the stack. It lives only for this
            // call, so nothing needs freeing.
            JValue* __args = stackalloc JValue[1];
            // The JValue carries the wrapper's Java handle, or a null reference when uri is null.
            __args[0] = new JValue(uri);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_evictFromCache_Landroid_net_Uri_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "evictFromCache", "(Landroid/net/Uri;)V"), __args);
            // Keeps uri reachable until the Java call returns. Without this, the wrapper could be
            // collected once its handle is copied into __args, and its finalizer could release the
            // reference Java is still using.
            GC.KeepAlive(uri);
        }

        /// <summary>
        /// Method ID for the Uri overload of evictFromDiskCache. It is separate from the
        /// ImageRequest overload because the signatures differ.
        /// </summary>
        static IntPtr id_evictFromDiskCache_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromDiskCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("evictFromDiskCache", "(Landroid/net/Uri;)V", "GetEvictFromDiskCache_Landroid_net_Uri_Handler")]
        public virtual unsafe void EvictFromDiskCache(Android.Net.Uri? uri)
        {
            if (id_evictFromDiskCache_Landroid_net_Uri_ == IntPtr.Zero)
                id_evictFromDiskCache_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "evictFromDiskCache", "(Landroid/net/Uri;)V");
            // A single argument slot holds the Uri handle.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(uri);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_evictFromDiskCache_Landroid_net_Uri_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "evictFromDiskCache", "(Landroid/net/Uri;)V"), __args);
            // Runs after both dispatch branches, so the Uri stays alive through whichever call was
            // made.
            GC.KeepAlive(uri);
        }

        /// <summary>
        /// Method ID for the ImageRequest overload of evictFromDiskCache.
        /// </summary>
        static IntPtr id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromDiskCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
        [Register("evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V", "GetEvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
        public virtual unsafe void EvictFromDiskCache(Com.Facebook.Imagepipeline.Request.ImageRequest? imageRequest)
        {
            if (id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
                id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID(class_ref, "evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V");
            // The stack array holds the request handle, in the order of the JNI signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(imageRequest);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V"), __args);
            // Keeps the request wrapper alive until the Java call has finished with its handle.
            GC.KeepAlive(imageRequest);
        }

        /// <summary>
        /// Cached method ID for evictFromMemoryCache.
        /// </summary>
        static IntPtr id_evictFromMemoryCache_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromMemoryCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("evictFromMemoryCache", "(Landroid/net/Uri;)V", "GetEvictFromMemoryCache_Landroid_net_Uri_Handler")]
        public virtual unsafe void EvictFromMemoryCache(Android.Net.Uri? uri)
        {
            if (id_evictFromMemoryCache_Landroid_net_Uri_ == IntPtr.Zero)
                id_evictFromMemoryCache_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "evictFromMemoryCache", "(Landroid/net/Uri;)V");
            // Same argument packing as EvictFromCache, just aimed at a different Java method.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(uri);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_evictFromMemoryCache_Landroid_net_Uri_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "evictFromMemoryCache", "(Landroid/net/Uri;)V"), __args);
            // The KeepAlive has to follow the call; moving it earlier would let the Uri be
            // collected mid-call.
            GC.KeepAlive(uri);
        }

        /// <summary>
        /// Cached method ID for generateUniqueFutureId.
        /// </summary>
        static IntPtr id_generateUniqueFutureId;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='generateUniqueFutureId' and count(parameter)=0]"
        [Register("generateUniqueFutureId", "()Ljava/lang/String;", "GetGenerateUniqueFutureIdHandler")]
        public virtual unsafe string? GenerateUniqueFutureId()
        {
            if (id_generateUniqueFutureId == IntPtr.Zero)
                id_generateUniqueFutureId = JNIEnv.GetMethodID(class_ref, "generateUniqueFutureId", "()Ljava/lang/String;");
            // GetString with TransferLocalRef copies the Java string into a managed string and
            // releases the local reference. A null Java string gives null.
            if (this.GetType() == ThresholdType)
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_generateUniqueFutureId), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "generateUniqueFutureId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached method ID for the two-argument getCacheKey.
        /// </summary>
        static IntPtr id_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getCacheKey' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
        [Register("getCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
        public virtual unsafe Com.Facebook.Cache.Common.ICacheKey? GetCacheKey(Com.Facebook.Imagepipeline.Request.ImageRequest? imageRequest, Java.Lang.Object? callerContext)
        {
            if (id_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
                id_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "getCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
            // Two slots filled in parameter order: request, then caller context. Swapping them
            // would not match the signature the ID was looked up with.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(imageRequest);
            __args[1] = new JValue(callerContext);
            // The result is held in a local so that both KeepAlive calls can run after the Java
            // call and before returning.
            Com.Facebook.Cache.Common.ICacheKey? __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = GetObject<Com.Facebook.Cache.Common.ICacheKey>(JNIEnv.CallObjectMethod(Handle, id_getCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __retVal = GetObject<Com.Facebook.Cache.Common.ICacheKey>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;"), __args), JniHandleOwnership.TransferLocalRef);
            // Both arguments are kept alive, because either handle could otherwise be released
            // while Java is still using it.
            GC.KeepAlive(imageRequest);
            GC.KeepAlive(callerContext);
            return __retVal;
        }

        /// <summary>
        /// Cached method ID for hasCachedImage.
        /// </summary>
        static IntPtr id_hasCachedImage_Lcom_facebook_cache_common_CacheKey_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='hasCachedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
        [Register("hasCachedImage", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetHasCachedImage_Lcom_facebook_cache_common_CacheKey_Handler")]
        public virtual unsafe bool HasCachedImage(Com.Facebook.Cache.Common.ICacheKey? cacheKey)
        {
            if (id_hasCachedImage_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
                id_hasCachedImage_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID(class_ref, "hasCachedImage", "(Lcom/facebook/cache/common/CacheKey;)Z");
            // The key is passed by its Java handle. For a null key, the slot holds a null
            // reference.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(cacheKey);
            // The result is stored first so that KeepAlive on cacheKey runs after the call.
            bool __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_hasCachedImage_Lcom_facebook_cache_common_CacheKey_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasCachedImage", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
            GC.KeepAlive(cacheKey);
            return __retVal;
        }

        /// <summary>
        /// Method ID for the Uri overload of isInBitmapMemoryCache.
        /// </summary>
        static IntPtr id_isInBitmapMemoryCache_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInBitmapMemoryCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("isInBitmapMemoryCache", "(Landroid/net/Uri;)Z", "GetIsInBitmapMemoryCache_Landroid_net_Uri_Handler")]
        public virtual unsafe bool IsInBitmapMemoryCache(Android.Net.Uri? uri)
        {
            if (id_isInBitmapMemoryCache_Landroid_net_Uri_ == IntPtr.Zero)
                id_isInBitmapMemoryCache_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "isInBitmapMemoryCache", "(Landroid/net/Uri;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(uri);
            // The bool is held until the Uri has been kept alive past the call.
            bool __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_isInBitmapMemoryCache_Landroid_net_Uri_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInBitmapMemoryCache", "(Landroid/net/Uri;)Z"), __args);
            GC.KeepAlive(uri);
            return __retVal;
        }

        /// <summary>
        /// Method ID for the ImageRequest overload of isInBitmapMemoryCache.
        /// </summary>
        static IntPtr id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInBitmapMemoryCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
        [Register("isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z", "GetIsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
        public virtual unsafe bool IsInBitmapMemoryCache(Com.Facebook.Imagepipeline.Request.ImageRequest? imageRequest)
        {
            if (id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
                id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID(class_ref, "isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(imageRequest);
            bool __retVal;
            // Dispatch follows the same threshold rule as every other member.
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z"), __args);
            GC.KeepAlive(imageRequest);
            return __retVal;
        }

        /// <summary>
        /// Method ID for the Uri-only overload of isInDiskCacheSync.
        /// </summary>
        static IntPtr id_isInDiskCacheSync_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("isInDiskCacheSync", "(Landroid/net/Uri;)Z", "GetIsInDiskCacheSync_Landroid_net_Uri_Handler")]
        public virtual unsafe bool IsInDiskCacheSync(Android.Net.Uri? uri)
        {
            if (id_isInDiskCacheSync_Landroid_net_Uri_ == IntPtr.Zero)
                id_isInDiskCacheSync_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "isInDiskCacheSync", "(Landroid/net/Uri;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(uri);
            // The result is captured before KeepAlive for the same ordering reason as the other
            // boolean queries.
            bool __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_isInDiskCacheSync_Landroid_net_Uri_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInDiskCacheSync", "(Landroid/net/Uri;)Z"), __args);
            GC.KeepAlive(uri);
            return __retVal;
        }

        /// <summary>
        /// Method ID for the overload taking a Uri and a CacheChoice. The $ in its signature marks
        /// the nested Java type.
        /// </summary>
        static IntPtr id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice']]"
        [Register("isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z", "GetIsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler")]
        public virtual unsafe bool IsInDiskCacheSync(Android.Net.Uri? uri, Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice? cacheChoice)
        {
            if (id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == IntPtr.Zero)
                id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNIEnv.GetMethodID(class_ref, "isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z");
            // Two slots, Uri first and cache choice second, matching the signature's parameter
            // order.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(uri);
            __args[1] = new JValue(cacheChoice);
            bool __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z"), __args);
            // Both wrappers stay reachable until after the call, and only then is the result
            // returned.
            GC.KeepAlive(uri);
            GC.KeepAlive(cacheChoice);
            return __retVal;
        }

        /// <summary>
        /// Method ID for the ImageRequest overload of isInDiskCacheSync.
        /// </summary>
        static IntPtr id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
        [Register("isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z", "GetIsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
        public virtual unsafe bool IsInDiskCacheSync(Com.Facebook.Imagepipeline.Request.ImageRequest? imageRequest)
        {
            if (id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
                id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID(class_ref, "isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z");
            JValue* __args = stackalloc JValue[1];
            // The request handle is the only argument.
            __args[0] = new JValue(imageRequest);
            bool __retVal;
            if (this.GetType() == ThresholdType)
                __retVal = JNIEnv.CallBooleanMethod(Handle, id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
            else
                __retVal = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z"), __args);
            // Keeps the request alive through the Java call before returning its answer.
            GC.KeepAlive(imageRequest);
            return __retVal;
        }

        /// <summary>
        /// Cached method ID for pause.
        /// </summary>
        static IntPtr id_pause;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='pause' and count(parameter)=0]"
        [Register("pause", "()V", "GetPauseHandler")]
        public virtual unsafe void Pause()
        {
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()V");
            // A subclass instance calls pause nonvirtually, so an override of Pause that calls
            // base cannot re-enter itself through n_Pause.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_pause);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "()V"));
        }

        /// <summary>
        /// Cached method ID for resume.
        /// </summary>
        static IntPtr id_resume;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='resume' and count(parameter)=0]"
        [Register("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume()
        {
            if (id_resume == IntPtr.Zero)
                id_resume = JNIEnv.GetMethodID(class_ref, "resume", "()V");
            // Same dispatch rule as Pause. The nonvirtual branch looks up the ID on ThresholdClass
            // on every call rather than caching it.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_resume);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resume", "()V"));
        }

    }
}
