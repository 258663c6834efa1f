// Stand-in for CPDev.Public, the runtime's public types: its event delegates, task data, task state
// and the CRC of a program file.
using System.IO;

namespace CPDev.Public
{
    public delegate void CodeErrorEvent(string message);
    public delegate void StoppedEvent(int reason);
    public delegate void BreakpointEvent();
    public delegate void PreCommandEvent();

    public enum TaskLoopTypes
    {
        LT_FREEWHEEL
    }

    public class TaskData
    {
        public uint CycleLength;
        public TaskLoopTypes LoopType;
        public uint StartAddress;
        public uint DataSize;
        public uint CodeSize;
    }

    public class VMTaskState
    {
        public uint Cycles;
        public uint SystemClock;
        public uint Duration;
        public uint Status1;
        public uint CycleTime;
    }

    public static class CRCUtils
    {
        /// <summary>
        /// CRC-16 (polynomial 0x8005, reflected, initial value 0) of the file's bytes; 0 for a file
        /// that cannot be read.
        /// </summary>
        public static ushort CalculateCRC(string xcpFile)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(xcpFile);
            }
            catch
            {
                return 0;
            }
            ushort crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
