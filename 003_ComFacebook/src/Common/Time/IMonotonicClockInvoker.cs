/*
 * Wraps any Java object of the MonotonicClock type so managed code can call its now() through
 * IMonotonicClock. The constructor rejects objects of the wrong Java type. It then keeps a global
 * reference to the object's runtime class, which Now uses to resolve and cache the method ID, and
 * Dispose releases that reference. Calls arriving from Java go through GetNowHandler and n_Now to
 * the managed object that backs the handle.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Facebook.Common.Time {
    [global::Android.Runtime.Register ("com/facebook/common/time/MonotonicClock", DoNotGenerateAcw=true)]
    internal class IMonotonicClockInvoker : Java.Lang.Object, IMonotonicClock {
        private IntPtr class_ref;
        /// <summary>
        /// Looked up once when the type is first used and shared by all instances for the type
        /// check in Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/time/MonotonicClock");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IMonotonicClockInvoker); }
        }

        public static new global::Com.Facebook.Common.Time.IMonotonicClock GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<global::Com.Facebook.Common.Time.IMonotonicClock> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.time.MonotonicClock"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field means a repeated Dispose will not delete the global reference
            // again.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs inside the base call, so a mismatched handle throws InvalidCastException
        /// before this wrapper owns it.
        /// </summary>
        public IMonotonicClockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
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

        /// <summary>
        /// DoNotTransfer is used because the handle belongs to the calling Java code and stays
        /// valid only for the duration of the callback.
        /// </summary>
        static long n_Now (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Common.Time.IMonotonicClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IMonotonicClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Now ();
        }
#pragma warning restore 0169

        /// <summary>
        /// This ID is per instance because it is resolved against class_ref, the runtime class of
        /// this particular wrapped object.
        /// </summary>
        IntPtr id_now;
        public long Now ()
        {
            if (id_now == IntPtr.Zero)
                id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
            // CallLongMethod dispatches virtually, so the Java object's own now() implementation
            // runs.
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_now);
        }
    }
}
