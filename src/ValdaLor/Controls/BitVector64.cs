/*
 * Wraps a ulong so that single bits, or fields of adjacent bits, can be read and written by
 * position. It also offers mask tests on the whole value and implicit conversions to and from
 * ulong. All writes go through the private Data setter. As a struct, a write changes only the
 * variable it is applied to, not earlier copies of it.
 */
using System;

namespace ValdaLor.Controls
{
    /// <summary>
    /// 64位整数
    /// </summary>
    public struct BitVector64
    {
        public static implicit operator ulong(BitVector64 bt)
        {
            return bt.Data;
        }
        public static implicit operator BitVector64(ulong bt)
        {
            return new BitVector64() { Data = bt };
        }
        /// <summary>
        /// 获取64位整数的值
        /// </summary>
        public ulong Data { get; private set; }
        /// <summary>
        /// 获取或设置bit位（值：0,1）
        /// </summary>
        /// <param name="bit">第几位， 0-63</param>
        /// <returns></returns>
        public bool this[int bit]
        {
            // 1UL makes the shift 64-bit, so positions 32 to 63 address their own bits.
            get { return (Data & (1UL << bit)) != 0; }
            set
            {
                // Setting ORs the bit in and clearing ANDs with its complement; the other 63 bits
                // are kept.
                if (value) Data |= (ulong)1 << bit;
                else Data &= ~((ulong)1 << bit);
            }
        }
        /// <summary>
        /// 将64位整数的值，根据掩码得到新值
        /// </summary>
        /// <param name="mask">掩码</param>
        /// <returns>返回新值</returns>
        public ulong ApplyMask(ulong mask)
        {
            return Data & mask;
        }
        /// <summary>
        /// 两个值的掩码结果是否为0
        /// </summary>
        /// <param name="mask">被掩码位</param>
        /// <returns></returns>
        public bool HasRank(ulong mask)
        {
            // True if any bit of mask is also set in Data. A zero mask gives false.
            return (Data & mask) != 0;
        }

        /// <summary>
        /// 获取和设置一个从开始位-结束位段的值
        /// </summary>
        /// <param name="start">开始位,包括[0,1,2,...,63]</param>
        /// <param name="end">结束位,包括[0,1,2,...,63]</param>
        /// <returns></returns>
        public ulong this[int start, int end]
        {
            get
            {
                if (start > end || start > 63 || start < 0
                    || end > 63 || end < 0)
                {
                    throw new ArgumentException();
                }
                // The mask keeps the low end - start + 1 bits. For start 16 and end 31,
                // ulong.MaxValue >> 48 = 0xFFFF, so bits 16 to 31 come back as 0 to 65535.
                return (Data >> start) & (ulong.MaxValue >> (63 - end + start));
            }
            set
            {
                if (start > end || start > 63 || start < 0
                    || end > 63 || end < 0)
                {
                    throw new ArgumentException();
                }
                else if (value > (ulong.MaxValue >> (63 - end + start)))
                {
                    throw new InvalidOperationException();
                }
                else
                {
                    // end 63 and start 0 are special-cased because a ulong shift by 64 uses a
                    // count of 0 and would not give zero. For start 16 and end 31, the keep-mask
                    // is 0xFFFFFFFF00000000 | 0xFFFF = 0xFFFFFFFF0000FFFF.
                    ulong keepMask = (end == 63 ? 0UL : ulong.MaxValue << (end + 1)) | (start == 0 ? 0UL : ulong.MaxValue >> (64 - start));
                    Data = (Data & keepMask) | (value << start);
                }
            }
        }
    }
}
