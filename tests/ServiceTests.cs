/*
 * Checks the host's RPC service as a remote tool would use it. It covers what the settings file
 * made the host create, stopping and restarting machines, and adding and removing controllers, IO
 * adapters, data adapters and external controllers. All classes share the fixture's host, so each
 * test that adds something removes it again, and StopStopsEveryMachine restarts what it stops. A
 * second adapter from the same class gets a #2 or #3 suffix. A name already used by a controller
 * or an external controller is refused.
 */
using System.IO;
using System.Linq;
using WinController.Common;
using WinController.Common.Adapters;
using WinController.Common.Controllers;
using WinController.Common.RPC;
using Xunit;
using static WinController.Tests.HostFixture;

namespace WinController.Tests
{
    /// <summary>
    /// The host as the tray icon starts it, and its service reached by a remote tool.
    /// </summary>
    [Collection("Host")]
    public class ServiceTests
    {
        private readonly HostFixture host;

        public ServiceTests(HostFixture host)
        {
            this.host = host;
        }

        [Fact]
        public void StartCreatesWhatTheSettingsFileNames()
        {
            // Assert.Subset passes when the four names are among the listed ones, so controllers
            // added by other tests do not make it fail.
            Assert.Subset(host.Service.GetControllers().ToHashSet(), new[] { "PLC_IO", "PLC_SRC", "PLC_DATA", "PLC_MULTI" }.ToHashSet());
            Assert.Contains("TestDriver", host.Service.GetAdapters());
            Assert.Contains("TestDataAdapter", host.Service.GetDataAdapters());
            Assert.Contains("EXT_CFG", host.Service.GetExternalControllers(false));
            Assert.Equal(Path.Combine(Data, "io.dcp"), ControllerClient("PLC_IO").GetConfigurationName());
            Assert.True(Until(() => ControllerClient("PLC_SRC").IsRunning() && ControllerClient("PLC_DATA").IsRunning()));
            // PLC_MULTI was saved with Stopped set, yet its configuration is loaded, so its two
            // task names can still be listed.
            Assert.False(ControllerClient("PLC_MULTI").IsRunning());
            Assert.Equal(new[] { "TASK1", "TASK2" }, ControllerClient("PLC_MULTI").GetTaskNames());

            // A folder with no settings file: the start fails, and the failure is logged.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Work, "no-settings")).FullName);
            try
            {
                new MainWindowViewModel();
                // Creating the second view model does not throw. The failure shows only in a file
                // under Log in this folder, so the test waits for a file that names
                // FileNotFoundException.
                Assert.True(Until(() => Directory.GetFiles("Log").Any(f => File.ReadAllText(f).Contains("FileNotFoundException"))));
            }
            finally
            {
                Directory.SetCurrentDirectory(Work);
            }
        }

        [Fact]
        public void StopStopsEveryMachine()
        {
            string[] running = { "PLC_IO", "PLC_SRC", "PLC_DATA" };
            host.ViewModel.Stop();
            Assert.All(running, name => Assert.False(ControllerClient(name).IsRunning()));
            // StartMachine is called over RPC, so the service still answers after Stop. Restarting
            // the machines leaves them running for tests that run later.
            Assert.All(running, name => Assert.True(ControllerClient(name).StartMachine()));

            RPCManager.Server.Stop();
            // The server restarts on all interfaces at the same port the client uses, and Until
            // waits for its first answer.
            RPCManager.Server.StartHost("0.0.0.0", 8080);
            Assert.True(Until(() => host.Service.GetControllers().Length > 0));
        }

        [Fact]
        public void ControllersAreListedAddedAndRemoved()
        {
            Assert.True(host.Service.AddController("PLC_LIST", ControllerTypes.VMRuntime16PIN));
            Assert.Contains("PLC_LIST", host.Service.GetControllers());
            Assert.False(host.Service.AddController("PLC_LIST", ControllerTypes.VMRuntime32PIN));
            // EXT_CFG is an external controller, so its name is also taken for local controllers.
            Assert.False(host.Service.AddController("EXT_CFG", ControllerTypes.VMRuntime32PIN));
            ControllerBase listed = host.HostController("PLC_LIST");
            listed.LoadConfiguration(Path.Combine(Data, "plain.dcp"));
            // The machine is started directly on the host's object, not over RPC. RemoveController
            // must stop it and drop it from both the list and the in-memory settings.
            Assert.True(listed.StartMachine());
            Assert.True(host.Service.RemoveController("PLC_LIST"));
            Assert.False(listed.IsRunning);
            Assert.DoesNotContain("PLC_LIST", host.Service.GetControllers());
            Assert.DoesNotContain(host.HostField<IWinControllerSetting>("wicSetting").Controllers, c => c.ControllerName == "PLC_LIST");
            Assert.False(host.Service.RemoveController("PLC_LIST"));
        }

        [Fact]
        public void IOAdaptersAreAddedFromEachDriverClassOfADll()
        {
            // TestDriver already exists, so the new adapter made from the same class is named
            // TestDriver#2.
            Assert.True(host.Service.AddAdapter(TestDll));
            Assert.Contains("TestDriver#2", host.Service.GetAdapters());
            Assert.True(host.Service.RemoveAdapter("TestDriver#2"));
            Assert.Equal(new[] { "TestDriver" }, host.Service.GetAdapters());
            // A path that does not exist gives false rather than an exception.
            Assert.False(host.Service.AddAdapter(Path.Combine(Data, "missing.dll")));
        }

        [Fact]
        public void DataAdaptersAreAddedFromADllOrAPackage()
        {
            Assert.True(host.Service.AddDataAdapter(TestDll));
            Assert.Contains("TestDataAdapter#2", host.Service.GetDataAdapters());

            var package = new DeploymentPackage();
            package.AddFile(TestDll);
            // The byte overload takes a package that contains the dll; the next free suffix is #3.
            Assert.True(host.Service.AddDataAdapter(package.GetPackageData()));
            Assert.Contains("TestDataAdapter#3", host.Service.GetDataAdapters());

            int closed = TestDataAdapter.Closed;
            Assert.True(host.Service.RemoveDataAdapter("TestDataAdapter#2"));
            // Removal closes the adapter exactly once.
            Assert.Equal(closed + 1, TestDataAdapter.Closed);
            Assert.True(host.Service.RemoveDataAdapter("TestDataAdapter#3"));
            Assert.Equal(new[] { "TestDataAdapter" }, host.Service.GetDataAdapters());
        }

        [Fact]
        public void ExternalControllersAreActiveWhenTheirRemoteRuns()
        {
            Assert.True(host.Service.AddExternalController("EXT_SRC", "PLC_SRC", true, 100));
            // EXT_NONE's remote, PLC_NONE, does not exist, yet adding it succeeds.
            Assert.True(host.Service.AddExternalController("EXT_NONE", "PLC_NONE", true, 100));
            // A name that is already taken, whether by an external or a local controller, is
            // refused.
            Assert.False(host.Service.AddExternalController("EXT_SRC", "PLC_IO", true, 100));
            Assert.False(host.Service.AddExternalController("PLC_IO", "PLC_IO", true, 100));
            // GetExternalControllers(true) lists only the active ones, and EXT_SRC is expected to
            // become active because PLC_SRC runs. EXT_NONE appears only in the full list.
            Assert.True(Until(() => host.Service.GetExternalControllers(true).Contains("EXT_SRC")));
            Assert.DoesNotContain("EXT_NONE", host.Service.GetExternalControllers(true));
            Assert.Contains("EXT_NONE", host.Service.GetExternalControllers(false));

            Assert.True(host.Service.RemoveExternalController("EXT_SRC"));
            Assert.True(host.Service.RemoveExternalController("EXT_NONE"));
            Assert.DoesNotContain("EXT_SRC", host.Service.GetExternalControllers(false));
            Assert.False(host.Service.RemoveExternalController("EXT_SRC"));
        }

        [Fact]
        public void AppConfigIsTheSettingsFileRead()
        {
            // Returns the file name as read, relative to the current folder.
            Assert.Equal("WinControllerSetting.json", host.Service.GetAppConfig(false));
        }
    }
}
