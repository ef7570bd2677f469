/*
 * Wraps a Java options object for C# through JNI. Each instance property reads or writes a field
 * of the wrapped Java object, and the static Defaults property reads or replaces a static field of
 * the Java class. Field, method and constructor IDs are looked up against class_ref the first time
 * they are needed and then cached in static fields, so later calls skip the lookup. Instances come
 * from the builder constructor or NewBuilder, or from the handle constructor when an existing Java
 * reference is wrapped.
 */
using System;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Animated.Base;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
    [Register("com/facebook/imagepipeline/animated/base/AnimatedDrawableOptions", DoNotGenerateAcw = true)]
    public class AnimatedDrawableOptions : Java.Lang.Object
    {
        /// <summary>
        /// JNI descriptor for a constructor that takes one builder argument and returns void. Both
        /// creation paths in the builder constructor use it.
        /// </summary>
        private const string BuilderSignature = "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptionsBuilder;)V";

        /// <summary>
        /// Cached JNI IDs. IntPtr.Zero means the lookup has not happened yet; each ID is filled on
        /// first use and then reused.
        /// </summary>
        private static IntPtr defaultsFieldId;
        private static IntPtr allowPrefetchingFieldId;
        private static IntPtr enableDebuggingFieldId;
        private static IntPtr forceKeepAllFramesInMemoryFieldId;
        private static IntPtr maximumBytesFieldId;
        /// <summary>
        /// Filled by JNIEnv.FindClass through its ref parameter the first time class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr builderConstructorId;
        private static IntPtr newBuilderMethodId;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass store the class reference, so later
            // reads reuse it instead of looking the class up again.
            get { return JNIEnv.FindClass("com/facebook/imagepipeline/animated/base/AnimatedDrawableOptions", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AnimatedDrawableOptions); }
        }

        [Register("DEFAULTS")]
        public static AnimatedDrawableOptions Defaults
        {
            get
            {
                // The same lookup guard appears in the getter and the setter, so either one may
                // run first.
                if (defaultsFieldId == IntPtr.Zero)
                    defaultsFieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULTS", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptions;");
                IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, defaultsFieldId);
                // TransferLocalRef gives ownership of the local reference to the returned wrapper,
                // so it is not deleted here.
                return GetObject<AnimatedDrawableOptions>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (defaultsFieldId == IntPtr.Zero)
                    defaultsFieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULTS", "Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptions;");
                // The value becomes a new local JNI reference for the call. The finally block
                // deletes it even if SetStaticField throws, so local references do not pile up
                // across repeated sets.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, defaultsFieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        [Register("allowPrefetching")]
        public bool AllowPrefetching
        {
            get
            {
                if (allowPrefetchingFieldId == IntPtr.Zero)
                    allowPrefetchingFieldId = JNIEnv.GetFieldID(class_ref, "allowPrefetching", "Z");
                // Reads through Handle, so the wrapper must still be bound to a live Java object.
                return JNIEnv.GetBooleanField(Handle, allowPrefetchingFieldId);
            }
            set
            {
                if (allowPrefetchingFieldId == IntPtr.Zero)
                    allowPrefetchingFieldId = JNIEnv.GetFieldID(class_ref, "allowPrefetching", "Z");
                JNIEnv.SetField(Handle, allowPrefetchingFieldId, value);
            }
        }

        [Register("enableDebugging")]
        public bool EnableDebugging
        {
            get
            {
                if (enableDebuggingFieldId == IntPtr.Zero)
                    enableDebuggingFieldId = JNIEnv.GetFieldID(class_ref, "enableDebugging", "Z");
                return JNIEnv.GetBooleanField(Handle, enableDebuggingFieldId);
            }
            set
            {
                if (enableDebuggingFieldId == IntPtr.Zero)
                    enableDebuggingFieldId = JNIEnv.GetFieldID(class_ref, "enableDebugging", "Z");
                JNIEnv.SetField(Handle, enableDebuggingFieldId, value);
            }
        }

        [Register("forceKeepAllFramesInMemory")]
        public bool ForceKeepAllFramesInMemory
        {
            get
            {
                if (forceKeepAllFramesInMemoryFieldId == IntPtr.Zero)
                    forceKeepAllFramesInMemoryFieldId = JNIEnv.GetFieldID(class_ref, "forceKeepAllFramesInMemory", "Z");
                return JNIEnv.GetBooleanField(Handle, forceKeepAllFramesInMemoryFieldId);
            }
            set
            {
                if (forceKeepAllFramesInMemoryFieldId == IntPtr.Zero)
                    forceKeepAllFramesInMemoryFieldId = JNIEnv.GetFieldID(class_ref, "forceKeepAllFramesInMemory", "Z");
                JNIEnv.SetField(Handle, forceKeepAllFramesInMemoryFieldId, value);
            }
        }

        [Register("maximumBytes")]
        public int MaximumBytes
        {
            get
            {
                if (maximumBytesFieldId == IntPtr.Zero)
                    maximumBytesFieldId = JNIEnv.GetFieldID(class_ref, "maximumBytes", "I");
                return JNIEnv.GetIntField(Handle, maximumBytesFieldId);
            }
            set
            {
                if (maximumBytesFieldId == IntPtr.Zero)
                    maximumBytesFieldId = JNIEnv.GetFieldID(class_ref, "maximumBytes", "I");
                JNIEnv.SetField(Handle, maximumBytesFieldId, value);
            }
        }

        protected AnimatedDrawableOptions(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptionsBuilder;)V", "")]
        public unsafe AnimatedDrawableOptions(AnimatedDrawableOptionsBuilder builder)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot holds the builder as the constructor's only JNI argument.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(builder);

            // A C# subclass is created through its own type, so the Java object matches the
            // derived class. Only the exact class uses the cached constructor ID for class_ref.
            if (GetType() != typeof(AnimatedDrawableOptions))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), BuilderSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, BuilderSignature, args);
                return;
            }

            if (builderConstructorId == IntPtr.Zero)
                builderConstructorId = JNIEnv.GetMethodID(class_ref, "<init>", BuilderSignature);
            // Creation happens in two steps: StartCreateInstance allocates the object and
            // SetHandle binds it, then FinishCreateInstance runs the Java constructor.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, builderConstructorId, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, builderConstructorId, args);
            // args holds only the builder's raw handle, so this keeps the builder reachable until
            // the Java constructor has returned.
            GC.KeepAlive(builder);
        }

        [Register("newBuilder", "()Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptionsBuilder;", "")]
        public static AnimatedDrawableOptionsBuilder NewBuilder()
        {
            if (newBuilderMethodId == IntPtr.Zero)
                newBuilderMethodId = JNIEnv.GetStaticMethodID(class_ref, "newBuilder", "()Lcom/facebook/imagepipeline/animated/base/AnimatedDrawableOptionsBuilder;");
            // A static call, so no instance handle is needed. The returned local reference is
            // owned by the wrapper that GetObject produces.
            IntPtr handle = JNIEnv.CallStaticObjectMethod(class_ref, newBuilderMethodId);
            return GetObject<AnimatedDrawableOptionsBuilder>(handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
