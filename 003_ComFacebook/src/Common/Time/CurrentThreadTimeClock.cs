/*
 * Binds a Java clock class so .NET code can construct it and read its now() value. For this exact
 * type, the parameterless constructor builds the Java object through a cached constructor ID. For
 * a managed subclass, it creates the Java object of that subclass's own Java type instead. Now
 * then calls into Java. It dispatches nonvirtually when a subclass calls the base version, so the
 * call never loops back into the override.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Facebook.Common.Time {
    [Register ("com/facebook/common/time/CurrentThreadTimeClock", DoNotGenerateAcw=true)]
    public class CurrentThreadTimeClock : Java.Lang.Object, IClock {

        /// <summary>
        /// Filled by FindClass on the first read of class_ref and shared by the constructor, Now
        /// and the threshold properties.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/common/time/CurrentThreadTimeClock", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CurrentThreadTimeClock); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists instead of
        /// creating a new one.
        /// </summary>
        protected CurrentThreadTimeClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.time']/class[@name='CurrentThreadTimeClock']/constructor[@name='CurrentThreadTimeClock' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CurrentThreadTimeClock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and this wrapper was
            // attached to it, so no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be of the subclass's own Java type. It
            // is therefore created from GetType() and its signature rather than from this class's
            // constructor ID.
            if (GetType () != typeof (CurrentThreadTimeClock)) {
                // Creation happens in two steps. SetHandle binds this wrapper to the allocated
                // object before FinishCreateInstance runs the Java constructor, so any calls made
                // during construction already find their managed peer.
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static Delegate cb_now;
#pragma warning disable 0169
        static Delegate GetNowHandler ()
        {
            if (cb_now == null)
                cb_now = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Now);
            return cb_now;
        }

        static long n_Now (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<Com.Facebook.Common.Time.CurrentThreadTimeClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Now ();
        }
#pragma warning restore 0169

        static IntPtr id_now;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='CurrentThreadTimeClock']/method[@name='now' and count(parameter)=0]"
        [Register ("now", "()J", "GetNowHandler")]
        public unsafe virtual long Now ()
        {
            if (id_now == IntPtr.Zero)
                id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
            // A subclass calling base.Now() fails this check and gets this class's Java
            // implementation through a nonvirtual call, instead of looping back into its own
            // override.
            if (GetType () == ThresholdType)
                return JNIEnv.CallLongMethod  (Handle, id_now);
            else
                return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "now", "()J"));
        }
        
        /// <summary>
        /// Repeats the MaxTime value, long.MaxValue, under this class so callers can reach it here
        /// as a compile-time constant.
        /// </summary>
        public static class InterfaceConsts {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.time']/class[@name='CurrentThreadTimeClock']/field[@name='MAX_TIME']"
            [Register ("MAX_TIME")]
            public const long MaxTime = (long) 9223372036854775807;
        }
    }
}
