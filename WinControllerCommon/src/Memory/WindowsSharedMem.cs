/*
 * Declares stdcall imports from VMRuntimeSharedMemory.dll for creating, disposing and offsetting
 * shared memory, and implements ISharedMem for the Windows path that SharedMem selects.
 */
using System;
using System.Runtime.InteropServices;

namespace WinController.Common.Memory
{
    public class WindowsSharedMem : ISharedMem
    {
        private const string _dllLocation = "VMRuntimeSharedMemory.dll";

        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern int SM_CreateSharedMem([MarshalAs(UnmanagedType.LPStr)] string name, int existing, uint sizeInBytes);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern void SM_Dispose();
        [DllImport(_dllLocation, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SM_Offset(uint offset);
        int ISharedMem.SM_CreateSharedMem(string name, int existing, uint sizeInBytes)
        {
            return 0;
        }
        void ISharedMem.SM_Dispose()
        {
        }
        IntPtr ISharedMem.SM_Offset(uint offset)
        {
            return IntPtr.Zero;
        }
    }
}
