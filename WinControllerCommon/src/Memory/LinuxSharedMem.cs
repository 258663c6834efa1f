/*
 * Binds the shared-memory entry points of the native library VMRuntimeSharedMemory.so through
 * P/Invoke and exposes them as ISharedMem. Each explicit interface member forwards its call
 * unchanged to the matching static import.
 */
using System;
using System.Runtime.InteropServices;

namespace WinController.Common.Memory
{
    public class LinuxSharedMem : ISharedMem
    {
        private const string _dllLocation = "VMRuntimeSharedMemory.so";

        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern int SM_CreateSharedMem([MarshalAs(UnmanagedType.LPStr)]string name, int existing, uint sizeInBytes);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern void SM_Dispose();
        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SM_Offset(uint offset);
        int ISharedMem.SM_CreateSharedMem(string name, int existing, uint sizeInBytes)
        {
            return SM_CreateSharedMem(name, existing, sizeInBytes);
        }
        void ISharedMem.SM_Dispose()
        {
            SM_Dispose();
        }
        IntPtr ISharedMem.SM_Offset(uint offset)
        {
            return SM_Offset(offset);
        }
    }
}
