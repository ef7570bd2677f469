/*
 * Wraps the Java class com/facebook/cache/common/SimpleCacheKey so .NET code can build a key from
 * one string, read its URI string and ask whether it contains a given android.net.Uri. The public
 * constructor turns the managed string into a temporary Java string, creates the Java object and
 * binds its handle to this wrapper, then deletes the temporary reference. UriString and
 * ContainsUri call Java virtually for the exact type and nonvirtually for managed subclasses. The
 * Get...Handler and n_ methods let Java call back into C# overrides. The class handle, method IDs
 * and delegates are static and shared.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Facebook.Cache.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']"
    [global::Android.Runtime.Register ("com/facebook/cache/common/SimpleCacheKey", DoNotGenerateAcw=true)]
    public partial class SimpleCacheKey : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheKey {
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/cache/common/SimpleCacheKey", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SimpleCacheKey); }
        }

        /// <summary>
        /// Wraps an existing Java SimpleCacheKey reference, taking it over or not as transfer says.
        /// </summary>
        protected SimpleCacheKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID for &lt;init&gt;(String); only the exact-type branch caches it.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']/constructor[@name='SimpleCacheKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe SimpleCacheKey (string key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this wrapper is already bound to a Java object, so no new
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Local reference to a new Java string holding key. The finally block deletes it
            // whether construction succeeds, returns early or throws.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_key);
                // For a managed subclass, the Java object is created from the Java type found
                // through GetType(), so Java calls to overridden methods can reach the C#
                // overrides.
                if (GetType () != typeof (SimpleCacheKey)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // StartCreateInstance returns the new object and SetHandle takes over its
                    // local reference. FinishCreateInstance then runs the (String) constructor on
                    // that handle with the same argument.
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                // For the exact type, the constructor ID is looked up under the JNI name <init>
                // and reused on later constructions.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                // Deletes only the temporary string reference. The handle bound by SetHandle is
                // not touched.
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        static Delegate cb_getUriString;
        static Delegate GetGetUriStringHandler ()
        {
            if (cb_getUriString == null)
                cb_getUriString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUriString);
            return cb_getUriString;
        }

        /// <summary>
        /// Called from Java when getUriString runs on a managed subclass. It returns a new local
        /// Java string built from the C# UriString to the Java caller.
        /// </summary>
        static IntPtr n_GetUriString (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Cache.Common.SimpleCacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.SimpleCacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UriString);
        }

        static IntPtr id_getUriString;
        public virtual unsafe string UriString {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']/method[@name='getUriString' and count(parameter)=0]"
            [Register ("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler")]
            get {
                if (id_getUriString == IntPtr.Zero)
                    id_getUriString = JNIEnv.GetMethodID (class_ref, "getUriString", "()Ljava/lang/String;");
                // GetString converts the returned Java string to a .NET string; TransferLocalRef
                // makes it release the local reference afterwards.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUriString), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUriString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_containsUri_Landroid_net_Uri_;
        static Delegate GetContainsUri_Landroid_net_Uri_Handler ()
        {
            if (cb_containsUri_Landroid_net_Uri_ == null)
                cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsUri_Landroid_net_Uri_);
            return cb_containsUri_Landroid_net_Uri_;
        }

        /// <summary>
        /// Wraps this and the Uri without ownership and returns the C# ContainsUri result as the
        /// JNI boolean.
        /// </summary>
        static bool n_ContainsUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            global::Com.Facebook.Cache.Common.SimpleCacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.SimpleCacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ContainsUri (uri);
            return __ret;
        }

        static IntPtr id_containsUri_Landroid_net_Uri_;
        [Register ("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler")]
        public virtual unsafe bool ContainsUri (global::Android.Net.Uri uri)
        {
            if (id_containsUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_containsUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "containsUri", "(Landroid/net/Uri;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (uri);
            bool __ret;
            // Same virtual/nonvirtual split as UriString; the nonvirtual branch looks up its
            // method ID on each call.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_containsUri_Landroid_net_Uri_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsUri", "(Landroid/net/Uri;)Z"), __args);
            // Keeps uri alive until Java returns, since __args holds only its raw handle.
            System.GC.KeepAlive (uri);
            return __ret;
        }

    }
}
