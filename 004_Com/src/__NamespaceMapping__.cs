using System;

/// <summary>
/// For example, in PPIIIILIFL_V the two pointers are followed by four ints, a reference, an int, a
/// float and a reference, matching p0 to p7, and nothing is returned.
/// </summary>
internal delegate void _JniMarshal_PPIIIILIFL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, int p5, float p6, IntPtr p7);
internal delegate void _JniMarshal_PPIIIILLIFLIIIILFFFFFFLFLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, IntPtr p5, int p6, float p7, IntPtr p8, int p9, int p10, int p11, int p12, IntPtr p13, float p14, float p15, float p16, float p17, float p18, float p19, IntPtr p20, float p21, IntPtr p22, IntPtr p23);
internal delegate void _JniMarshal_PPLIFIFIIFIZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, float p2, int p3, float p4, int p5, int p6, float p7, int p8, bool p9, bool p10);
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
