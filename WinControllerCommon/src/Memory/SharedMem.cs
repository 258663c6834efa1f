/*
 * Wraps a named native shared-memory region in one object. The constructor picks the Linux or
 * Windows ISharedMem by runtime OS and creates or opens the region at once. Offset then resolves
 * addresses inside the region, and Dispose releases it through the same implementation.
 */
using System;
using System.Runtime.InteropServices;

namespace WinController.Common.Memory
{
    public class SharedMem : IDisposable
    {
        private enum FileRights : uint
        {
            Read = 0x0004,
            Write = 0x0002,
            ReadWrite = Read | Write
        }

        private enum FileProtection : uint
        {
            ReadOnly = 0x02,
            ReadWrite = 0x04
        }

        private ISharedMem sharedMem;

        public SharedMem(string name, bool existing, uint sizeInBytes)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                sharedMem = new WindowsSharedMem();
            }
            else
            {
                sharedMem = new LinuxSharedMem();
            }
            // A nonzero return from creation counts as failure and throws, carrying the last Win32
            // error code; only zero lets construction finish.
            if (sharedMem.SM_CreateSharedMem(name, existing ? 1 : 0, sizeInBytes) != 0)
            {
                throw new System.Exception("Open/create error: " + Marshal.GetLastWin32Error());
            }
        }

        public void Dispose()
        {
            sharedMem.SM_Dispose();
        }

        public IntPtr Offset(uint offset)
        {
            return sharedMem.SM_Offset(offset);
        }
    }
}
