internal delegate nint _JniMarshal_PPI_L (nint jnienv, nint klass, int p0);
internal delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (nint jnienv, nint klass, int p0);
internal delegate nint _JniMarshal_PPJ_L (nint jnienv, nint klass, long p0);
internal delegate nint _JniMarshal_PPLD_L (nint jnienv, nint klass, nint p0, double p1);
internal delegate nint _JniMarshal_PPLILL_L (nint jnienv, nint klass, nint p0, int p1, nint p2, nint p3);
internal delegate nint _JniMarshal_PPLI_L (nint jnienv, nint klass, nint p0, int p1);
internal delegate nint _JniMarshal_PPLJ_L (nint jnienv, nint klass, nint p0, long p1);
internal delegate void _JniMarshal_PPLLI_V (nint jnienv, nint klass, nint p0, nint p1, int p2);
/// <summary>
/// Takes six object handles after env and klass and returns a handle, the longest parameter list
/// here.
/// </summary>
internal delegate nint _JniMarshal_PPLLLLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5);
internal delegate void _JniMarshal_PPLLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate bool _JniMarshal_PPLLL_Z (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate int _JniMarshal_PPLL_I (nint jnienv, nint klass, nint p0, nint p1);
internal delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
internal delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
internal delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
internal delegate nint _JniMarshal_PPLZ_L (nint jnienv, nint klass, nint p0, bool p1);
internal delegate int _JniMarshal_PPL_I (nint jnienv, nint klass, nint p0);
internal delegate long _JniMarshal_PPL_J (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
internal delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
internal delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
internal delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
internal delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
/// <summary>
/// Takes nothing beyond env and klass and returns bool, which matches JNI methods of signature ()Z
/// such as isEnabled.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
