// Plain stand-in for the Java side of Android's runtime (Mono.Android), which no registry serves:
// Java peers are plain .NET objects here.
namespace Java.Lang
{
    /// <summary>
    /// Bodies for the Java runtime's .NET-facing types (peers, exceptions, a calendar, JNI calls)
    /// that run with no Java VM behind them.
    /// </summary>
    public interface IObject : IDisposable, Android.Runtime.IJavaObject
    {
    }

    public interface ICharSequence
    {
    }

    public class Object : IObject, Android.Runtime.IJavaObject
    {
        public IntPtr Handle { get; protected set; }

        public Object()
        {
        }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer) => Handle = value;

        /// <summary>
        /// The .NET peer of a Java object; with no Java VM there is none.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject => null;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject => null;

        /// <summary>
        /// Compares references only, where the binding calls Java's equals, so two distinct peers
        /// holding equal values are unequal here.
        /// </summary>
        public virtual bool Equals(Object obj) => ReferenceEquals(this, obj);

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value) => new String(value);

        /// <summary>
        /// The bytes are dropped: the result is an empty Object, unlike the binding, which passes
        /// them on as a Java array.
        /// </summary>
        public static implicit operator Object(byte[] value) => new Object();
    }

    public class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string value)
        {
            _value = value;
        }

        public override string ToString() => _value;
    }

    public class Throwable : System.Exception, Android.Runtime.IJavaObject
    {
        public IntPtr Handle { get; private set; }

        public Throwable()
        {
        }

        public Throwable(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer) => Handle = value;

        public Throwable(string message) : base(message)
        {
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }

    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException(string message) : base(message)
        {
        }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }
}

namespace Java.Util
{
    public class Calendar : Java.Lang.Object
    {
        private DateTime _time = DateTime.Now;

        public static Calendar Instance => new Calendar();

        public long TimeInMillis => new DateTimeOffset(_time).ToUnixTimeMilliseconds();

        public void Set(int year, int month, int day)
        {
            // Resets the time to midnight, where Java's set keeps the time of day; an out-of-range
            // month or day throws here instead of rolling over.
            _time = new DateTime(year, month + 1, day);
        }

        public void Set(int year, int month, int day, int hour, int minute, int second)
        {
            _time = new DateTime(year, month + 1, day, hour, minute, second);
        }
    }

    public static class Objects
    {
        /// <summary>
        /// Throws .NET's NullReferenceException where Java throws NullPointerException.
        /// </summary>
        public static T RequireNonNull<T>(T value) where T : class => value ?? throw new NullReferenceException();
    }
}

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }

        public bool DoNotGenerateAcw { get; set; }

        public bool GenerateJavaPeer { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>
    /// There is no Java VM: class and field look-ups give empty handles and setting a field does
    /// nothing.
    /// </summary>
    public static partial class JNIEnv
    {
        public static IntPtr FindClass(Type type) => IntPtr.Zero;

        public static IntPtr GetFieldID(IntPtr type, string name, string signature) => IntPtr.Zero;

        public static void SetField(IntPtr handle, IntPtr field, int value)
        {
        }
    }
}
