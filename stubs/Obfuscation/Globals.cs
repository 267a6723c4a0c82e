// Stand-in for the obfuscator's runtime: the per-string getters under which FactorListForm reads its hidden strings (titles, access tags, sort words); each gives the empty string like the decoder.
internal static class Globals
{
    internal static string A3cXLH0H7fF4c947B4v() => "";
    internal static string B0ItVc0H10DFHTfaDtQ() => "";
    internal static string BKbSY90HmHXDGZALN0x() => "";
    internal static string CPzt4I0HwglQlOHCfN3() => "";
    internal static string EiaD2M0Hx8ogqRccmC() => "";
    internal static string FPJBTn0HoQb7RUfte1Y() => "";
    internal static string Gc1vxZ0Hkhbh6JNvGgw() => "";
    internal static string Gy94wW0Hx5cy2BENPDL() => "";
    internal static string HgYXqN0H7pjeES6JRbb() => "";
    internal static string Jesvt3FfNK() => "";
    internal static string MUcRk20Hmt4yr8UcjUe() => "";
    internal static string MV7zZN0HWofMpxkfPQu() => "";
    internal static string Qihllc0HZ7Qr4W3PZ89() => "";
    internal static string RDrBP50HwxpUSm7N8UW() => "";
    internal static string Rp6ZRG0HAlaP3FGmPzU() => "";
    internal static string UXgvv00HPmdwO340Cki() => "";
    internal static string Ugn4vl0HHeb74JWkJSt() => "";
    internal static string YHqR0W0HxFItaOpbWbq() => "";
    internal static string akoTZa0Hi7OvLGn6G8D() => "";
    internal static string dOc19w0Hjo6mBcjA61f() => "";
    internal static string eTie8F0HQwTl1MImDPt() => "";
    internal static string esVaKtroCU() => "";
    internal static string fg30tk0HsIeNfgBMbIf() => "";
    internal static string g8IXXz0HpfZBvwHS2ae() => "";
    internal static string hMYQW80HEGJfZhukHHf() => "";
    internal static string iInhQe0HMOgat7Lbg11() => "";
    internal static string l4kdoP0HJS9YaCAh3ge() => "";
    internal static string lp9iQV0HCEhteCBiCai() => "";
    internal static string nImmvr0Hfvs06kCteD1() => "";
    internal static string p9Dan1R9iy() => "";
    internal static string sd4333Hj1ckO3KOKt() => "";
    internal static string tYHawdShYS() => "";
    internal static string wRTie00Hsmsj0aB0ReI() => "";
    internal static string xyPapj0H0onniR73A8U() => "";
    internal static string zs8rpMSN1F() => "";
}
