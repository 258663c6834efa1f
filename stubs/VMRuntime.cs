// Stand-in for the virtual machine runtime (TargetExtensions.IWinControllerRuntime and
// VMRuntimeLib.CPTarget) that runs a controller's compiled program. The real runtime is a device
// and is not rebuilt: this one keeps each task's memory and runs the cycles with their events, but
// executes no program code, so it never raises OnCodeError.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using CPDev.Public;
using ProcDCP;

namespace TargetExtensions
{
    public interface IWinControllerRuntime
    {
        event Action OnCycleStart;
        event Action OnCycleEnd;
        event CodeErrorEvent OnCodeError;
        event StoppedEvent OnStopped;

        int LoadProgram(string file, int dataSize);
        bool IsOnLine();
        int Run(int mode);
        int Stop();
        void SetTaskCycle(uint cycle, int task);
        void SetCycleStart(uint address, int task);
        VMTaskState GetTaskState();
        void SelectTask(int task);
        byte GetDataByte(uint address);
        void SetDataByte(uint address, byte value);
        ushort GetDataWord(uint address);
        uint GetDataDWord(uint address);
        ulong GetDataLWord(uint address);
        float GetDataReal(uint address);
        double GetDataLReal(uint address);
        bool GetData(Variable variable);
        bool SetData(Variable variable);
        void RegisterNativeLibrary(string path);
        bool SaveState(XmlWriter writer);
    }
}

namespace VMRuntimeLib
{
    using TargetExtensions;

    public class CPTarget : IWinControllerRuntime
    {
        private class TaskSlot
        {
            public byte[] Memory;
            public uint Cycle;
            public uint CycleStart;
            public VMTaskState State = new VMTaskState();
        }

        private readonly object sync = new object();
        private readonly List<TaskSlot> tasks = new List<TaskSlot>();
        private readonly List<string> nativeLibraries = new List<string>();
        private int dataSize;
        private int selectedTask;
        private bool online;
        private volatile bool running;
        private Thread cycleThread;
        private ManualResetEvent stopSignal;

        public event Action OnCycleStart;
        public event Action OnCycleEnd;
        public event CodeErrorEvent OnCodeError;
        public event StoppedEvent OnStopped;

        /// <summary>
        /// 0 when the file exists: every task's memory is dataSize zeroed bytes. -1 when it does not.
        /// </summary>
        public int LoadProgram(string file, int dataSize)
        {
            if (!File.Exists(file))
                return -1;
            lock (sync)
            {
                this.dataSize = dataSize;
                tasks.Clear();
                selectedTask = 0;
                online = true;
            }
            return 0;
        }

        public bool IsOnLine()
        {
            return online;
        }

        public int Run(int mode)
        {
            if (!online)
                return 0;
            if (running)
                return 1;
            running = true;
            stopSignal = new ManualResetEvent(false);
            cycleThread = new Thread(CycleLoop) { IsBackground = true, Name = "CPTarget cycles" };
            cycleThread.Start(stopSignal);
            return 1;
        }

        public int Stop()
        {
            if (!running)
                return 0;
            running = false;
            stopSignal.Set();
            if (Thread.CurrentThread != cycleThread)
                cycleThread.Join();
            lock (sync)
                tasks.ForEach(t => t.State.Status1 = 0);
            OnStopped?.Invoke(0);
            return 1;
        }

        private void CycleLoop(object signal)
        {
            var stop = (ManualResetEvent)signal;
            var clock = Stopwatch.StartNew();
            while (running)
            {
                long start = clock.ElapsedMilliseconds;
                Raise(OnCycleStart);
                Raise(OnCycleEnd);
                long duration = clock.ElapsedMilliseconds - start;
                uint cycle;
                lock (sync)
                {
                    Task(0);
                    foreach (TaskSlot t in tasks)
                    {
                        t.State.Cycles++;
                        t.State.Duration = (uint)duration;
                        t.State.SystemClock = (uint)clock.ElapsedMilliseconds;
                        t.State.Status1 = 1;
                    }
                    cycle = tasks[0].Cycle;
                }
                stop.WaitOne((int)Math.Max(1, cycle - duration));
            }
        }

        /// <summary>
        /// A handler's fault must not end the cycles.
        /// </summary>
        private static void Raise(Action handler)
        {
            try
            {
                handler?.Invoke();
            }
            catch
            {
            }
        }

        private TaskSlot Task(int index)
        {
            lock (sync)
            {
                while (tasks.Count <= index)
                    tasks.Add(new TaskSlot { Memory = new byte[dataSize] });
                return tasks[index];
            }
        }

        public void SetTaskCycle(uint cycle, int task)
        {
            Task(task).Cycle = cycle;
        }

        public void SetCycleStart(uint address, int task)
        {
            Task(task).CycleStart = address;
        }

        public void SelectTask(int task)
        {
            selectedTask = Math.Max(task, 0);
        }

        public VMTaskState GetTaskState()
        {
            TaskSlot t = Task(selectedTask);
            lock (sync)
                return new VMTaskState
                {
                    Cycles = t.State.Cycles,
                    SystemClock = t.State.SystemClock,
                    Duration = t.State.Duration,
                    Status1 = t.State.Status1,
                    CycleTime = t.Cycle
                };
        }

        private byte[] Read(uint address, int size)
        {
            byte[] memory = Task(selectedTask).Memory;
            byte[] data = new byte[size];
            if ((ulong)address + (ulong)size <= (ulong)memory.Length)
                Array.Copy(memory, address, data, 0, size);
            return data;
        }

        private void Write(uint address, byte[] data)
        {
            byte[] memory = Task(selectedTask).Memory;
            if ((ulong)address + (ulong)data.Length <= (ulong)memory.Length)
                Array.Copy(data, 0, memory, address, data.Length);
        }

        public byte GetDataByte(uint address) => Read(address, 1)[0];

        public void SetDataByte(uint address, byte value) => Write(address, new[] { value });

        public ushort GetDataWord(uint address) => BinaryPrimitives.ReadUInt16LittleEndian(Read(address, 2));

        public uint GetDataDWord(uint address) => BinaryPrimitives.ReadUInt32LittleEndian(Read(address, 4));

        public ulong GetDataLWord(uint address) => BinaryPrimitives.ReadUInt64LittleEndian(Read(address, 8));

        public float GetDataReal(uint address) => BinaryPrimitives.ReadSingleLittleEndian(Read(address, 4));

        public double GetDataLReal(uint address) => BinaryPrimitives.ReadDoubleLittleEndian(Read(address, 8));

        /// <summary>
        /// Sets the variable's Value from memory, as invariant text of its IEC type.
        /// </summary>
        public bool GetData(Variable v)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            uint a = v.Address;
            switch (v.Type?.ToUpperInvariant())
            {
                case "BOOL": v.Value = (GetDataByte(a) != 0).ToString(); break;
                case "BYTE": case "USINT": v.Value = GetDataByte(a).ToString(inv); break;
                case "SINT": v.Value = ((sbyte)GetDataByte(a)).ToString(inv); break;
                case "INT": v.Value = ((short)GetDataWord(a)).ToString(inv); break;
                case "UINT": case "WORD": v.Value = GetDataWord(a).ToString(inv); break;
                case "DINT": v.Value = ((int)GetDataDWord(a)).ToString(inv); break;
                case "UDINT": case "DWORD": v.Value = GetDataDWord(a).ToString(inv); break;
                case "LINT": v.Value = ((long)GetDataLWord(a)).ToString(inv); break;
                case "ULINT": case "LWORD": v.Value = GetDataLWord(a).ToString(inv); break;
                case "REAL": v.Value = GetDataReal(a).ToString(inv); break;
                case "LREAL": v.Value = GetDataLReal(a).ToString(inv); break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the variable's Value into memory by its IEC type; false for a value that does not parse.
        /// </summary>
        public bool SetData(Variable v)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            NumberStyles n = NumberStyles.Integer;
            string s = v.Value;
            byte[] data;
            bool ok;
            switch (v.Type?.ToUpperInvariant())
            {
                case "BOOL": ok = bool.TryParse(s, out bool b); data = new[] { (byte)(b ? 1 : 0) }; break;
                case "BYTE": case "USINT": ok = byte.TryParse(s, n, inv, out byte u8); data = new[] { u8 }; break;
                case "SINT": ok = sbyte.TryParse(s, n, inv, out sbyte i8); data = new[] { (byte)i8 }; break;
                case "INT": ok = short.TryParse(s, n, inv, out short i16); data = BitConverter.GetBytes(i16); break;
                case "UINT": case "WORD": ok = ushort.TryParse(s, n, inv, out ushort u16); data = BitConverter.GetBytes(u16); break;
                case "DINT": ok = int.TryParse(s, n, inv, out int i32); data = BitConverter.GetBytes(i32); break;
                case "UDINT": case "DWORD": ok = uint.TryParse(s, n, inv, out uint u32); data = BitConverter.GetBytes(u32); break;
                case "LINT": ok = long.TryParse(s, n, inv, out long i64); data = BitConverter.GetBytes(i64); break;
                case "ULINT": case "LWORD": ok = ulong.TryParse(s, n, inv, out ulong u64); data = BitConverter.GetBytes(u64); break;
                case "REAL": ok = float.TryParse(s, NumberStyles.Float, inv, out float r); data = BitConverter.GetBytes(r); break;
                case "LREAL": ok = double.TryParse(s, NumberStyles.Float, inv, out double lr); data = BitConverter.GetBytes(lr); break;
                default: return false;
            }
            if (!ok)
                return false;
            Write(v.Address, data);
            return true;
        }

        /// <summary>
        /// Remembers the library; no program code runs here, so nothing is loaded.
        /// </summary>
        public void RegisterNativeLibrary(string path)
        {
            nativeLibraries.Add(path);
        }

        public bool SaveState(XmlWriter writer)
        {
            writer.WriteStartElement("STATE");
            lock (sync)
                for (int i = 0; i < tasks.Count; i++)
                {
                    writer.WriteStartElement("TASK");
                    writer.WriteAttributeString("Index", i.ToString(CultureInfo.InvariantCulture));
                    writer.WriteBase64(tasks[i].Memory, 0, tasks[i].Memory.Length);
                    writer.WriteEndElement();
                }
            writer.WriteEndElement();
            return true;
        }
    }
}
