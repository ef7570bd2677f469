/*
 * Declares the delegate types that native callbacks are cast to. In each name, the letters between
 * the two underscores give the parameters and the letter after the last underscore gives the
 * return type. P is an IntPtr, L an object handle, J a long, Z a bool, F a float and V void. For
 * example, _JniMarshal_PPLZ_Z is (IntPtr, IntPtr, IntPtr, bool) returning bool, which is the shape
 * SetResult with isLast uses.
 */
using System;

internal delegate IntPtr _JniMarshal_PPLJJL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, long p2, IntPtr p3);
internal delegate long _JniMarshal_PPLLJ_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, long p2);
delegate bool _JniMarshal_PPF_Z (IntPtr jnienv, IntPtr klass, float p0);
delegate bool _JniMarshal_PPLJ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
delegate long _JniMarshal_PPLL_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate long _JniMarshal_PPL_J (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
