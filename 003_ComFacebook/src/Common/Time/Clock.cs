/*
 * Declares the managed side of the Java Clock type in three parts: an abstract Clock class
 * carrying MaxTime, an obsolete ClockConsts alias that now only produces a compile error, and
 * IClockInvoker. IClockInvoker wraps any Java object of that type so its now() can be called as
 * IClock.Now. It checks the object's Java type before the base constructor accepts the handle. It
 * then holds a global reference to the object's runtime class, and from that reference it resolves
 * and caches the now() method ID per instance.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Facebook.Common.Time {
    [Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'Clock' type. This type will be removed in a future release.", true)]
    public abstract class ClockConsts : Com.Facebook.Common.Time.Clock {
        private ClockConsts ()
        {
        }
    }

    [Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
    public abstract class Clock : Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.time']/class[@name='Clock']/field[@name='MAX_TIME']"
        [Register ("MAX_TIME")]
        public const long MaxTime = (long) 9223372036854775807;

        /// <summary>
        /// The internal constructor means only this assembly can derive from Clock.
        /// </summary>
        internal Clock ()
        {
        }
    }

    [global::Android.Runtime.Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
    internal class IClockInvoker : Java.Lang.Object, IClock {
        private IntPtr class_ref;
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/time/Clock");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IClockInvoker); }
        }

        public static new global::Com.Facebook.Common.Time.IClock GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<global::Com.Facebook.Common.Time.IClock> (handle, transfer);
        }

        /// <summary>
        /// Validate runs as the argument to the base constructor. A Java object of the wrong type
        /// is therefore rejected with InvalidCastException before the wrapper takes ownership of
        /// the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.time.Clock"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field means a second Dispose call will not delete the same global
            // reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IClockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // The global reference keeps the class valid after this constructor returns. The local
            // reference from GetObjectClass is deleted at once so it does not pile up in the
            // current JNI frame.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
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
            // DoNotTransfer is used because the handle belongs to the calling Java code and is
            // valid only during this callback.
            global::Com.Facebook.Common.Time.IClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Now ();
        }
#pragma warning restore 0169

        /// <summary>
        /// This ID is per instance rather than static because it is resolved on this object's own
        /// runtime class, which is held in class_ref.
        /// </summary>
        IntPtr id_now;
        public long Now ()
        {
            if (id_now == IntPtr.Zero)
                id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
            // CallLongMethod dispatches virtually, so the wrapped object's own now()
            // implementation runs.
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_now);
        }
    }
}
