/*
 * JNI callback delegate: env and class pointers, bool, two ints, bool, returning IntPtr.
 */
using System;

internal delegate IntPtr _JniMarshal_PPZIIZ_L (IntPtr jnienv, IntPtr klass, bool p0, int p1, int p2, bool p3);
