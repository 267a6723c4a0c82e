using System;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Access Rules, com = view + add + edit + delete
    /// </summary>
    [Flags]
    public enum AccessRules
    {
        /// <summary>
        /// Each value is a distinct bit, so rights combine with bitwise OR; all four together give
        /// 15.
        /// </summary>
        View = 1,
        Add = 2,
        Edit = 4,
        Delete = 8
    }
}
