/*
 * Wraps a Java image request builder so managed code can call it through JNI, and lets Java call
 * back into managed subclasses that override its virtual members. Each Java method has a static
 * method ID field that starts at zero and is filled on first use. Instance calls go through
 * InvokeObject, InvokeBoolean or InvokeBuilder, which make a virtual JNI call for an exact
 * ImageRequestBuilder and a nonvirtual one for a managed subclass. For the reverse direction, each
 * Get…Handler builds and caches a delegate to an n_ method, which turns the Java `this` handle
 * back into the managed object and calls its virtual member. The setters return a builder, so a
 * request can be set up as a chain of calls that ends in Build, and the nested BuilderException
 * wraps the matching Java exception type.
 */
using Android.Runtime;
using Com.Facebook.Imagepipeline.Common;
using Java.Lang;
using System;

namespace Com.Facebook.Imagepipeline.Request
{
    /// <summary>
    /// The Register attribute ties this class to its Java class name. DoNotGenerateAcw marks it as
    /// a wrapper over an existing Java class, not a managed type that needs its own Java peer.
    /// </summary>
    [Register("com/facebook/imagepipeline/request/ImageRequestBuilder", DoNotGenerateAcw = true)]
    public class ImageRequestBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference. class_ref passes it by ref to FindClass, so the lookup
        /// happens once and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ field caches a delegate for Java-to-managed calls, built once by its
        /// Get…Handler method. Each id_ field caches a JNI method ID, where zero means it has not
        /// been looked up yet. Both kinds are static and shared by every instance.
        /// </summary>
        private static Delegate cb_getBytesRange;
        private static IntPtr id_getBytesRange;
        private static Delegate cb_getCacheChoice;
        private static IntPtr id_getCacheChoice;
        private static Delegate cb_getImageDecodeOptions;
        private static IntPtr id_getImageDecodeOptions;
        private static Delegate cb_isDiskCacheEnabled;
        private static IntPtr id_isDiskCacheEnabled;
        private static Delegate cb_isLocalThumbnailPreviewsEnabled;
        private static IntPtr id_isLocalThumbnailPreviewsEnabled;
        private static Delegate cb_isMemoryCacheEnabled;
        private static IntPtr id_isMemoryCacheEnabled;
        private static Delegate cb_isProgressiveRenderingEnabled;
        private static IntPtr id_isProgressiveRenderingEnabled;
        private static Delegate cb_getLowestPermittedRequestLevel;
        private static IntPtr id_getLowestPermittedRequestLevel;
        private static Delegate cb_getPostprocessor;
        private static IntPtr id_getPostprocessor;
        private static Delegate cb_getRequestPriority;
        private static IntPtr id_getRequestPriority;
        private static Delegate cb_getResizeOptions;
        private static IntPtr id_getResizeOptions;
        private static Delegate cb_getResizingAllowedOverride;
        private static IntPtr id_getResizingAllowedOverride;
        private static Delegate cb_getRotationOptions;
        private static IntPtr id_getRotationOptions;
        private static Delegate cb_getSourceUri;
        private static IntPtr id_getSourceUri;
        private static Delegate cb_build;
        private static IntPtr id_build;
        private static Delegate cb_disableDiskCache;
        private static IntPtr id_disableDiskCache;
        private static Delegate cb_disableMemoryCache;
        private static IntPtr id_disableMemoryCache;
        /// <summary>
        /// Static Java methods have only a method ID and no callback delegate. Static methods
        /// cannot be overridden, so Java never needs to dispatch them into managed code.
        /// </summary>
        private static IntPtr id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_;
        private static IntPtr id_newBuilderWithResourceId_I;
        private static IntPtr id_newBuilderWithSource_Landroid_net_Uri_;
        private static Delegate cb_setAutoRotateEnabled_Z;
        private static IntPtr id_setAutoRotateEnabled_Z;
        private static Delegate cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
        private static IntPtr id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
        private static Delegate cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
        private static IntPtr id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
        private static Delegate cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
        private static IntPtr id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
        private static Delegate cb_setLocalThumbnailPreviewsEnabled_Z;
        private static IntPtr id_setLocalThumbnailPreviewsEnabled_Z;
        private static Delegate cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
        private static IntPtr id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
        private static Delegate cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
        private static IntPtr id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
        private static Delegate cb_setProgressiveRenderingEnabled_Z;
        private static IntPtr id_setProgressiveRenderingEnabled_Z;
        private static Delegate cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
        private static IntPtr id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
        private static Delegate cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
        private static IntPtr id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
        private static Delegate cb_setResizingAllowedOverride_Ljava_lang_Boolean_;
        private static IntPtr id_setResizingAllowedOverride_Ljava_lang_Boolean_;
        private static Delegate cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
        private static IntPtr id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
        private static Delegate cb_setShouldDecodePrefetches_Ljava_lang_Boolean_;
        private static IntPtr id_setShouldDecodePrefetches_Ljava_lang_Boolean_;
        private static Delegate cb_setSource_Landroid_net_Uri_;
        private static IntPtr id_setSource_Landroid_net_Uri_;
        private static Delegate cb_shouldDecodePrefetches;
        private static IntPtr id_shouldDecodePrefetches;
        private static Delegate cb_validate;
        private static IntPtr id_validate;

        /// <summary>
        /// Every method ID lookup in this class resolves against this reference, so it has to be
        /// valid before any Java method is called.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/facebook/imagepipeline/request/ImageRequestBuilder", ref java_class_handle); }
        }

        /// <summary>
        /// The helpers compare the managed runtime type with ThresholdType, and use ThresholdClass
        /// as the target class for nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(ImageRequestBuilder); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the JNI reference or leaves it with the caller.
        /// </summary>
        protected ImageRequestBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Calls a no-argument Java method that returns an object. For a plain ImageRequestBuilder,
        /// GetType() equals ThresholdType and the call is virtual. For a managed subclass such as
        /// MyBuilder : ImageRequestBuilder, the types differ and the Java method of this class is
        /// called nonvirtually. A managed override that calls base then runs the Java code and does
        /// not loop back into itself.
        /// </summary>
        private T InvokeObject<T>(ref IntPtr methodId, string name, string signature) where T : class, IJavaObject
        {
            // The method ID is looked up once and then reused. The lookup writes straight into the
            // caller's static field through the ref parameter.
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, name, signature);
            // The nonvirtual branch looks up its method ID against ThresholdClass on every call
            // and does not use the cached field.
            IntPtr result = GetType() == ThresholdType
                ? JNIEnv.CallObjectMethod(Handle, methodId)
                : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature));
            // TransferLocalRef gives the returned local reference to the new wrapper, so the
            // caller does not delete it.
            return Java.Lang.Object.GetObject<T>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same dispatch rule as InvokeObject, but for methods returning a Java boolean. The result
        /// is a primitive, so there is no handle to take over.
        /// </summary>
        private bool InvokeBoolean(ref IntPtr methodId, string name, string signature)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, name, signature);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, methodId);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature));
        }

        /// <summary>
        /// Calls a Java method that takes arguments and returns a builder. args points to stack
        /// memory the caller set up with stackalloc, so it is valid only for the length of this
        /// call. Callers keep reference arguments alive with GC.KeepAlive after this returns.
        /// </summary>
        private unsafe ImageRequestBuilder InvokeBuilder(ref IntPtr methodId, string name, string signature, JValue* args)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, name, signature);
            IntPtr result = GetType() == ThresholdType
                ? JNIEnv.CallObjectMethod(Handle, methodId, args)
                : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
            // The builder returned by Java is wrapped with TransferLocalRef, the same as in
            // InvokeObject.
            return Java.Lang.Object.GetObject<ImageRequestBuilder>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Turns the Java `this` handle passed to an n_ callback into its managed object.
        /// DoNotTransfer leaves the reference with the JNI frame that made the call.
        /// </summary>
        private static ImageRequestBuilder GetBuilder(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ImageRequestBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Named as the connector in the Register attribute on BytesRange. The delegate is built on
        /// first request and then returned from the cache. Every other Get…Handler in this class
        /// follows the same pattern.
        /// </summary>
        private static Delegate GetGetBytesRangeHandler()
        {
            if (cb_getBytesRange == null)
                cb_getBytesRange = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBytesRange));
            return cb_getBytesRange;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides BytesRange. It reads the virtual
        /// property so the override runs, then turns the result into a local JNI handle for Java to
        /// receive.
        /// </summary>
        private static IntPtr n_GetBytesRange(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).BytesRange);
        }

        /// <summary>
        /// Reads the byte range from the Java builder.
        /// </summary>
        public virtual BytesRange BytesRange
        {
            [Register("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetBytesRangeHandler")]
            get { return InvokeObject<BytesRange>(ref id_getBytesRange, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;"); }
        }

        /// <summary>
        /// Connector for CacheChoice. It wraps n_GetCacheChoice in a delegate that is built once.
        /// </summary>
        private static Delegate GetGetCacheChoiceHandler()
        {
            if (cb_getCacheChoice == null)
                cb_getCacheChoice = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCacheChoice));
            return cb_getCacheChoice;
        }

        /// <summary>
        /// Callback that returns the managed CacheChoice value to Java as a local handle.
        /// </summary>
        private static IntPtr n_GetCacheChoice(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).CacheChoice);
        }

        /// <summary>
        /// Returns the Java nested CacheChoice object, which the signature names with the $
        /// separator for nested classes.
        /// </summary>
        public virtual ImageRequest.CacheChoice CacheChoice
        {
            [Register("getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;", "GetGetCacheChoiceHandler")]
            get { return InvokeObject<ImageRequest.CacheChoice>(ref id_getCacheChoice, "getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;"); }
        }

        /// <summary>
        /// Connector for ImageDecodeOptions, cached after the first call.
        /// </summary>
        private static Delegate GetGetImageDecodeOptionsHandler()
        {
            if (cb_getImageDecodeOptions == null)
                cb_getImageDecodeOptions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageDecodeOptions));
            return cb_getImageDecodeOptions;
        }

        /// <summary>
        /// Callback that reads the managed ImageDecodeOptions property, including any override, and
        /// passes it back to Java.
        /// </summary>
        private static IntPtr n_GetImageDecodeOptions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).ImageDecodeOptions);
        }

        /// <summary>
        /// Reads the decode options currently held by the Java builder.
        /// </summary>
        public virtual ImageDecodeOptions ImageDecodeOptions
        {
            [Register("getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "GetGetImageDecodeOptionsHandler")]
            get { return InvokeObject<ImageDecodeOptions>(ref id_getImageDecodeOptions, "getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;"); }
        }

        /// <summary>
        /// Uses the _Z marshal shape because the Java method returns a primitive boolean, not an
        /// object.
        /// </summary>
        private static Delegate GetIsDiskCacheEnabledHandler()
        {
            if (cb_isDiskCacheEnabled == null)
                cb_isDiskCacheEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDiskCacheEnabled));
            return cb_isDiskCacheEnabled;
        }

        /// <summary>
        /// Returns the bool directly, with no handle conversion, because JNI passes booleans by
        /// value.
        /// </summary>
        private static bool n_IsDiskCacheEnabled(IntPtr jnienv, IntPtr native__this)
        {
            return GetBuilder(jnienv, native__this).IsDiskCacheEnabled;
        }

        /// <summary>
        /// Goes through InvokeBoolean, so the same virtual or nonvirtual rule applies as for object
        /// getters.
        /// </summary>
        public virtual bool IsDiskCacheEnabled
        {
            [Register("isDiskCacheEnabled", "()Z", "GetIsDiskCacheEnabledHandler")]
            get { return InvokeBoolean(ref id_isDiskCacheEnabled, "isDiskCacheEnabled", "()Z"); }
        }

        /// <summary>
        /// Connector for IsLocalThumbnailPreviewsEnabled, with a boolean return.
        /// </summary>
        private static Delegate GetIsLocalThumbnailPreviewsEnabledHandler()
        {
            if (cb_isLocalThumbnailPreviewsEnabled == null)
                cb_isLocalThumbnailPreviewsEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsLocalThumbnailPreviewsEnabled));
            return cb_isLocalThumbnailPreviewsEnabled;
        }

        /// <summary>
        /// Callback that gives Java the managed value of IsLocalThumbnailPreviewsEnabled.
        /// </summary>
        private static bool n_IsLocalThumbnailPreviewsEnabled(IntPtr jnienv, IntPtr native__this)
        {
            return GetBuilder(jnienv, native__this).IsLocalThumbnailPreviewsEnabled;
        }

        /// <summary>
        /// Reads the thumbnail preview flag from the Java builder.
        /// </summary>
        public virtual bool IsLocalThumbnailPreviewsEnabled
        {
            [Register("isLocalThumbnailPreviewsEnabled", "()Z", "GetIsLocalThumbnailPreviewsEnabledHandler")]
            get { return InvokeBoolean(ref id_isLocalThumbnailPreviewsEnabled, "isLocalThumbnailPreviewsEnabled", "()Z"); }
        }

        /// <summary>
        /// Connector for IsMemoryCacheEnabled, cached in cb_isMemoryCacheEnabled.
        /// </summary>
        private static Delegate GetIsMemoryCacheEnabledHandler()
        {
            if (cb_isMemoryCacheEnabled == null)
                cb_isMemoryCacheEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsMemoryCacheEnabled));
            return cb_isMemoryCacheEnabled;
        }

        /// <summary>
        /// Callback that returns the managed memory cache flag to Java.
        /// </summary>
        private static bool n_IsMemoryCacheEnabled(IntPtr jnienv, IntPtr native__this)
        {
            return GetBuilder(jnienv, native__this).IsMemoryCacheEnabled;
        }

        /// <summary>
        /// Reads the memory cache flag held by the Java builder.
        /// </summary>
        public virtual bool IsMemoryCacheEnabled
        {
            [Register("isMemoryCacheEnabled", "()Z", "GetIsMemoryCacheEnabledHandler")]
            get { return InvokeBoolean(ref id_isMemoryCacheEnabled, "isMemoryCacheEnabled", "()Z"); }
        }

        /// <summary>
        /// Connector for IsProgressiveRenderingEnabled.
        /// </summary>
        private static Delegate GetIsProgressiveRenderingEnabledHandler()
        {
            if (cb_isProgressiveRenderingEnabled == null)
                cb_isProgressiveRenderingEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsProgressiveRenderingEnabled));
            return cb_isProgressiveRenderingEnabled;
        }

        /// <summary>
        /// Callback that returns the managed progressive rendering flag to Java.
        /// </summary>
        private static bool n_IsProgressiveRenderingEnabled(IntPtr jnienv, IntPtr native__this)
        {
            return GetBuilder(jnienv, native__this).IsProgressiveRenderingEnabled;
        }

        /// <summary>
        /// Reads the progressive rendering flag from the Java builder.
        /// </summary>
        public virtual bool IsProgressiveRenderingEnabled
        {
            [Register("isProgressiveRenderingEnabled", "()Z", "GetIsProgressiveRenderingEnabledHandler")]
            get { return InvokeBoolean(ref id_isProgressiveRenderingEnabled, "isProgressiveRenderingEnabled", "()Z"); }
        }

        /// <summary>
        /// Connector for LowestPermittedRequestLevel, cached after its first use.
        /// </summary>
        private static Delegate GetGetLowestPermittedRequestLevelHandler()
        {
            if (cb_getLowestPermittedRequestLevel == null)
                cb_getLowestPermittedRequestLevel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLowestPermittedRequestLevel));
            return cb_getLowestPermittedRequestLevel;
        }

        /// <summary>
        /// Callback that passes the managed RequestLevel value back to Java as a local handle.
        /// </summary>
        private static IntPtr n_GetLowestPermittedRequestLevel(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).LowestPermittedRequestLevel);
        }

        /// <summary>
        /// Returns the Java nested RequestLevel object for this builder.
        /// </summary>
        public virtual ImageRequest.RequestLevel LowestPermittedRequestLevel
        {
            [Register("getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "GetGetLowestPermittedRequestLevelHandler")]
            get { return InvokeObject<ImageRequest.RequestLevel>(ref id_getLowestPermittedRequestLevel, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;"); }
        }

        /// <summary>
        /// Connector for Postprocessor.
        /// </summary>
        private static Delegate GetGetPostprocessorHandler()
        {
            if (cb_getPostprocessor == null)
                cb_getPostprocessor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPostprocessor));
            return cb_getPostprocessor;
        }

        /// <summary>
        /// Callback that casts the interface value to IJavaObject so it can be turned into a JNI
        /// handle.
        /// </summary>
        private static IntPtr n_GetPostprocessor(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).Postprocessor);
        }

        /// <summary>
        /// Typed as the managed interface IPostprocessor, so the wrapper GetObject builds for the
        /// Java result has to implement it.
        /// </summary>
        public virtual IPostprocessor Postprocessor
        {
            [Register("getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;", "GetGetPostprocessorHandler")]
            get { return InvokeObject<IPostprocessor>(ref id_getPostprocessor, "getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;"); }
        }

        /// <summary>
        /// Connector for RequestPriority.
        /// </summary>
        private static Delegate GetGetRequestPriorityHandler()
        {
            if (cb_getRequestPriority == null)
                cb_getRequestPriority = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRequestPriority));
            return cb_getRequestPriority;
        }

        /// <summary>
        /// Callback that returns the managed Priority value to Java.
        /// </summary>
        private static IntPtr n_GetRequestPriority(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).RequestPriority);
        }

        /// <summary>
        /// Reads the Priority object held by the Java builder.
        /// </summary>
        public virtual Priority RequestPriority
        {
            [Register("getRequestPriority", "()Lcom/facebook/imagepipeline/common/Priority;", "GetGetRequestPriorityHandler")]
            get { return InvokeObject<Priority>(ref id_getRequestPriority, "getRequestPriority", "()Lcom/facebook/imagepipeline/common/Priority;"); }
        }

        /// <summary>
        /// Connector for ResizeOptions.
        /// </summary>
        private static Delegate GetGetResizeOptionsHandler()
        {
            if (cb_getResizeOptions == null)
                cb_getResizeOptions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetResizeOptions));
            return cb_getResizeOptions;
        }

        /// <summary>
        /// Callback that returns the managed ResizeOptions value to Java.
        /// </summary>
        private static IntPtr n_GetResizeOptions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).ResizeOptions);
        }

        /// <summary>
        /// Reads the resize options held by the Java builder.
        /// </summary>
        public virtual ResizeOptions ResizeOptions
        {
            [Register("getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;", "GetGetResizeOptionsHandler")]
            get { return InvokeObject<ResizeOptions>(ref id_getResizeOptions, "getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;"); }
        }

        /// <summary>
        /// Connector for ResizingAllowedOverride. It uses the object-return shape because the Java
        /// type is Boolean, not boolean.
        /// </summary>
        private static Delegate GetGetResizingAllowedOverrideHandler()
        {
            if (cb_getResizingAllowedOverride == null)
                cb_getResizingAllowedOverride = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetResizingAllowedOverride));
            return cb_getResizingAllowedOverride;
        }

        /// <summary>
        /// Callback that returns the managed Boolean object, which may be null, as a JNI handle.
        /// </summary>
        private static IntPtr n_GetResizingAllowedOverride(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).ResizingAllowedOverride);
        }

        /// <summary>
        /// A Java Boolean object, not a bool, so it can hold a third state, null, that the
        /// primitive Is… getters cannot.
        /// </summary>
        public virtual Java.Lang.Boolean ResizingAllowedOverride
        {
            [Register("getResizingAllowedOverride", "()Ljava/lang/Boolean;", "GetGetResizingAllowedOverrideHandler")]
            get { return InvokeObject<Java.Lang.Boolean>(ref id_getResizingAllowedOverride, "getResizingAllowedOverride", "()Ljava/lang/Boolean;"); }
        }

        /// <summary>
        /// Connector for RotationOptions.
        /// </summary>
        private static Delegate GetGetRotationOptionsHandler()
        {
            if (cb_getRotationOptions == null)
                cb_getRotationOptions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRotationOptions));
            return cb_getRotationOptions;
        }

        /// <summary>
        /// Callback that returns the managed RotationOptions value to Java.
        /// </summary>
        private static IntPtr n_GetRotationOptions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).RotationOptions);
        }

        /// <summary>
        /// Reads the rotation options held by the Java builder.
        /// </summary>
        public virtual RotationOptions RotationOptions
        {
            [Register("getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;", "GetGetRotationOptionsHandler")]
            get { return InvokeObject<RotationOptions>(ref id_getRotationOptions, "getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;"); }
        }

        /// <summary>
        /// Connector for SourceUri.
        /// </summary>
        private static Delegate GetGetSourceUriHandler()
        {
            if (cb_getSourceUri == null)
                cb_getSourceUri = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSourceUri));
            return cb_getSourceUri;
        }

        /// <summary>
        /// Callback that returns the managed Uri to Java as a local handle.
        /// </summary>
        private static IntPtr n_GetSourceUri(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).SourceUri);
        }

        /// <summary>
        /// Returns the Java Uri wrapped as Android.Net.Uri.
        /// </summary>
        public virtual Android.Net.Uri SourceUri
        {
            [Register("getSourceUri", "()Landroid/net/Uri;", "GetGetSourceUriHandler")]
            get { return InvokeObject<Android.Net.Uri>(ref id_getSourceUri, "getSourceUri", "()Landroid/net/Uri;"); }
        }

        /// <summary>
        /// Connector for Build, cached in cb_build.
        /// </summary>
        private static Delegate GetBuildHandler()
        {
            if (cb_build == null)
                cb_build = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Build));
            return cb_build;
        }

        /// <summary>
        /// Callback that runs the managed Build, including any override, and returns the
        /// ImageRequest handle to Java.
        /// </summary>
        private static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).Build());
        }

        /// <summary>
        /// Asks the Java builder to produce an ImageRequest from its current settings and wraps the
        /// result. Any Java exception raised while building comes back through the JNI call.
        /// </summary>
        [Register("build", "()Lcom/facebook/imagepipeline/request/ImageRequest;", "GetBuildHandler")]
        public virtual ImageRequest Build()
        {
            return InvokeObject<ImageRequest>(ref id_build, "build", "()Lcom/facebook/imagepipeline/request/ImageRequest;");
        }

        /// <summary>
        /// Connector for DisableDiskCache.
        /// </summary>
        private static Delegate GetDisableDiskCacheHandler()
        {
            if (cb_disableDiskCache == null)
                cb_disableDiskCache = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_DisableDiskCache));
            return cb_disableDiskCache;
        }

        /// <summary>
        /// Callback that runs the managed DisableDiskCache and returns whatever builder it
        /// produces.
        /// </summary>
        private static IntPtr n_DisableDiskCache(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).DisableDiskCache());
        }

        /// <summary>
        /// Calls the Java method with no arguments and returns the builder Java hands back, so the
        /// call can be chained.
        /// </summary>
        [Register("disableDiskCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetDisableDiskCacheHandler")]
        public virtual ImageRequestBuilder DisableDiskCache()
        {
            return InvokeObject<ImageRequestBuilder>(ref id_disableDiskCache, "disableDiskCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
        }

        /// <summary>
        /// Connector for DisableMemoryCache.
        /// </summary>
        private static Delegate GetDisableMemoryCacheHandler()
        {
            if (cb_disableMemoryCache == null)
                cb_disableMemoryCache = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_DisableMemoryCache));
            return cb_disableMemoryCache;
        }

        /// <summary>
        /// Callback that runs the managed DisableMemoryCache and returns its builder to Java.
        /// </summary>
        private static IntPtr n_DisableMemoryCache(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).DisableMemoryCache());
        }

        /// <summary>
        /// Same shape as DisableDiskCache: no arguments, and a builder returned for chaining.
        /// </summary>
        [Register("disableMemoryCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetDisableMemoryCacheHandler")]
        public virtual ImageRequestBuilder DisableMemoryCache()
        {
            return InvokeObject<ImageRequestBuilder>(ref id_disableMemoryCache, "disableMemoryCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
        }

        /// <summary>
        /// Static factory that starts a builder from an existing ImageRequest. Static methods use
        /// GetStaticMethodID and CallStaticObjectMethod and need no threshold check, since there is
        /// no override to dispatch to.
        /// </summary>
        [Register("fromRequest", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
        public static unsafe ImageRequestBuilder FromRequest(ImageRequest imageRequest)
        {
            if (id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
                id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetStaticMethodID(class_ref, "fromRequest", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
            JValue* args = stackalloc JValue[1];
            // The JValue carries only the raw handle of imageRequest. The managed wrapper has to
            // stay reachable until the call returns.
            args[0] = new JValue((IJavaObject)imageRequest);
            ImageRequestBuilder result = Java.Lang.Object.GetObject<ImageRequestBuilder>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_, args), JniHandleOwnership.TransferLocalRef);
            // KeepAlive comes after the call, so the garbage collector cannot finalize
            // imageRequest and release its handle while Java is still reading it.
            System.GC.KeepAlive(imageRequest);
            return result;
        }

        /// <summary>
        /// Static factory taking an int resource ID. The int is copied into the JValue, so no
        /// KeepAlive is needed here.
        /// </summary>
        [Register("newBuilderWithResourceId", "(I)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
        public static unsafe ImageRequestBuilder NewBuilderWithResourceId(int resId)
        {
            if (id_newBuilderWithResourceId_I == IntPtr.Zero)
                id_newBuilderWithResourceId_I = JNIEnv.GetStaticMethodID(class_ref, "newBuilderWithResourceId", "(I)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(resId);
            return Java.Lang.Object.GetObject<ImageRequestBuilder>(JNIEnv.CallStaticObjectMethod(class_ref, id_newBuilderWithResourceId_I, args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static factory taking a Uri. It follows the same steps as FromRequest: cache the ID,
        /// pass the handle, wrap the result, then keep the argument alive.
        /// </summary>
        [Register("newBuilderWithSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
        public static unsafe ImageRequestBuilder NewBuilderWithSource(Android.Net.Uri uri)
        {
            if (id_newBuilderWithSource_Landroid_net_Uri_ == IntPtr.Zero)
                id_newBuilderWithSource_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "newBuilderWithSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)uri);
            ImageRequestBuilder result = Java.Lang.Object.GetObject<ImageRequestBuilder>(JNIEnv.CallStaticObjectMethod(class_ref, id_newBuilderWithSource_Landroid_net_Uri_, args), JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive(uri);
            return result;
        }

        /// <summary>
        /// Connector for the deprecated SetAutoRotateEnabled. It is also marked Obsolete so that
        /// referring to it raises no warning of its own.
        /// </summary>
        [Obsolete]
        private static Delegate GetSetAutoRotateEnabled_ZHandler()
        {
            if (cb_setAutoRotateEnabled_Z == null)
                cb_setAutoRotateEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetAutoRotateEnabled_Z));
            return cb_setAutoRotateEnabled_Z;
        }

        /// <summary>
        /// Callback for a Java call carrying a boolean argument, which arrives as a managed bool
        /// with no conversion.
        /// </summary>
        [Obsolete]
        private static IntPtr n_SetAutoRotateEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).SetAutoRotateEnabled(enabled));
        }

        /// <summary>
        /// Deprecated setter. The bool goes by value, so unlike the object setters there is no
        /// KeepAlive.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("setAutoRotateEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetAutoRotateEnabled_ZHandler")]
        public virtual unsafe ImageRequestBuilder SetAutoRotateEnabled(bool enabled)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(enabled);
            return InvokeBuilder(ref id_setAutoRotateEnabled_Z, "setAutoRotateEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
        }

        /// <summary>
        /// Connector for SetBytesRange. It uses the _PPL_L shape: environment, this, one object
        /// argument, and an object result.
        /// </summary>
        private static Delegate GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler()
        {
            if (cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
                cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_));
            return cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
        }

        /// <summary>
        /// The incoming argument handle belongs to the Java caller, so it is wrapped with
        /// DoNotTransfer before the virtual setter runs.
        /// </summary>
        private static IntPtr n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_(IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRange)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            BytesRange bytesRange = Java.Lang.Object.GetObject<BytesRange>(native_bytesRange, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetBytesRange(bytesRange));
        }

        /// <summary>
        /// Passes the BytesRange handle to Java and returns the builder Java gives back.
        /// </summary>
        [Register("setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
        public virtual unsafe ImageRequestBuilder SetBytesRange(BytesRange bytesRange)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)bytesRange);
            ImageRequestBuilder result = InvokeBuilder(ref id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_, "setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            // Keeps bytesRange reachable until after the JNI call has used its raw handle.
            System.GC.KeepAlive(bytesRange);
            return result;
        }

        /// <summary>
        /// Connector for SetCacheChoice.
        /// </summary>
        private static Delegate GetSetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler()
        {
            if (cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == null)
                cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_));
            return cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
        }

        /// <summary>
        /// Callback that wraps the Java CacheChoice argument without taking over its reference,
        /// then calls the managed setter.
        /// </summary>
        private static IntPtr n_SetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheChoice)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            ImageRequest.CacheChoice cacheChoice = Java.Lang.Object.GetObject<ImageRequest.CacheChoice>(native_cacheChoice, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetCacheChoice(cacheChoice));
        }

        /// <summary>
        /// Sends the CacheChoice handle to the Java setter through InvokeBuilder.
        /// </summary>
        [Register("setCacheChoice", "(Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler")]
        public virtual unsafe ImageRequestBuilder SetCacheChoice(ImageRequest.CacheChoice cacheChoice)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)cacheChoice);
            ImageRequestBuilder result = InvokeBuilder(ref id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_, "setCacheChoice", "(Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            // Keeps cacheChoice alive through the JNI call.
            System.GC.KeepAlive(cacheChoice);
            return result;
        }

        /// <summary>
        /// Connector for SetImageDecodeOptions.
        /// </summary>
        private static Delegate GetSetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler()
        {
            if (cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
                cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_));
            return cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
        }

        /// <summary>
        /// Callback that wraps the incoming decode options with DoNotTransfer and forwards them to
        /// the managed setter.
        /// </summary>
        private static IntPtr n_SetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecodeOptions)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            ImageDecodeOptions imageDecodeOptions = Java.Lang.Object.GetObject<ImageDecodeOptions>(native_imageDecodeOptions, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetImageDecodeOptions(imageDecodeOptions));
        }

        /// <summary>
        /// Passes the decode options to Java and returns the builder Java gives back.
        /// </summary>
        [Register("setImageDecodeOptions", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
        public virtual unsafe ImageRequestBuilder SetImageDecodeOptions(ImageDecodeOptions imageDecodeOptions)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)imageDecodeOptions);
            ImageRequestBuilder result = InvokeBuilder(ref id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, "setImageDecodeOptions", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(imageDecodeOptions);
            return result;
        }

        /// <summary>
        /// Connector for SetLocalThumbnailPreviewsEnabled, using the boolean-argument shape.
        /// </summary>
        private static Delegate GetSetLocalThumbnailPreviewsEnabled_ZHandler()
        {
            if (cb_setLocalThumbnailPreviewsEnabled_Z == null)
                cb_setLocalThumbnailPreviewsEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetLocalThumbnailPreviewsEnabled_Z));
            return cb_setLocalThumbnailPreviewsEnabled_Z;
        }

        /// <summary>
        /// Callback that forwards the bool argument to the managed setter.
        /// </summary>
        private static IntPtr n_SetLocalThumbnailPreviewsEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).SetLocalThumbnailPreviewsEnabled(enabled));
        }

        /// <summary>
        /// Primitive argument, so no KeepAlive follows the call.
        /// </summary>
        [Register("setLocalThumbnailPreviewsEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetLocalThumbnailPreviewsEnabled_ZHandler")]
        public virtual unsafe ImageRequestBuilder SetLocalThumbnailPreviewsEnabled(bool enabled)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(enabled);
            return InvokeBuilder(ref id_setLocalThumbnailPreviewsEnabled_Z, "setLocalThumbnailPreviewsEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
        }

        /// <summary>
        /// Connector for SetLowestPermittedRequestLevel.
        /// </summary>
        private static Delegate GetSetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler()
        {
            if (cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == null)
                cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_));
            return cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
        }

        /// <summary>
        /// Callback that wraps the Java RequestLevel argument and calls the managed setter.
        /// </summary>
        private static IntPtr n_SetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestLevel)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            ImageRequest.RequestLevel requestLevel = Java.Lang.Object.GetObject<ImageRequest.RequestLevel>(native_requestLevel, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetLowestPermittedRequestLevel(requestLevel));
        }

        /// <summary>
        /// Passes the RequestLevel handle to Java and keeps the argument alive until the call
        /// returns.
        /// </summary>
        [Register("setLowestPermittedRequestLevel", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler")]
        public virtual unsafe ImageRequestBuilder SetLowestPermittedRequestLevel(ImageRequest.RequestLevel requestLevel)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)requestLevel);
            ImageRequestBuilder result = InvokeBuilder(ref id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_, "setLowestPermittedRequestLevel", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(requestLevel);
            return result;
        }

        /// <summary>
        /// Connector for SetPostprocessor.
        /// </summary>
        private static Delegate GetSetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_Handler()
        {
            if (cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ == null)
                cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_));
            return cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
        }

        /// <summary>
        /// The argument is wrapped as the IPostprocessor interface, so any Java object passed in
        /// has to be one GetObject can present as that interface.
        /// </summary>
        private static IntPtr n_SetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_(IntPtr jnienv, IntPtr native__this, IntPtr native_postprocessor)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            IPostprocessor postprocessor = Java.Lang.Object.GetObject<IPostprocessor>(native_postprocessor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetPostprocessor(postprocessor));
        }

        /// <summary>
        /// Casts the interface to IJavaObject so JValue can take its handle.
        /// </summary>
        [Register("setPostprocessor", "(Lcom/facebook/imagepipeline/request/Postprocessor;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_Handler")]
        public virtual unsafe ImageRequestBuilder SetPostprocessor(IPostprocessor postprocessor)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)postprocessor);
            ImageRequestBuilder result = InvokeBuilder(ref id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_, "setPostprocessor", "(Lcom/facebook/imagepipeline/request/Postprocessor;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(postprocessor);
            return result;
        }

        /// <summary>
        /// Connector for SetProgressiveRenderingEnabled.
        /// </summary>
        private static Delegate GetSetProgressiveRenderingEnabled_ZHandler()
        {
            if (cb_setProgressiveRenderingEnabled_Z == null)
                cb_setProgressiveRenderingEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetProgressiveRenderingEnabled_Z));
            return cb_setProgressiveRenderingEnabled_Z;
        }

        /// <summary>
        /// Callback that forwards the bool to the managed setter.
        /// </summary>
        private static IntPtr n_SetProgressiveRenderingEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).SetProgressiveRenderingEnabled(enabled));
        }

        /// <summary>
        /// Passes a primitive bool to Java. No object is kept alive.
        /// </summary>
        [Register("setProgressiveRenderingEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetProgressiveRenderingEnabled_ZHandler")]
        public virtual unsafe ImageRequestBuilder SetProgressiveRenderingEnabled(bool enabled)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(enabled);
            return InvokeBuilder(ref id_setProgressiveRenderingEnabled_Z, "setProgressiveRenderingEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
        }

        /// <summary>
        /// Connector for SetRequestPriority.
        /// </summary>
        private static Delegate GetSetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_Handler()
        {
            if (cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ == null)
                cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_));
            return cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
        }

        /// <summary>
        /// Callback that wraps the incoming Priority without taking over its reference.
        /// </summary>
        private static IntPtr n_SetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestPriority)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            Priority requestPriority = Java.Lang.Object.GetObject<Priority>(native_requestPriority, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetRequestPriority(requestPriority));
        }

        /// <summary>
        /// Sends the Priority handle to Java and returns the builder Java gives back.
        /// </summary>
        [Register("setRequestPriority", "(Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_Handler")]
        public virtual unsafe ImageRequestBuilder SetRequestPriority(Priority requestPriority)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)requestPriority);
            ImageRequestBuilder result = InvokeBuilder(ref id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_, "setRequestPriority", "(Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(requestPriority);
            return result;
        }

        /// <summary>
        /// Connector for SetResizeOptions.
        /// </summary>
        private static Delegate GetSetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler()
        {
            if (cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
                cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_));
            return cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
        }

        /// <summary>
        /// Callback that wraps the incoming ResizeOptions and calls the managed setter.
        /// </summary>
        private static IntPtr n_SetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_resizeOptions)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            ResizeOptions resizeOptions = Java.Lang.Object.GetObject<ResizeOptions>(native_resizeOptions, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetResizeOptions(resizeOptions));
        }

        /// <summary>
        /// Passes the ResizeOptions handle to Java. KeepAlive holds the wrapper until the call
        /// returns.
        /// </summary>
        [Register("setResizeOptions", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler")]
        public virtual unsafe ImageRequestBuilder SetResizeOptions(ResizeOptions resizeOptions)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)resizeOptions);
            ImageRequestBuilder result = InvokeBuilder(ref id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_, "setResizeOptions", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(resizeOptions);
            return result;
        }

        /// <summary>
        /// Connector for SetResizingAllowedOverride.
        /// </summary>
        private static Delegate GetSetResizingAllowedOverride_Ljava_lang_Boolean_Handler()
        {
            if (cb_setResizingAllowedOverride_Ljava_lang_Boolean_ == null)
                cb_setResizingAllowedOverride_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetResizingAllowedOverride_Ljava_lang_Boolean_));
            return cb_setResizingAllowedOverride_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Callback that wraps the incoming Java Boolean. A null argument on the Java side arrives
        /// here as a zero handle.
        /// </summary>
        private static IntPtr n_SetResizingAllowedOverride_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_resizingAllowedOverride)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            Java.Lang.Boolean resizingAllowedOverride = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_resizingAllowedOverride, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetResizingAllowedOverride(resizingAllowedOverride));
        }

        /// <summary>
        /// Takes a Java Boolean object so the third state, null, can be passed. A managed bool
        /// would lose it.
        /// </summary>
        [Register("setResizingAllowedOverride", "(Ljava/lang/Boolean;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetResizingAllowedOverride_Ljava_lang_Boolean_Handler")]
        public virtual unsafe ImageRequestBuilder SetResizingAllowedOverride(Java.Lang.Boolean resizingAllowedOverride)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)resizingAllowedOverride);
            ImageRequestBuilder result = InvokeBuilder(ref id_setResizingAllowedOverride_Ljava_lang_Boolean_, "setResizingAllowedOverride", "(Ljava/lang/Boolean;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(resizingAllowedOverride);
            return result;
        }

        /// <summary>
        /// Connector for SetRotationOptions.
        /// </summary>
        private static Delegate GetSetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_Handler()
        {
            if (cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ == null)
                cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_));
            return cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
        }

        /// <summary>
        /// Callback that wraps the incoming RotationOptions and calls the managed setter.
        /// </summary>
        private static IntPtr n_SetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_rotationOptions)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            RotationOptions rotationOptions = Java.Lang.Object.GetObject<RotationOptions>(native_rotationOptions, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetRotationOptions(rotationOptions));
        }

        /// <summary>
        /// Passes the RotationOptions handle to Java and keeps the argument alive until the call
        /// ends.
        /// </summary>
        [Register("setRotationOptions", "(Lcom/facebook/imagepipeline/common/RotationOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_Handler")]
        public virtual unsafe ImageRequestBuilder SetRotationOptions(RotationOptions rotationOptions)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)rotationOptions);
            ImageRequestBuilder result = InvokeBuilder(ref id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_, "setRotationOptions", "(Lcom/facebook/imagepipeline/common/RotationOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(rotationOptions);
            return result;
        }

        /// <summary>
        /// Connector for SetShouldDecodePrefetches.
        /// </summary>
        private static Delegate GetSetShouldDecodePrefetches_Ljava_lang_Boolean_Handler()
        {
            if (cb_setShouldDecodePrefetches_Ljava_lang_Boolean_ == null)
                cb_setShouldDecodePrefetches_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetShouldDecodePrefetches_Ljava_lang_Boolean_));
            return cb_setShouldDecodePrefetches_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Callback that wraps the incoming Boolean object and forwards it to the managed setter.
        /// </summary>
        private static IntPtr n_SetShouldDecodePrefetches_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_shouldDecodePrefetches)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            Java.Lang.Boolean shouldDecodePrefetches = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_shouldDecodePrefetches, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetShouldDecodePrefetches(shouldDecodePrefetches));
        }

        /// <summary>
        /// Takes a Java Boolean object, so null is a value that can be passed.
        /// </summary>
        [Register("setShouldDecodePrefetches", "(Ljava/lang/Boolean;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetShouldDecodePrefetches_Ljava_lang_Boolean_Handler")]
        public virtual unsafe ImageRequestBuilder SetShouldDecodePrefetches(Java.Lang.Boolean shouldDecodePrefetches)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)shouldDecodePrefetches);
            ImageRequestBuilder result = InvokeBuilder(ref id_setShouldDecodePrefetches_Ljava_lang_Boolean_, "setShouldDecodePrefetches", "(Ljava/lang/Boolean;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(shouldDecodePrefetches);
            return result;
        }

        /// <summary>
        /// Connector for SetSource.
        /// </summary>
        private static Delegate GetSetSource_Landroid_net_Uri_Handler()
        {
            if (cb_setSource_Landroid_net_Uri_ == null)
                cb_setSource_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetSource_Landroid_net_Uri_));
            return cb_setSource_Landroid_net_Uri_;
        }

        /// <summary>
        /// Callback that wraps the incoming Uri with DoNotTransfer and calls the managed SetSource.
        /// </summary>
        private static IntPtr n_SetSource_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            ImageRequestBuilder builder = GetBuilder(jnienv, native__this);
            Android.Net.Uri uri = Java.Lang.Object.GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle((IJavaObject)builder.SetSource(uri));
        }

        /// <summary>
        /// Passes the Uri handle to the Java setter and keeps uri alive until the call returns.
        /// </summary>
        [Register("setSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetSource_Landroid_net_Uri_Handler")]
        public virtual unsafe ImageRequestBuilder SetSource(Android.Net.Uri uri)
        {
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)uri);
            ImageRequestBuilder result = InvokeBuilder(ref id_setSource_Landroid_net_Uri_, "setSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", args);
            System.GC.KeepAlive(uri);
            return result;
        }

        /// <summary>
        /// Connector for ShouldDecodePrefetches. It uses the object-return shape because the Java
        /// result is a Boolean object.
        /// </summary>
        private static Delegate GetShouldDecodePrefetchesHandler()
        {
            if (cb_shouldDecodePrefetches == null)
                cb_shouldDecodePrefetches = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ShouldDecodePrefetches));
            return cb_shouldDecodePrefetches;
        }

        /// <summary>
        /// Callback that returns the managed result to Java as a local handle. A null result stays
        /// null.
        /// </summary>
        private static IntPtr n_ShouldDecodePrefetches(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetBuilder(jnienv, native__this).ShouldDecodePrefetches());
        }

        /// <summary>
        /// A method, not a property, because the Java name has no get or is prefix. It returns a
        /// Java Boolean that may be null.
        /// </summary>
        [Register("shouldDecodePrefetches", "()Ljava/lang/Boolean;", "GetShouldDecodePrefetchesHandler")]
        public virtual Java.Lang.Boolean ShouldDecodePrefetches()
        {
            return InvokeObject<Java.Lang.Boolean>(ref id_shouldDecodePrefetches, "shouldDecodePrefetches", "()Ljava/lang/Boolean;");
        }

        /// <summary>
        /// Connector for Validate. The _V shape marks a void return.
        /// </summary>
        private static Delegate GetValidateHandler()
        {
            if (cb_validate == null)
                cb_validate = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Validate));
            return cb_validate;
        }

        /// <summary>
        /// Callback for a void Java method, so it returns nothing and just runs the managed
        /// Validate, including any override.
        /// </summary>
        private static void n_Validate(IntPtr jnienv, IntPtr native__this)
        {
            GetBuilder(jnienv, native__this).Validate();
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can call it. It follows the same
        /// dispatch rule as the helpers, written out inline because none of them handles a void
        /// return.
        /// </summary>
        [Register("validate", "()V", "GetValidateHandler")]
        protected virtual void Validate()
        {
            if (id_validate == IntPtr.Zero)
                id_validate = JNIEnv.GetMethodID(class_ref, "validate", "()V");
            if (GetType() == ThresholdType)
            {
                // Exact type: virtual call through the cached method ID.
                JNIEnv.CallVoidMethod(Handle, id_validate);
                return;
            }
            // Subclass: nonvirtual call to this class's Java validate, so a managed override that
            // calls base does not loop back into itself.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "validate", "()V"));
        }

        /// <summary>
        /// Wraps the Java exception type nested in the builder class, named with the $ separator.
        /// It derives from RuntimeException, so it can be thrown without being declared.
        /// </summary>
        [Register("com/facebook/imagepipeline/request/ImageRequestBuilder$BuilderException", DoNotGenerateAcw = true)]
        public class BuilderException : Java.Lang.RuntimeException
        {
            /// <summary>
            /// Class handle and constructor ID cache kept separately from the outer class's fields.
            /// </summary>
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor_Ljava_lang_String_;

            /// <summary>
            /// Resolves the nested exception class, caching the reference in its own
            /// java_class_handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/facebook/imagepipeline/request/ImageRequestBuilder$BuilderException", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(BuilderException); }
            }

            /// <summary>
            /// Wraps a Java exception object that already exists, for example one thrown out of a
            /// Java builder call.
            /// </summary>
            protected BuilderException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Creates a new Java exception object with the given message. The base constructor is
            /// passed a zero handle, so no Java object exists yet when this body starts.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe BuilderException(string message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If the base constructors have already attached a Java object, nothing more is
                // done.
                if (Handle != IntPtr.Zero)
                    return;
                // Makes a Java string as a local reference. The finally block deletes it on every
                // path, including when creating the instance throws.
                IntPtr native_message = JNIEnv.NewString(message);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_message);
                    // A managed subclass needs a Java object of its own matching Java type, so
                    // creation is keyed by GetType() and not by class_ref.
                    if (GetType() != typeof(BuilderException))
                    {
                        // The handle is set between the two steps, so the managed object is
                        // already tied to the Java object when its constructor runs.
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", args);
                        return;
                    }
                    // Exact-type path: the constructor ID for the String signature is looked up
                    // once and cached.
                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
                    // Allocates the Java exception and takes over the returned local reference
                    // with TransferLocalRef.
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, args);
                }
                finally
                {
                    // The Java constructor has received the string by now, so the local reference
                    // used to pass the message is no longer needed.
                    JNIEnv.DeleteLocalRef(native_message);
                }
            }
        }
    }
}
