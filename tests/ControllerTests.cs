/*
 * Tests a controller of the host through the controller client, using a new controller for each
 * test. The constructor adds a VMRuntime32PIN controller named "PLC_T" plus a letter and opens a
 * client to it. Dispose stops that controller and removes it again. The tests load .dcp files from
 * the fixture's Data folder. They check load codes, tasks, CRCs, cycles, memory, deployment
 * packages, settings and stop handling. PLC_MULTI is a controller these tests never add; they only
 * read and write its task memories.
 */
using System;
using System.IO;
using System.Linq;
using CPDev.Public;
using TargetExtensions;
using WinController.Common;
using WinController.Common.Adapters;
using WinController.Common.Controllers;
using WinController.Common.RPC;
using Xunit;
using static WinController.Tests.HostFixture;

namespace WinController.Tests
{
    /// <summary>
    /// A controller of the host reached through the controller client.
    /// </summary>
    [Collection("Host")]
    public class ControllerTests : IDisposable
    {
        private readonly HostFixture host;
        private readonly string name;
        private readonly IRPCController client;
        /// <summary>
        /// xUnit builds a new instance for every test, so this static counter gives each test its
        /// own letter: PLC_TA, then PLC_TB, and so on. That keeps every AddController call on a
        /// fresh name.
        /// </summary>
        private static int count;

        public ControllerTests(HostFixture host)
        {
            this.host = host;
            name = "PLC_T" + (char)('A' + count++);
            Assert.True(host.Service.AddController(name, ControllerTypes.VMRuntime32PIN));
            client = ControllerClient(name);
        }

        /// <summary>
        /// This runs after every test. The machine is stopped even if the test never started it,
        /// and then the controller leaves the host.
        /// </summary>
        public void Dispose()
        {
            client.StopMachine();
            host.Service.RemoveController(name);
        }

        [Fact]
        public void LoadConfigurationReadsTheTasksOfTheDcp()
        {
            // A missing file gives -11 and a file that is not a DCP gives -12. After both failed
            // loads the machine must refuse to start.
            Assert.Equal(-11, client.LoadConfiguration(Path.Combine(Data, "missing.dcp")));
            Assert.Equal(-12, client.LoadConfiguration(Path.Combine(Data, "bad.dcp")));
            Assert.False(client.StartMachine());

            Assert.Equal(0, client.LoadConfiguration(Path.Combine(Data, "plain.dcp")));
            Assert.Equal(Path.Combine(Data, "plain.dcp"), client.GetConfigurationName());
            Assert.Equal(new[] { "MAIN" }, client.GetTaskNames());
            Assert.Equal(1, client.GetTaskCount());
            TaskData task = client.GetTaskData("MAIN");
            Assert.Equal(20u, task.CycleLength);
            Assert.Equal(64u, task.DataSize);
            // An unknown task gives all-zero task data instead of null.
            Assert.Equal(0u, client.GetTaskData("NONE").CycleLength);
            // The CRC is taken over plain.xcp, the file the task names. A nonzero value shows the
            // file was read. An unknown task gives 0, the same value CalculateCRC gives for a file
            // it cannot read.
            Assert.Equal(CRCUtils.CalculateCRC(Path.Combine(Data, "plain.xcp")), client.GetProgramCRC("MAIN"));
            Assert.NotEqual(0, client.GetProgramCRC("MAIN"));
            Assert.Equal(0, client.GetProgramCRC("NONE"));

            // A controller on its own: no handler for the load, and an unknown variable asked first.
            var alone = new Controller(new ControllerSettings("PLC_ALONE", ControllerTypes.VMRuntime32PIN));
            Assert.Equal(0, alone.LoadConfiguration(Path.Combine(Data, "plain.dcp")));
            Assert.Null(alone.GetVariableData("NONE"));
            // A failed lookup must not spoil the next one: VALUE sits at address 4 in plain.dcp.
            Assert.Equal(4u, alone.GetVariableData("VALUE").Address);
        }

        [Fact]
        public void ARunningMachineCountsCycles()
        {
            client.LoadConfiguration(Path.Combine(Data, "plain.dcp"));
            Assert.False(client.IsRunning());
            Assert.True(client.StartMachine());
            Assert.True(client.IsRunning());
            // More than two cycles shows that the machine cycles again and again, not just once.
            Assert.True(Until(() => client.GetTaskState("MAIN").Cycles > 2));
            Assert.True(client.StopMachine());
            Assert.False(client.IsRunning());
            uint cycles = client.GetTaskState("MAIN").Cycles;
            // The count must hold for 100 ms after the stop, so StopMachine has to end the cycles
            // before it returns.
            System.Threading.Thread.Sleep(100);
            Assert.Equal(cycles, client.GetTaskState("MAIN").Cycles);
        }

        [Fact]
        public void MemoryWrittenComesBack()
        {
            client.LoadConfiguration(Path.Combine(Data, "plain.dcp"));
            // Three bytes at address 4 fit inside the 64-byte data of MAIN.
            client.SetMemory("MAIN", 4, new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, client.GetMemory("MAIN", 4, 3));
        }

        [Fact]
        public void SeveralTasksHaveTheirOwnAndAGlobalMemory()
        {
            IRPCController multi = ControllerClient("PLC_MULTI");
            multi.SetMemory("TASK1", 0, new byte[] { 11 });
            multi.SetMemory("TASK2", 0, new byte[] { 22 });
            // The empty task name addresses the global memory, which is kept apart from each
            // task's own memory.
            multi.SetMemory("", 0x100, new byte[] { 33, 44 });
            Assert.Equal(new byte[] { 11 }, multi.GetMemory("TASK1", 0, 1));
            Assert.Equal(new byte[] { 22 }, multi.GetMemory("TASK2", 0, 1));
            Assert.Equal(new byte[] { 33, 44 }, multi.GetMemory("", 0x100, 2));

            // Two bytes at 0xfffe end at 0x10000. The read there is expected to give an empty
            // array, not zeros.
            multi.SetMemory("", 0xfffe, new byte[] { 55, 66 });
            Assert.Empty(multi.GetMemory("", 0xfffe, 2));
        }

        [Fact]
        public void SetTaskCycleShowsInTheTaskState()
        {
            client.LoadConfiguration(Path.Combine(Data, "plain.dcp"));
            client.SetTaskCycle("MAIN", 35);
            // The new cycle shows up as CycleTime of the task state.
            Assert.Equal(35u, client.GetTaskState("MAIN").CycleTime);
            // The tasks of PLC_MULTI keep their own cycles, 20 and 40, whatever this controller
            // sets.
            Assert.Equal(20u, ControllerClient("PLC_MULTI").GetTaskState("TASK1").CycleTime);
            Assert.Equal(40u, ControllerClient("PLC_MULTI").GetTaskState("TASK2").CycleTime);
        }

        [Fact]
        public void ADeployedPackageDownloadsAndDeploysAgain()
        {
            var package = new DeploymentPackage();
            package.AddProject(Path.Combine(Data, "io.dcp"));
            // A deployed configuration runs from a copy outside Data, and the copy keeps the file
            // name io.dcp.
            Assert.Equal(0, client.DeployConfiguration(package.GetPackageData()));
            string deployed = client.GetConfigurationName();
            Assert.NotEqual(Path.Combine(Data, "io.dcp"), deployed);
            Assert.Equal("io.dcp", Path.GetFileName(deployed));

            byte[] download = client.DownloadConfiguration();
            // The folder name holds the controller name, so each test extracts into a folder of
            // its own.
            string folder = Path.Combine(Work, "download-" + name);
            new DeploymentPackage(download).Extract(folder);
            // The download carries the .dcp, its program file, and the .cpcfg named after the
            // .dcp.
            Assert.Equal(new[] { "io.cpcfg", "io.dcp", "io.xcp" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(0, client.DeployConfiguration(download));

            var empty = new DeploymentPackage();
            empty.AddFile(Path.Combine(Data, "plain.xcp"));
            // A package with no .dcp gives -11, the same code as a missing file in
            // LoadConfiguration.
            Assert.Equal(-11, client.DeployConfiguration(empty.GetPackageData()));
        }

        [Fact]
        public void SettingsAndIdentityRoundTrip()
        {
            Assert.Equal(name, client.GetName());
            // The cast selects the interface's GetType, which returns ControllerTypes. Without it
            // the call would bind to object.GetType.
            Assert.Equal(ControllerTypes.VMRuntime32PIN, ((ICPDevControllerInterface)client).GetType());
            string native = Path.Combine(Data, "native.so");
            host.HostController(name).Setting.NativeLibraries.Add(native);
            ControllerSettings settings = client.GetConfiguration();
            Assert.Equal(name, settings.ControllerName);
            Assert.False(settings.Stopped);

            settings.Stopped = true;
            settings.ControllerType = ControllerTypes.VMRuntime16PIN;
            settings.DCPFilePath = Path.Combine(Data, "plain.dcp");
            // The settings read back already hold native, so finding it exactly once afterwards
            // shows that the set did not add it a second time.
            Assert.True(client.SetConfiguration(settings));
            ControllerSettings back = client.GetConfiguration();
            Assert.True(back.Stopped);
            Assert.Equal(ControllerTypes.VMRuntime16PIN, back.ControllerType);
            Assert.Equal(settings.DCPFilePath, back.DCPFilePath);
            Assert.Equal(new[] { native }, back.NativeLibraries);
        }

        [Fact]
        public void SubscriptionsAreRefused()
        {
            // Subscriptions are refused. Unsubscribing a name that never subscribed must not
            // throw.
            Assert.False(client.Subscribe("tool"));
            client.Unsubscribe("tool");
        }

        [Fact]
        public void ARuntimeThatStopsMarksTheControllerStopped()
        {
            client.LoadConfiguration(Path.Combine(Data, "plain.dcp"));
            Assert.True(client.StartMachine());
            ControllerBase controller = host.HostController(name);
            // Reflection reaches ControllerBase's private field "target", so renaming that field
            // breaks this test. The runtime is then stopped behind the controller's back. The
            // shown runtime's Stop raises OnStopped(0), and the controller must reflect that stop
            // in IsRunning.
            var runtime = (IWinControllerRuntime)typeof(ControllerBase)
                .GetField("target", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(controller);
            runtime.Stop();
            Assert.False(client.IsRunning());
        }
    }
}
