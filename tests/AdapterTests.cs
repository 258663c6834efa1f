/*
 * Tests the host's IO adapter "TestDriver" and data adapter "TestDataAdapter" through the RPC
 * client interfaces that a GRPCClient hands out. Each test checks identity first: the name, and
 * the DLL path against the fixture's TestDll. It then round-trips the adapter's configuration XML,
 * an ADAPTER or DATA_ADAPTER root with an Active attribute and a DeviceConfig child. The adapters
 * belong to the shared "Host" collection, so the last SetConfiguration of each test leaves the
 * state that later tests see.
 */
using System.Xml.Linq;
using WinController.Common;
using WinController.Common.RPC;
using Xunit;
using static WinController.Tests.HostFixture;

namespace WinController.Tests
{
    /// <summary>
    /// The host's IO adapter and data adapter reached through their clients.
    /// </summary>
    [Collection("Host")]
    public class AdapterTests
    {
        // A remote tool's client that has reached no controller yet.
        private readonly IRPCClient client = new WinController.Common.RPC.GRPC.GRPCClient();

        public AdapterTests(HostFixture host)
        {
        }

        [Fact]
        public void IOAdapterOverRpc()
        {
            IRPCAdapter adapter = client.GetAdapterClient("TestDriver");
            Assert.Equal("TestDriver", adapter.GetName());
            Assert.Equal(TestDll, adapter.GetPathDll());
            Assert.Equal(1, adapter.GetIOCount(IOTypes.AnalogOutput));
            Assert.Equal("BO0", adapter.GetIOName(IOTypes.BinaryOutput, 0));
            // An IO type cast from 7 must give a count of 0 and an empty name instead of a
            // failure.
            Assert.Equal(0, adapter.GetIOCount((IOTypes)7));
            Assert.Equal("", adapter.GetIOName((IOTypes)7, 0));
            Assert.True(adapter.AcquireInputs());
            Assert.True(adapter.SynchronizeOutputs());

            // The driver's own saved configuration comes back as the text of the DeviceConfig
            // child.
            XElement config = XElement.Parse(adapter.GetConfiguration());
            Assert.Equal("ADAPTER", config.Name);
            Assert.Equal("TestDriver", (string)config.Attribute("Name"));
            Assert.True((bool)config.Attribute("Active"));
            Assert.Equal("driver-config", (string)config.Element("DeviceConfig"));

            // An empty DeviceConfig is refused, so the call returns false. Active is still taken
            // from the XML, and the old device text "driver-config" stays.
            Assert.False(adapter.SetConfiguration("<ADAPTER Active=\"false\"><DeviceConfig></DeviceConfig></ADAPTER>"));
            config = XElement.Parse(adapter.GetConfiguration());
            Assert.False((bool)config.Attribute("Active"));
            Assert.Equal("driver-config", (string)config.Element("DeviceConfig"));

            // Both parts are accepted here, and the adapter is left active again.
            Assert.True(adapter.SetConfiguration("<ADAPTER Active=\"true\"><DeviceConfig>new-config</DeviceConfig></ADAPTER>"));
            config = XElement.Parse(adapter.GetConfiguration());
            Assert.True((bool)config.Attribute("Active"));
            Assert.Equal("new-config", (string)config.Element("DeviceConfig"));
        }

        [Fact]
        public void DataAdapterOverRpc()
        {
            IRPCDataAdapter adapter = client.GetDataAdapterClient("TestDataAdapter");
            Assert.Equal("TestDataAdapter", adapter.GetName());
            Assert.Equal(TestDll, adapter.GetPathDll());

            // A data adapter accepts being set inactive together with new device text.
            Assert.True(adapter.SetConfiguration("<DATA_ADAPTER Active=\"false\"><DeviceConfig>data-config</DeviceConfig></DATA_ADAPTER>"));
            XElement config = XElement.Parse(adapter.GetConfiguration());
            Assert.Equal("DATA_ADAPTER", config.Name);
            Assert.False((bool)config.Attribute("Active"));
            Assert.Equal("data-config", (string)config.Element("DeviceConfig"));

            // With no DeviceConfig child the call returns false, but Active="true" still takes
            // effect.
            Assert.False(adapter.SetConfiguration("<DATA_ADAPTER Active=\"true\" />"));
            Assert.True((bool)XElement.Parse(adapter.GetConfiguration()).Attribute("Active"));
        }
    }
}
