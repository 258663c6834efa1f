/*
 * Checks what the shared host does while its machines run, using RPC clients and the static fields
 * of the test plugins. It covers driver values moving into and out of PLC_IO memory, the data
 * adapter's exchange on PLC_DATA, a value copied from PLC_SRC into PLC_IO, and the native
 * libraries listed in PLC_IO's setting. Checks that depend on running cycles go through Until,
 * because the values only appear after some cycles have run.
 */
using System;
using System.IO;
using System.Linq;
using WinController.Common.RPC;
using Xunit;
using static WinController.Tests.HostFixture;

namespace WinController.Tests
{
    /// <summary>
    /// What the host does on each cycle of a running machine.
    /// </summary>
    [Collection("Host")]
    public class CycleTests
    {
        private readonly HostFixture host;

        public CycleTests(HostFixture host)
        {
            this.host = host;
        }

        [Fact]
        public void MappedIOReachesMemoryAndTheDevice()
        {
            IRPCController io = ControllerClient("PLC_IO");
            // The host's TestDriver instance returns these static fields from GetBinaryInput and
            // GetAnalogInput. The test expects BI0 to land at MAIN byte 0 and AI0, as a float, at
            // MAIN byte 4.
            TestDriver.BinaryInput = true;
            TestDriver.AnalogInput = 2.5f;
            Assert.True(Until(() => io.GetMemory("MAIN", 0, 1)[0] == 1));
            Assert.True(Until(() => BitConverter.ToSingle(io.GetMemory("MAIN", 4, 4), 0) == 2.5f));

            // Writes go the other way: bytes 8 and 12 are expected to reach SetBinaryOutput and
            // SetAnalogOutput.
            io.SetMemory("MAIN", 8, new byte[] { 1 });
            io.SetMemory("MAIN", 12, BitConverter.GetBytes(7.5f));
            Assert.True(Until(() => TestDriver.BinaryOutput && TestDriver.AnalogOutput == 7.5f));
        }

        [Fact]
        public void ADataAdapterExchangesDataEachCycle()
        {
            // CycleEnded is set only at the end of a PLC_DATA cycle once the task has counted at
            // least one cycle, and ConfigurationName is set at a cycle start. Waiting for both
            // means the fields below are already written.
            Assert.True(Until(() => TestDataAdapter.CycleEnded && TestDataAdapter.ConfigurationName != null));
            Assert.Equal(Path.Combine(Data, "plain.dcp"), TestDataAdapter.ConfigurationName);
            Assert.Equal(new byte[] { 0xD2, 0x04 }, TestDataAdapter.ValueByAddress);
            Assert.Equal(new byte[] { 1 }, TestDataAdapter.FlagByName);
            Assert.Null(TestDataAdapter.LocalByName);
            Assert.Equal(new[] { "FLAG_A", "FLAG_B" }, TestDataAdapter.Flags);
            Assert.Equal(1, TestDataAdapter.CounterMatches);
            Assert.Contains("PLC_IO", TestDataAdapter.Controllers);
            // Reading over RPC shows that the adapter's write by name reached the controller's
            // memory, not only the accessor.
            Assert.Equal(new byte[] { 0xD2, 0x04 }, ControllerClient("PLC_DATA").GetMemory("MAIN", 4, 2));
        }

        [Fact]
        public void AnExternalVariableIsCopiedIntoTheLocalOne()
        {
            ControllerClient("PLC_SRC").SetMemory("MAIN", 0, BitConverter.GetBytes(4242));
            // The fixture's EXT_CFG points at PLC_SRC, and PLC_IO byte 16 is expected to follow
            // the value written there.
            Assert.True(Until(() => BitConverter.ToInt32(ControllerClient("PLC_IO").GetMemory("MAIN", 16, 4), 0) == 4242));
        }

        [Fact]
        public void ExistingNativeLibrariesAreRegistered()
        {
            Assert.Equal(new[] { "Data/native.so" }, host.HostController("PLC_IO").Setting.NativeLibraries);
        }
    }
}
