using System.Globalization;
using System.Numerics;

namespace ValdaLor.EasyLock
{
    /// <summary>
    /// A signed 128-bit integer, for numbers longer than a long holds: the Sheba (IBAN) check
    /// digits and the processor id of the activation code. Values wrap at 128 bits.
    /// </summary>
    public struct Int128
    {
        private static readonly BigInteger Modulus = BigInteger.One << 128;
        private static readonly BigInteger MaxValue = (BigInteger.One << 127) - 1;
        private readonly BigInteger value;

        private Int128(BigInteger v)
        {
            v %= Modulus;
            if (v > MaxValue) v -= Modulus;
            else if (v < -MaxValue - 1) v += Modulus;
            value = v;
        }

        public static Int128 Parse(string s)
        {
            return new Int128(BigInteger.Parse(s, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// With NumberStyles.HexNumber the digits are read as the 128 bits of the number, so up
        /// to 31 hex digits always give a positive value.
        /// </summary>
        public static Int128 Parse(string s, NumberStyles style)
        {
            if ((style & NumberStyles.AllowHexSpecifier) != 0)
                return new Int128(BigInteger.Parse("0" + s, style, CultureInfo.InvariantCulture));
            return new Int128(BigInteger.Parse(s, style, CultureInfo.InvariantCulture));
        }

        public static implicit operator Int128(long v) => new Int128(v);
        public static explicit operator long(Int128 v) => (long)v.value;
        public static explicit operator int(Int128 v) => (int)v.value;

        public static Int128 operator +(Int128 a, Int128 b) => new Int128(a.value + b.value);
        public static Int128 operator -(Int128 a, Int128 b) => new Int128(a.value - b.value);
        public static Int128 operator *(Int128 a, Int128 b) => new Int128(a.value * b.value);
        public static Int128 operator /(Int128 a, Int128 b) => new Int128(a.value / b.value);
        public static Int128 operator %(Int128 a, Int128 b) => new Int128(a.value % b.value);
        public static bool operator ==(Int128 a, Int128 b) => a.value == b.value;
        public static bool operator !=(Int128 a, Int128 b) => a.value != b.value;
        public static bool operator <(Int128 a, Int128 b) => a.value < b.value;
        public static bool operator >(Int128 a, Int128 b) => a.value > b.value;

        public override bool Equals(object obj) => obj is Int128 && ((Int128)obj).value == value;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }
}
