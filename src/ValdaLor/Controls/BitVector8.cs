/*
 * Wraps a byte so a field of adjacent bits can be read or written by bit position. It also offers
 * mask tests on the whole value and implicit conversions to and from byte. As a struct, an indexer
 * write changes only the variable it is made on, not copies of it.
 */
using System;

namespace ValdaLor.Controls
{
    /// <summary>
    /// 8位整数
    /// </summary>
    public struct BitVector8
    {
        public static implicit operator byte(BitVector8 bt)
        {
            return bt.Data;
        }
        public static implicit operator BitVector8(byte bt)
        {
            return new BitVector8() { Data = bt };
        }
        /// <summary>
        /// 获取整数的值
        /// </summary>
        public byte Data { get; private set; }
        /// <summary>
        /// 将整数的值，根据掩码得到新值
        /// </summary>
        /// <param name="mask">掩码</param>
        /// <returns>返回新值</returns>
        public byte ApplyMask(byte mask)
        {
            return (byte)(Data & mask);
        }
        /// <summary>
        /// 两个值的掩码结果是否为0
        /// </summary>
        /// <param name="mask">被掩码位</param>
        /// <returns></returns>
        public bool HasRank(byte mask)
        {
            // True when any bit of mask is also set in Data. A zero mask gives false.
            return (Data & mask) > 0;
        }
        /// <summary>
        /// 获取和设置一个从开始位-结束位段的值
        /// </summary>
        /// <param name="start">开始位,包括[0,1,2,3,4,5,6,7]</param>
        /// <param name="end">结束位,包括[0,1,2,3,4,5,6,7]</param>
        /// <returns></returns>
        public byte this[int start, int end]
        {
            get
            {
                if (start > end || start > 7 || start < 0
                    || end > 7 || end < 0)
                {
                    throw new ArgumentException();
                }
                // The mask keeps the low end - start + 1 bits. For start 2 and end 4, 255 >> 5 =
                // 7, so bits 2 to 4 come back as 0 to 7.
                return (byte)((Data >> start) & (byte.MaxValue >> (7 - end + start)));
            }
            set
            {
                if (start > end || start > 7 || start < 0
                    || end > 7 || end < 0)
                {
                    throw new ArgumentException();
                }
                else if (value > (byte.MaxValue >> (7 - end + start)))
                {
                    throw new InvalidOperationException();
                }
                else
                {
                    // The shifts run in int and the cast keeps the low byte. For start 2 and end
                    // 4, 255 << 5 = 0x1FE0 gives 0xE0, and with 255 >> 6 = 3 the keep-mask is
                    // 0xE3. end 7 gives 0xFF00, which becomes 0, and start 0 gives 255 >> 8 = 0.
                    Data = (byte)((Data & ((byte.MaxValue << (end + 1)) | (byte.MaxValue >> (8 - start)))) | (value << start));
                }
            }
        }
    }
}
