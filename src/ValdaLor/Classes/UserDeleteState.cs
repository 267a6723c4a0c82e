/*
 * Flags enum where IDError and OtherError can combine as 3, while OK is zero with no bits set.
 */
using System;

namespace ValdaLor.Classes
{
    [Flags]
    public enum UserDeleteState
    {
        OK = 0,
        IDError = 1,
        OtherError = 2
    }
}
