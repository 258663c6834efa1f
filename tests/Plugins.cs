/*
 * Provides the two plugins that the fixture's settings make the host load from this test assembly.
 * Tests cannot reach the instances the host creates, so both classes keep what they see in public
 * static fields. Tests set TestDriver's inputs and read its outputs, and they read what
 * TestDataAdapter recorded during a PLC_DATA cycle. Static fields are shared by every instance,
 * including those added later as TestDriver#2 or TestDataAdapter#2.
 */
using System.Collections.Generic;
using System.Linq;
using CPDev.CPCom;
using WinController.Extension;

namespace WinController.Tests
{
    /// <summary>
    /// The IO driver the host loads from this assembly: one input and one output of each kind.
    /// </summary>
    public class TestDriver : ICommDev
    {
        public static bool BinaryInput;
        public static float AnalogInput;
        public static bool BinaryOutput;
        public static float AnalogOutput;
        /// <summary>
        /// Stored by LoadSavedConfiguration and returned unchanged by SaveCurrentConfiguration.
        /// </summary>
        private string configuration;

        public string GetDeviceName() => "TestDriver";
        public void SetUILangCode(int langCode) { }
        public bool LoadSavedConfiguration(string configuration) { this.configuration = configuration; return true; }
        public string SaveCurrentConfiguration() => configuration;
        public bool Open() => true;
        public bool Close() => true;
        public bool AcquireInputs() => true;
        public bool SynchronizeOutputs() => true;
        public int GetNumberBinaryInputs() => 1;
        public int GetNumberBinaryOutputs() => 1;
        public int GetNumberAnalogInputs() => 1;
        public int GetNumberAnalogOutputs() => 1;
        public string GetBinaryInputName(int number) => "BI" + number;
        public string GetBinaryOutputName(int number) => "BO" + number;
        public string GetAnalogInputName(int number) => "AI" + number;
        public string GetAnalogOutputName(int number) => "AO" + number;
        /// <summary>
        /// The value is set for any number, but only number 0 reports success, matching the count
        /// of 1 per kind.
        /// </summary>
        public bool GetBinaryInput(int number, out bool value) { value = BinaryInput; return number == 0; }
        public bool GetAnalogInput(int number, out float value) { value = AnalogInput; return number == 0; }
        /// <summary>
        /// Outputs ignore the number and overwrite the single static field.
        /// </summary>
        public void SetBinaryOutput(int number, bool value) => BinaryOutput = value;
        public void SetAnalogOutput(int number, float value) => AnalogOutput = value;
    }

    /// <summary>
    /// The data adapter the host loads from this assembly. On the cycles of PLC_DATA it writes VALUE
    /// by name and address, and notes what the accessor gives back.
    /// </summary>
    public class TestDataAdapter : IDataAdapter
    {
        public static string ConfigurationName;
        public static byte[] ValueByAddress;
        public static byte[] FlagByName;
        public static byte[] LocalByName;
        public static string[] Flags;
        public static int CounterMatches;
        public static string[] Controllers;
        public static bool CycleEnded;
        /// <summary>
        /// Counts Close calls across all instances; ServiceTests checks that removing an adapter
        /// adds exactly one.
        /// </summary>
        public static int Closed;
        private string configuration;

        public string GetName() => "TestDataAdapter";
        public void SetUILangCode(int langCode) { }
        public bool LoadSavedConfiguration(string configuration) { this.configuration = configuration; return true; }
        public string SaveCurrentConfiguration() => configuration;
        public bool Open() => true;
        public bool Close() { Closed++; return true; }

        public void CycleStartDataExchangeRequest(ControllerState state, IControllerDataAccessor accessor)
        {
            // The host calls this for each machine it runs; every machine except PLC_DATA is
            // skipped, so only PLC_DATA's values are recorded.
            if (accessor.GetControllerName() != "PLC_DATA")
                return;
            // A write by name followed by a read by address, and a write by address followed by a
            // read by name, agree only if VALUE sits at bytes 4 to 5 and FLAG_A at byte 6.
            accessor.SetData("VALUE", new byte[] { 0xD2, 0x04 });
            ValueByAddress = accessor.GetData(4, 2);
            accessor.SetData(6, new byte[] { 1 });
            FlagByName = accessor.GetData("FLAG_A");
            // CycleTests expects null here, even though LOCAL is asked for the same way as FLAG_A.
            LocalByName = accessor.GetData("LOCAL");
            // CycleTests expects the braced pattern to match FLAG_A and FLAG_B, and the plain name
            // COUNTER to match exactly one variable.
            Flags = accessor.GetVariableInfo("{^FLAG_}").Select(v => v.Name).ToArray();
            CounterMatches = accessor.GetVariableInfo("COUNTER").Count();
            Controllers = accessor.GetContext().Controllers.Select(c => c.GetControllerName()).ToArray();
            ConfigurationName = state.ConfigurationName;
        }

        public void CycleEndDataExchangeRequest(ControllerState state, IControllerDataAccessor accessor)
        {
            // The end call of a cycle before the task has counted one is skipped. Once set,
            // CycleEnded stays true for the rest of the run.
            if (accessor.GetControllerName() == "PLC_DATA" && state.TaskState.Cycles > 0)
                CycleEnded = true;
        }
    }
}
