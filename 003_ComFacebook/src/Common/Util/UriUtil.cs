/*
 * Gives .NET code static access to a Java URI helper class in two forms. Eight scheme names are
 * exposed as string constants. Static methods classify, build, parse and convert Android Uri
 * values by calling the matching Java static methods over JNI. Every method follows the same path:
 * resolve the Java method ID on first use and cache it in a static field, pack the arguments into
 * a stack-allocated JValue array, make the call, then turn the result into a managed string, Uri,
 * URL or bool. Object arguments are kept reachable until the call returns, and Java strings
 * created for string arguments are deleted in a finally block.
 */
using System;
using Android.Runtime;
using Android.Net;
using Com.Facebook.Common.Internal;

namespace Com.Facebook.Common.Util {
    /// <summary>
    /// The scheme constants below are const, so their values are copied into each calling assembly
    /// at compile time. Changing one here means those callers must be rebuilt to see the new value.
    /// </summary>
    [Register ("com/facebook/common/util/UriUtil", DoNotGenerateAcw=true)]
    public class UriUtil : Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='DATA_SCHEME']"
        [Register ("DATA_SCHEME")]
        public const string DataScheme = (string) "data";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='HTTPS_SCHEME']"
        [Register ("HTTPS_SCHEME")]
        public const string HttpsScheme = (string) "https";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='HTTP_SCHEME']"
        [Register ("HTTP_SCHEME")]
        public const string HttpScheme = (string) "http";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='LOCAL_ASSET_SCHEME']"
        [Register ("LOCAL_ASSET_SCHEME")]
        public const string LocalAssetScheme = (string) "asset";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='LOCAL_CONTENT_SCHEME']"
        [Register ("LOCAL_CONTENT_SCHEME")]
        public const string LocalContentScheme = (string) "content";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='LOCAL_FILE_SCHEME']"
        [Register ("LOCAL_FILE_SCHEME")]
        public const string LocalFileScheme = (string) "file";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='LOCAL_RESOURCE_SCHEME']"
        [Register ("LOCAL_RESOURCE_SCHEME")]
        public const string LocalResourceScheme = (string) "res";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/field[@name='QUALIFIED_RESOURCE_SCHEME']"
        [Register ("QUALIFIED_RESOURCE_SCHEME")]
        public const string QualifiedResourceScheme = (string) "android.resource";

        /// <summary>
        /// Filled on the first read of class_ref and reused by the constructor and by every static
        /// method below for method lookups and calls.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/common/util/UriUtil", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UriUtil); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java instance that already exists instead of creating one.
        /// </summary>
        protected UriUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/constructor[@name='UriUtil' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public UriUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is non-zero when the Java object was created first and this wrapper was
            // attached to it, so nothing more is built.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java object of its own Java type, so creation goes by
            // GetType() rather than by the cached constructor ID.
            if (GetType () != typeof (UriUtil)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // SetHandle binds the wrapper to the allocated object before FinishCreateInstance runs
            // the Java constructor, so the object has a managed peer for the whole of
            // construction.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Each static field like this one caches one Java method ID. It starts at IntPtr.Zero and
        /// is looked up only on the first call. Two threads making that first call together may
        /// both look it up, which simply repeats the same lookup.
        /// </summary>
        static IntPtr id_getRealPathFromUri_Landroid_content_ContentResolver_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getRealPathFromUri' and count(parameter)=2 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='android.net.Uri']]"
        [Register ("getRealPathFromUri", "(Landroid/content/ContentResolver;Landroid/net/Uri;)Ljava/lang/String;", "")]
        public unsafe static string GetRealPathFromUri (global::Android.Content.ContentResolver contentResolver, global::Android.Net.Uri srcUri)
        {
            // The signature string must match the Java method's parameter and return types
            // exactly, otherwise the lookup fails on this first call.
            if (id_getRealPathFromUri_Landroid_content_ContentResolver_Landroid_net_Uri_ == IntPtr.Zero)
                id_getRealPathFromUri_Landroid_content_ContentResolver_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "getRealPathFromUri", "(Landroid/content/ContentResolver;Landroid/net/Uri;)Ljava/lang/String;");
            // stackalloc keeps the argument block on the stack, so it needs no freeing and stays
            // valid until this method returns, which is after the call.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (contentResolver);
            __args [1] = new JValue (srcUri);
            // Object arguments travel as their JNI handles, and a null argument is passed to Java
            // as a null reference. An exception thrown by the Java method comes back as a managed
            // exception from this call.
            var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getRealPathFromUri_Landroid_content_ContentResolver_Landroid_net_Uri_, __args);
            // GetString copies the Java string into a managed one and, because of
            // TransferLocalRef, deletes the local reference. A null Java result gives null.
            var __r = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
            // The KeepAlive calls hold the wrappers reachable until after the call. This stops a
            // collection from releasing the Java references they own while Java may still be using
            // them.
            GC.KeepAlive (contentResolver);
            GC.KeepAlive (srcUri);
            return __r;
        }

        static IntPtr id_getSchemeOrNull_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getSchemeOrNull' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("getSchemeOrNull", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
        public unsafe static string GetSchemeOrNull (global::Android.Net.Uri uri)
        {
            if (id_getSchemeOrNull_Landroid_net_Uri_ == IntPtr.Zero)
                id_getSchemeOrNull_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "getSchemeOrNull", "(Landroid/net/Uri;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getSchemeOrNull_Landroid_net_Uri_, __args);
            // Uses the same conversion as GetRealPathFromUri: a managed copy of the returned
            // string, the local reference deleted, and null left as null.
            var __r = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (uri);
            return __r;
        }

        static IntPtr id_getUriForFile_Ljava_io_File_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("getUriForFile", "(Ljava/io/File;)Landroid/net/Uri;", "")]
        public unsafe static global::Android.Net.Uri GetUriForFile (global::Java.IO.File file)
        {
            if (id_getUriForFile_Ljava_io_File_ == IntPtr.Zero)
                id_getUriForFile_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getUriForFile", "(Ljava/io/File;)Landroid/net/Uri;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (file);
            var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getUriForFile_Ljava_io_File_, __args);
            // GetObject wraps the returned Uri and takes over its local reference. A null result
            // from Java comes back as a null Uri.
            var __r = GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef);
            // Placed after GetObject so that file stays reachable across both the call and the
            // wrapping.
            GC.KeepAlive (file);
            return __r;
        }

        static IntPtr id_getUriForQualifiedResource_Ljava_lang_String_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForQualifiedResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("getUriForQualifiedResource", "(Ljava/lang/String;I)Landroid/net/Uri;", "")]
        public unsafe static global::Android.Net.Uri GetUriForQualifiedResource (string packageName, int resourceId)
        {
            if (id_getUriForQualifiedResource_Ljava_lang_String_I == IntPtr.Zero)
                id_getUriForQualifiedResource_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "getUriForQualifiedResource", "(Ljava/lang/String;I)Landroid/net/Uri;");
            // The managed string is copied into a new Java string whose local reference this
            // method owns, which is why it is deleted in the finally block.
            IntPtr native_packageName = JNIEnv.NewString (packageName);
            try {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (native_packageName);
                __args [1] = new JValue (resourceId);
                var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getUriForQualifiedResource_Ljava_lang_String_I, __args);
                // Returning from inside try still runs the finally block, so the Java string is
                // deleted after the Uri has been wrapped.
                return GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This also runs when the call throws, so a failed call does not leave the local
                // reference behind.
                JNIEnv.DeleteLocalRef (native_packageName);
            }
        }

        static IntPtr id_getUriForResourceId_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForResourceId' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getUriForResourceId", "(I)Landroid/net/Uri;", "")]
        public unsafe static global::Android.Net.Uri GetUriForResourceId (int resourceId)
        {
            if (id_getUriForResourceId_I == IntPtr.Zero)
                id_getUriForResourceId_I = JNIEnv.GetStaticMethodID (class_ref, "getUriForResourceId", "(I)Landroid/net/Uri;");
            // There are no object arguments here, so unlike the Uri methods there is nothing to
            // keep alive. The resource ID is passed as a plain int.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (resourceId);
            var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getUriForResourceId_I, __args);
            // As in the other Uri-returning methods, the wrapper takes over the local reference
            // and a null result stays null.
            return GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_isDataUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isDataUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isDataUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsDataUri (global::Android.Net.Uri uri)
        {
            if (id_isDataUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isDataUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isDataUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // CallStaticBooleanMethod returns the Java boolean directly as a bool, so no reference
            // is created and nothing needs releasing.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isDataUri_Landroid_net_Uri_, __args);
            // KeepAlive follows the call so that uri's wrapper, and with it the Java reference
            // passed in the argument, survives until Java has returned.
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalAssetUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalAssetUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalAssetUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalAssetUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalAssetUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalAssetUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalAssetUri", "(Landroid/net/Uri;)Z");
            // Same pattern as IsDataUri: only the Java method name and its cached ID field differ.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalAssetUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalCameraUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalCameraUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalCameraUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalCameraUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalCameraUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalCameraUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalCameraUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // The answer comes entirely from the Java side; this method only forwards uri and
            // returns the bool.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalCameraUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalContactUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalContactUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalContactUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalContactUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalContactUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalContactUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalContactUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // Each check has its own static ID field, so resolving one method does not resolve any
            // of the others.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalContactUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalContentUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalContentUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalContentUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalContentUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalContentUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalContentUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalContentUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // A null uri reaches Java as a null reference, and the Java method decides the result.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalContentUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalFileUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalFileUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalFileUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalFileUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalFileUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalFileUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalFileUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // The Java method's boolean result is returned unchanged, with no conversion on the
            // managed side.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalFileUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isLocalResourceUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalResourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isLocalResourceUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsLocalResourceUri (global::Android.Net.Uri uri)
        {
            if (id_isLocalResourceUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isLocalResourceUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isLocalResourceUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // The Java method's boolean result is passed through unchanged, as in the other Is
            // methods.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocalResourceUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isNetworkUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isNetworkUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isNetworkUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsNetworkUri (global::Android.Net.Uri uri)
        {
            if (id_isNetworkUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isNetworkUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // The call uses the class reference cached in class_ref, so the class lookup happens
            // at most once for all of these methods.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isNetworkUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_isQualifiedResourceUri_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isQualifiedResourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("isQualifiedResourceUri", "(Landroid/net/Uri;)Z", "")]
        public unsafe static bool IsQualifiedResourceUri (global::Android.Net.Uri uri)
        {
            if (id_isQualifiedResourceUri_Landroid_net_Uri_ == IntPtr.Zero)
                id_isQualifiedResourceUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "isQualifiedResourceUri", "(Landroid/net/Uri;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            // As in the other Is methods, uri is kept alive until after the call returns.
            var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isQualifiedResourceUri_Landroid_net_Uri_, __args);
            GC.KeepAlive (uri);
            return __rm;
        }

        static IntPtr id_parseUriOrNull_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='parseUriOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("parseUriOrNull", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
        public unsafe static global::Android.Net.Uri ParseUriOrNull (string uriAsString)
        {
            if (id_parseUriOrNull_Ljava_lang_String_ == IntPtr.Zero)
                id_parseUriOrNull_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseUriOrNull", "(Ljava/lang/String;)Landroid/net/Uri;");
            // Uses the same string handling as GetUriForQualifiedResource: a temporary Java string
            // that is deleted in finally whether or not the call throws.
            IntPtr native_uriAsString = JNIEnv.NewString (uriAsString);
            try {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_uriAsString);
                var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_parseUriOrNull_Ljava_lang_String_, __args);
                // A null Java result comes back as a null Uri, so callers must check for it.
                return GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_uriAsString);
            }
        }

        static IntPtr id_uriToUrl_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='uriToUrl' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("uriToUrl", "(Landroid/net/Uri;)Ljava/net/URL;", "")]
        public unsafe static global::Java.Net.URL UriToUrl (global::Android.Net.Uri uri)
        {
            if (id_uriToUrl_Landroid_net_Uri_ == IntPtr.Zero)
                id_uriToUrl_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "uriToUrl", "(Landroid/net/Uri;)Ljava/net/URL;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (uri);
            var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_uriToUrl_Landroid_net_Uri_, __args);
            // The Java URL is wrapped as Java.Net.URL rather than converted to a .NET Uri, and the
            // wrapper owns the local reference.
            var __r = GetObject<global::Java.Net.URL> (__rm, JniHandleOwnership.TransferLocalRef);
            // Placed after the wrapping so uri stays reachable until the result has been taken
            // over.
            GC.KeepAlive (uri);
            return __r;
        }
    }
}
