/*
 * Wraps a uint so that single bits, or fields of adjacent bits, can be read and written by
 * position. It also offers mask tests on the whole value and implicit conversions to and from
 * uint. Every write goes through the private Data setter. Because it is a struct, a write changes
 * only the variable it is made on.
 */
using System;

namespace ValdaLor.Controls
{
    /// <summary>
    /// 32位整数
    /// </summary>
    public struct BitVector32
    {
        public static implicit operator uint(BitVector32 bt)
        {
            return bt.Data;
        }
        public static implicit operator BitVector32(uint bt)
        {
            return new BitVector32() { Data = bt };
        }
        /// <summary>
        /// 获取32位整数的值
        /// </summary>
        public uint Data { get; private set; }
        /// <summary>
        /// 获取或设置bit位（值：0,1）
        /// </summary>
        /// <param name="bit">第几位， 0-31</param>
        /// <returns></returns>
        public bool this[int bit]
        {
            // 1 << bit is an int, so for bit 31 it is negative. The & is then done in long, and
            // the sign-extended mask still selects exactly bit 31.
            get { return (Data & (1 << bit)) != 0; }
            set
            {
                // Setting ORs the bit in and clearing ANDs with its complement; every other bit
                // stays as it was.
                if (value) Data |= (uint)1 << bit;
                else Data &= ~((uint)1 << bit);
            }
        }
        /// <summary>
        /// 将32位整数的值，根据掩码得到新值
        /// </summary>
        /// <param name="mask">掩码</param>
        /// <returns>返回新值</returns>
        public uint ApplyMask(uint mask)
        {
            return Data & mask;
        }
        /// <summary>
        /// 两个值的掩码结果是否为0
        /// </summary>
        /// <param name="mask">被掩码位</param>
        /// <returns></returns>
        public bool HasRank(uint mask)
        {
            // True if any bit of mask is also set in Data. A zero mask gives false.
            return (Data & mask) != 0;
        }
        /// <summary>
        /// 获取和设置一个从开始位-结束位段的值
        /// </summary>
        /// <param name="start">开始位,包括[0,1,2,...,31]</param>
        /// <param name="end">结束位,包括[0,1,2,...,31]</param>
        /// <returns></returns>
        public uint this[int start, int end]
        {
            get
            {
                if (start > end || start > 31 || start < 0
                    || end > 31 || end < 0)
                {
                    throw new ArgumentException();
                }
                // The mask keeps the low end - start + 1 bits. For start 8 and end 15,
                // uint.MaxValue >> 24 = 0xFF, so bits 8 to 15 come back as 0 to 255.
                return (Data >> start) & (uint.MaxValue >> (31 - end + start));
            }
            set
            {
                if (start > end || start > 31 || start < 0
                    || end > 31 || end < 0)
                {
                    throw new ArgumentException();
                }
                else if (value > (uint.MaxValue >> (31 - end + start)))
                {
                    throw new InvalidOperationException();
                }
                else
                {
                    // end 31 and start 0 are special-cased because a uint shift by 32 uses a count
                    // of 0 and would give all ones instead of zero. For start 8 and end 15, the
                    // keep-mask is 0xFFFF0000 | 0x000000FF = 0xFFFF00FF.
                    uint keepMask = (end == 31 ? 0u : uint.MaxValue << (end + 1)) | (start == 0 ? 0u : uint.MaxValue >> (32 - start));
                    Data = (Data & keepMask) | (value << start);
                }
            }
        }
    }
}
