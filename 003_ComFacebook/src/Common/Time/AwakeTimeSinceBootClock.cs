/*
 * Exposes a Java clock class to .NET through JNI. The Java class handle is looked up once and
 * cached. Get calls the Java static factory and wraps the object it returns, and Now calls the
 * Java now() method on the wrapped instance. When Java calls now() on an instance whose managed
 * type overrides Now, the runtime routes the call through GetNowHandler and n_Now back into the
 * managed override.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Facebook.Common.Time {
    [Register ("com/facebook/common/time/AwakeTimeSinceBootClock", DoNotGenerateAcw=true)]
    public class AwakeTimeSinceBootClock : Java.Lang.Object, IMonotonicClock {
        /// <summary>
        /// Caches the JNI class reference. FindClass fills it on the first read of class_ref, and
        /// later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/common/time/AwakeTimeSinceBootClock", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AwakeTimeSinceBootClock); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer argument says whether this wrapper takes over the given JNI reference.
        /// </summary>
        protected AwakeTimeSinceBootClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_get;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='AwakeTimeSinceBootClock']/method[@name='get' and count(parameter)=0]"
        [Register ("get", "()Lcom/facebook/common/time/AwakeTimeSinceBootClock;", "")]
        public unsafe static global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock Get ()
        {
            if (id_get == IntPtr.Zero)
                id_get = JNIEnv.GetStaticMethodID (class_ref, "get", "()Lcom/facebook/common/time/AwakeTimeSinceBootClock;");
            // TransferLocalRef hands the local reference returned by the call to the new wrapper,
            // so the reference is released here instead of being left in the caller's JNI frame.
            return GetObject<global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_now;
#pragma warning disable 0169
        /// <summary>
        /// This handler is named in the Register attribute on Now and is reached by that name, not
        /// by a direct call. That is why the unused-member warning is silenced and the delegate is
        /// cached in cb_now once it is built.
        /// </summary>
        static Delegate GetNowHandler ()
        {
            if (cb_now == null)
                cb_now = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Now);
            return cb_now;
        }

        static long n_Now (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<Com.Facebook.Common.Time.AwakeTimeSinceBootClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Now ();
        }
#pragma warning restore 0169

        static IntPtr id_now;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='AwakeTimeSinceBootClock']/method[@name='now' and count(parameter)=0]"
        [Register ("now", "()J", "GetNowHandler")]
        public unsafe virtual long Now ()
        {
            if (id_now == IntPtr.Zero)
                id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
            // A managed subclass reaches the else branch through base.Now(). The nonvirtual call
            // runs this class's Java implementation instead of dispatching back into the managed
            // override and recursing.
            if (GetType () == ThresholdType)
                return JNIEnv.CallLongMethod  (Handle, id_now);
            else
                return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "now", "()J"));
        }
    }
}
