/*
 * Copies a structure's unmanaged (marshaled) layout into a new byte array by marshaling it into
 * temporary native memory.
 */
using System;
using System.Runtime.InteropServices;


namespace ValdaLor.Classes
{
    public static class StreamHelper
    {
        public static Byte[] StructureToByteArray<T>(T structure)
        {
            int size = Marshal.SizeOf(structure);
            byte[] arr = new byte[size];

            IntPtr intPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structure, intPtr, fDeleteOld: false);
            Marshal.Copy(intPtr, arr, 0, size);

            // Frees any native sub-allocations that StructureToPtr made for the copy before the
            // block itself is released.
            Marshal.DestroyStructure(intPtr, typeof(T));
            Marshal.FreeHGlobal(intPtr);
            return arr;
        }
    }
}
