/*
 * Exposes the Java decode exception to .NET and carries the encoded image whose decoding failed.
 * Each public constructor builds the Java object through JNI in two steps: first allocate and set
 * the handle, then run the Java constructor. A .NET subclass is routed to its own Java class, and
 * the exact type uses a cached constructor ID. The EncodedImage getter reaches into Java. The
 * native callback pair lets Java code that calls getEncodedImage on an instance of a .NET subclass
 * reach that subclass's override.
 */
using Android.Runtime;
using Com.Facebook.Imagepipeline.Image;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Decoder {
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/DecodeException", DoNotGenerateAcw=true)]
    public partial class DecodeException : global::Java.Lang.RuntimeException {
        /// <summary>
        /// Starts as zero. FindClass fills it on the first access to class_ref, and later accesses
        /// reuse the stored class reference.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/DecodeException", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps a Java exception that already exists; transfer says whether this peer takes
        /// ownership of the JNI reference it is given.
        /// </summary>
        protected DecodeException (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference,
            transfer)
        {
        }

        /// <summary>
        /// Gives the Java class for non-virtual calls, so a .NET subclass reaches the Java
        /// implementation rather than its own override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Member calls compare the runtime type with this. A match means a plain virtual JNI call,
        /// and anything else means a non-virtual call on ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (DecodeException); }
        }

        /// <summary>
        /// Constructor method ID, looked up on the first direct construction of this exact type and
        /// reused after that.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Lcom_facebook_imagepipeline_image_EncodedImage_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DecodeException']/constructor[@name='DecodeException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "")]
        public unsafe DecodeException (string? message, global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java created the object first and this peer is being
            // attached to it, so no second Java object may be made.
            if (Handle != IntPtr.Zero)
                return;

            // This local JNI string reference must outlive both creation steps; the finally block
            // deletes it whether construction succeeds or throws.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_message);
                __args [1] = new JValue (encodedImage);
                // A .NET subclass needs an instance of its own Java class, found by type and
                // signature, so the cached ID for this class cannot be used.
                if (GetType () != typeof (DecodeException)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/facebook/imagepipeline/image/EncodedImage;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/facebook/imagepipeline/image/EncodedImage;)V", __args);
                    return;
                }

                // Zero means the ID has not been looked up yet.
                if (id_ctor_Ljava_lang_String_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
                // The object is allocated and its handle is set on this peer before
                // FinishCreateInstance runs the Java constructor.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_facebook_imagepipeline_image_EncodedImage_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Same construction pattern as the two-argument constructor, with a cause throwable placed
        /// between the message and the image.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Lcom_facebook_imagepipeline_image_EncodedImage_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DecodeException']/constructor[@name='DecodeException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='com.facebook.imagepipeline.image.EncodedImage']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "")]
        public unsafe DecodeException (string? message, global::Java.Lang.Throwable? t, global::Com.Facebook.Imagepipeline.Image.EncodedImage? encodedImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_message);
                __args [1] = new JValue (t);
                __args [2] = new JValue (encodedImage);
                if (GetType () != typeof (DecodeException)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Throwable;Lcom/facebook/imagepipeline/image/EncodedImage;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Throwable;Lcom/facebook/imagepipeline/image/EncodedImage;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Lcom_facebook_imagepipeline_image_EncodedImage_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Holds the callback delegate once it is built so that later registrations reuse it.
        /// </summary>
        static Delegate? cb_getEncodedImage;
#pragma warning disable 0169
        static Delegate GetGetEncodedImageHandler ()
        {
            if (cb_getEncodedImage == null)
                cb_getEncodedImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodedImage);
            return cb_getEncodedImage;
        }

        /// <summary>
        /// Java calls this with a borrowed reference to the object, so DoNotTransfer leaves
        /// ownership with the caller. The property is read through the managed peer, so an override
        /// runs, and a new local reference is handed back to Java.
        /// </summary>
        static IntPtr n_GetEncodedImage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Decoder.DecodeException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.EncodedImage);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual call, looked up lazily on the first get.
        /// </summary>
        static IntPtr id_getEncodedImage;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DecodeException']/method[@name='getEncodedImage' and count(parameter)=0]"
        public virtual unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage? EncodedImage {
            [global::Android.Runtime.Register ("getEncodedImage", "()Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImageHandler")]
            get {
                if (id_getEncodedImage == IntPtr.Zero)
                    id_getEncodedImage = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "()Lcom/facebook/imagepipeline/image/EncodedImage;");
                try {

                    // For the exact type the cached ID is called virtually. Otherwise the ID is
                    // looked up again on ThresholdClass for each call and called non-virtually,
                    // which avoids calling back into a managed override. TransferLocalRef lets the
                    // wrapper own the returned local reference.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod (Handle, id_getEncodedImage), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "()Lcom/facebook/imagepipeline/image/EncodedImage;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
