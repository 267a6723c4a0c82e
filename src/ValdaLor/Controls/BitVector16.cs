/*
 * Wraps a ushort so a field of adjacent bits can be read or written by bit position. It also
 * offers mask tests on the whole value and implicit conversions to and from ushort. Because it is
 * a struct, a write through the indexer changes only the variable it is made on.
 */
using System;

namespace ValdaLor.Controls
{
    /// <summary>
    /// 16位整数
    /// </summary>
    public struct BitVector16
    {
        public static implicit operator ushort(BitVector16 bt)
        {
            return bt.Data;
        }
        public static implicit operator BitVector16(ushort bt)
        {
            return new BitVector16() { Data = bt };
        }
        /// <summary>
        /// 获取16位整数的值
        /// </summary>
        public ushort Data { get; private set; }
        /// <summary>
        /// 将16位整数的值，根据掩码得到新值
        /// </summary>
        /// <param name="mask">掩码</param>
        /// <returns>返回新值</returns>
        public ushort ApplyMask(ushort mask)
        {
            return (ushort)(Data & mask);
        }
        /// <summary>
        /// 两个值的掩码结果是否为0
        /// </summary>
        /// <param name="mask">被掩码位</param>
        /// <returns></returns>
        public bool HasRank(ushort mask)
        {
            // True when at least one bit of mask is also set in Data. A zero mask always gives
            // false.
            return (Data & mask) > 0;
        }

        /// <summary>
        /// 获取和设置一个从开始位-结束位段的值
        /// </summary>
        /// <param name="start">开始位,包括[0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15]</param>
        /// <param name="end">结束位,包括[0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15]</param>
        public ushort this[int start, int end]
        {
            get
            {
                if (start > end || start > 15 || start < 0
                    || end > 15 || end < 0)
                {
                    throw new ArgumentException();
                }
                // The right-hand mask keeps the low end - start + 1 bits. For start 4 and end 7,
                // the shift is 12 and 65535 >> 12 = 15, so bits 4 to 7 come back as a value from 0
                // to 15.
                return (ushort)((Data >> start) & (ushort.MaxValue >> (15 - end + start)));
            }
            set
            {
                if (start > end || start > 15 || start < 0
                    || end > 15 || end < 0)
                {
                    throw new ArgumentException();
                }
                else if (value > (ushort.MaxValue >> (15 - end + start)))
                {
                    throw new InvalidOperationException();
                }
                else
                {
                    // The keep-mask clears only the field: start 4 and end 7 give 0xFF00 | 0x000F
                    // = 0xFF0F. The shifts run in int, so end 15 yields 0xFFFF0000, which is zero
                    // after the cast, and start 0 yields 65535 >> 16 = 0.
                    Data = (ushort)((Data & ((ushort.MaxValue << (end + 1)) | (ushort.MaxValue >> (16 - start)))) | (value << start));
                }
            }
        }
    }
}
