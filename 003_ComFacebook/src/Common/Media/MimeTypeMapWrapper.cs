/*
 * Exposes four static Java lookups to C# through JNI: MIME type to extension, extension to MIME
 * type, and a check for whether each one is known. Each static method looks up its Java method ID
 * on first use and caches it in a static field. It then turns the C# string argument into a Java
 * local string reference and calls the static Java method on the class handle. That local
 * reference is released in a finally block. The class handle is looked up by name through
 * class_ref and cached in java_class_handle, which every call and the constructor share.
 */
using System;
using System.Text;

using Android.Runtime;
using Com.Facebook.Common.Media;

namespace Com.Facebook.Common.Media
{
    [global::Android.Runtime.Register("com/facebook/common/media/MimeTypeMapWrapper", DoNotGenerateAcw = true)]
    public class MimeTypeMapWrapper : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached Java class reference; FindClass fills it through the ref argument, so later
        /// lookups reuse it.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                // Passing java_class_handle by ref lets FindClass store the resolved class, so the
                // name lookup is not repeated on each access.
                return global::Android.Runtime.JNIEnv.FindClass("com/facebook/common/media/MimeTypeMapWrapper", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which class marks the
        /// line between this binding and any managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(MimeTypeMapWrapper); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
        /// of that handle.
        /// </summary>
        protected MimeTypeMapWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/constructor[@name='MimeTypeMapWrapper' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MimeTypeMapWrapper() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached, so no second one is
            // created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is created from the runtime type, so the Java
            // object matches the subclass rather than this class.
            if (((object)this).GetType() != typeof(MimeTypeMapWrapper))
            {
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(((object)this).GetType(), "()V", new global::Android.Runtime.JValue[0]),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V", new global::Android.Runtime.JValue[0]);
                return;
            }

            // The no-argument constructor ID is looked up once and cached in id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // StartCreateInstance allocates the object and FinishCreateInstance runs the
            // constructor on it; SetHandle takes ownership of the local reference.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, class_ref, id_ctor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='getExtensionFromMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getExtensionFromMimeType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe static string GetExtensionFromMimeType(string mimeType)
        {
            // The method ID is resolved on the first call and reused on every later call.
            if (id_getExtensionFromMimeType_Ljava_lang_String_ == IntPtr.Zero)
                id_getExtensionFromMimeType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getExtensionFromMimeType", "(Ljava/lang/String;)Ljava/lang/String;");

            // Creates a Java local string for the argument; the finally block deletes it, so
            // repeated calls do not pile up local references.
            IntPtr native_mimeType = JNIEnv.NewString(mimeType);
            try
            {
                // A one-element stack array serves as the JNI argument list for the single string
                // parameter.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_mimeType);
                // TransferLocalRef lets GetString release the returned Java string after copying
                // it into a C# string.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getExtensionFromMimeType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_mimeType);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='getMimeTypeFromExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getMimeTypeFromExtension", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe static string GetMimeTypeFromExtension(string @extension)
        {
            // Resolved on the first call and cached, as in the other lookups.
            if (id_getMimeTypeFromExtension_Ljava_lang_String_ == IntPtr.Zero)
                id_getMimeTypeFromExtension_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getMimeTypeFromExtension", "(Ljava/lang/String;)Ljava/lang/String;");

            // Java local string for the extension, released in finally even if the call throws.
            IntPtr native_extension = JNIEnv.NewString(@extension);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_extension);
                // The returned Java string is converted and its local reference handed over for
                // release.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getMimeTypeFromExtension_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_extension);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("hasExtension", "(Ljava/lang/String;)Z", "")]
        public unsafe static bool HasExtension(string @extension)
        {
            // The method ID for the boolean extension check is cached after the first lookup.
            if (id_hasExtension_Ljava_lang_String_ == IntPtr.Zero)
                id_hasExtension_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "hasExtension", "(Ljava/lang/String;)Z");

            IntPtr native_extension = JNIEnv.NewString(@extension);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_extension);
                // The Java boolean comes back as a value, so there is no returned reference to
                // release.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_hasExtension_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_extension);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='hasMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("hasMimeType", "(Ljava/lang/String;)Z", "")]
        public unsafe static bool HasMimeType(string mimeType)
        {
            // The method ID for the boolean MIME type check is cached the same way.
            if (id_hasMimeType_Ljava_lang_String_ == IntPtr.Zero)
                id_hasMimeType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "hasMimeType", "(Ljava/lang/String;)Z");

            IntPtr native_mimeType = JNIEnv.NewString(mimeType);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_mimeType);
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_hasMimeType_Ljava_lang_String_, __args);
            }
            finally
            {
                // Deleting the argument's local reference here keeps the local reference table
                // from growing across calls.
                JNIEnv.DeleteLocalRef(native_mimeType);
            }
        }

        /// <summary>
        /// Method-ID caches stay zero until first use; each is set by the member that needs it and
        /// then read on later calls.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getExtensionFromMimeType_Ljava_lang_String_;
        static IntPtr id_getMimeTypeFromExtension_Ljava_lang_String_;
        static IntPtr id_hasExtension_Ljava_lang_String_;
        static IntPtr id_hasMimeType_Ljava_lang_String_;
    }
}
