/*
 * Starts one host for every test class in the Host collection. It creates a temporary working
 * folder, copies the build's Data files into it, and writes a settings file. That file names this
 * assembly's driver and data adapter, one external controller and four machines. The fixture then
 * makes that folder current and creates the view model. Tests reach the host over RPC on port 8080
 * or read its private fields by reflection. Parallel runs are off for the whole assembly because
 * the current folder and the plugins' static fields belong to the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;
using WinController.Common;
using WinController.Common.Adapters;
using WinController.Common.Controllers;
using WinController.Common.RPC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinController.Tests
{
    /// <summary>
    /// One host for the whole run, started as the tray icon starts it: a WinControllerSetting.json in
    /// the working folder (a fresh one, so nothing else there changes a .json), then
    /// new MainWindowViewModel().
    /// </summary>
    public class HostFixture : IDisposable
    {
        public static readonly string TestDll = typeof(HostFixture).Assembly.Location;
        /// <summary>
        /// The GUID makes the folder name unique, so no files from an earlier run are in it.
        /// </summary>
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "wic-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Data = Path.Combine(Work, "Data");

        public MainWindowViewModel ViewModel { get; }
        public IRPCDevService Service { get; }

        public HostFixture()
        {
            Directory.CreateDirectory(Data);
            // Only the top level of the build's Data folder is copied; the .dcp paths in the
            // settings are absolute paths into this copy.
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Data")))
                File.Copy(file, Path.Combine(Data, Path.GetFileName(file)));

            var settings = new WinControllerSetting { RPCPort = 8080 };
            // Both plugins are loaded from this test assembly by the full name of their type.
            settings.Adapters.Add(new AdapterSettings(TestDll, typeof(TestDriver).FullName) { Active = true, ConfigurationString = "driver-config" });
            settings.DataAdapters.Add(new AdapterSettings(TestDll, typeof(TestDataAdapter).FullName) { Active = true });
            settings.ExternalControllers.Add(new ExternalControllerSettings("EXT_CFG", "PLC_SRC") { RetryDelay = 100 });
            settings.Controllers.Add(Controller("PLC_IO", "io.dcp", false));
            settings.Controllers.Add(Controller("PLC_SRC", "plain.dcp", false));
            settings.Controllers.Add(Controller("PLC_DATA", "plain.dcp", false));
            // PLC_MULTI is the only machine saved as stopped, which ServiceTests checks.
            settings.Controllers.Add(Controller("PLC_MULTI", "multi.dcp", true));
            File.WriteAllText(Path.Combine(Work, "WinControllerSetting.json"), JsonConvert.SerializeObject(settings));
            // The view model reads WinControllerSetting.json from the current folder, so the
            // folder must be set before the view model is created.
            Directory.SetCurrentDirectory(Work);

            ViewModel = new MainWindowViewModel();
            Service = RPCManager.Client.GetServiceClient("WinController", "127.0.0.1:8080");
            // This wait allows 30 s, longer than the default, because the whole host starts here.
            // If it fails, the fixture fails and so does every test in the collection.
            Assert.True(Until(() => ControllerClient("PLC_IO").IsRunning(), 30000), "the host did not start PLC_IO");
        }

        private static ControllerSettings Controller(string name, string dcp, bool stopped)
        {
            return new ControllerSettings(name, ControllerTypes.VMRuntime32PIN) { DCPFilePath = Path.Combine(Data, dcp), Stopped = stopped };
        }

        public static IRPCController ControllerClient(string name) => RPCManager.Client.GetControllerClient(name);

        /// <summary>
        /// A field of the host's CPDevService, for what the RPC does not carry.
        /// </summary>
        public T HostField<T>(string field)
        {
            // Reads MainWindowViewModel's private _controller, then the named private field of the
            // CPDevService held there. A wrong name makes GetField return null, and the following
            // GetValue call throws.
            object host = typeof(MainWindowViewModel).GetField("_controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ViewModel);
            return (T)typeof(CPDevService).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
        }

        public ControllerBase HostController(string name) => HostField<Dictionary<string, ControllerBase>>("controllers")[name];

        /// <summary>
        /// Polls the condition until it holds; a call that throws counts as not yet.
        /// </summary>
        public static bool Until(Func<bool> condition, int timeoutMs = 10000)
        {
            // With the default 10000 ms and the 50 ms sleep, the condition runs about 200 times.
            // The do loop runs it at least once even when the timeout is zero or negative.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                try
                {
                    if (condition())
                        return true;
                }
                catch
                {
                }
                Thread.Sleep(50);
            } while (DateTime.Now < end);
            return false;
        }

        public void Dispose()
        {
            // Stops the host's machines; the Work folder stays on disk.
            ViewModel.Stop();
        }
    }

    /// <summary>
    /// xUnit creates one HostFixture for all classes marked with this collection name and disposes
    /// it after the last of them.
    /// </summary>
    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<HostFixture>
    {
    }
}
