using System;

/// <summary>
/// Each name spells out a JNI signature: P is a pointer, L an object reference, J a long. The
/// letters after the underscore give the return type.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLJJL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, long p2, IntPtr p3);
internal delegate long _JniMarshal_PPLLJ_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, long p2);
