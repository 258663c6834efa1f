using System;
using System.Linq;

namespace WinController.Common.Memory
{
    /// <summary>
    /// Access to a named block of shared memory.
    /// </summary>
    public interface ISharedMem
    {
        /// <summary>
        /// Create a shared memory
        /// </summary>
        /// <param name="name">unique name of the shared memory</param>
        /// <param name="existing">-1 when the shared memory is existing, otherwise -2</param>
        /// <param name="sizeInBytes">total amount of bytes of the shared memory</param>
        /// <returns></returns>
        int SM_CreateSharedMem(string name, int existing, UInt32 sizeInBytes);

        /// <summary>
        /// Releases the shared memory.
        /// </summary>
        void SM_Dispose();

        /// <summary>
        /// Get the memory of the shared memory.
        /// </summary>
        /// <param name="offset">offset from the start of the shared memory in bytes</param>
        /// <returns></returns>
        IntPtr SM_Offset(UInt32 offset);
    }
}
