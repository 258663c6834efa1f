/*
 * Exercises library classes without the shared host: the settings file watcher and reader,
 * DeploymentPackage zip building and extraction, and RedundantNetwork's VXP number checks. xUnit
 * builds a new instance for each test, so each test gets a fresh temporary folder, which Dispose
 * deletes with everything in it. Write creates any parent folders of a relative name before
 * writing the text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using WinController.Common;
using WinController.Common.Adapters;
using WinController.Common.Network;
using Xunit;

namespace WinController.Tests
{
    /// <summary>
    /// The library parts the host rests on, each in a folder of its own.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wic-lib-" + Guid.NewGuid().ToString("N"));

        public LibraryTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void AChangedSettingsFileRaisesTheEvent()
        {
            // A folder of its own, left in place: the watcher goes on after the event.
            string path = Path.Combine(Path.GetTempPath(), "wic-watch-" + Guid.NewGuid().ToString("N"), "WinControllerSetting.json");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The constructor must read this content, since the assert below checks RPCPort before
            // any change is made.
            File.WriteAllText(path, "{ \"RPCPort\": 9000 }");
            var setting = new WinControllerSetting(path);
            Assert.Equal(9000, setting.RPCPort);
            using var raised = new ManualResetEventSlim();
            setting.OnSettingsFileChanged += (sender, e) => raised.Set();
            // Writing a different file in the same folder must not raise the event within 6.5 s.
            // Only a write to the settings file itself must raise it, within 15 s.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(path), "03_VxpConfiguration.json"), "{}");
            Assert.False(raised.Wait(6500));
            File.AppendAllText(path, " ");
            Assert.True(raised.Wait(15000));
        }

        [Fact]
        public void APackageRoundTripsThroughZip()
        {
            // AddProject is expected to bring in the .xcp and .cpcfg files beside the .dcp, since
            // all three come out of the package.
            string dcp = Write("src/main.dcp", "<DCP />");
            Write("src/main.xcp", "code");
            Write("src/main.cpcfg", "<CPWIN />");
            Write("dir/a.txt", "a");
            Write("dir/sub/b.txt", "b");
            string single = Write("single.txt", "s");

            var package = new DeploymentPackage();
            package.AddProject(dcp);
            package.AddDirectory(Path.Combine(folder, "dir"));
            package.AddFile(single);
            byte[] data = package.GetPackageData();

            string target = Path.Combine(folder, "out");
            // old.txt is absent from the expected listing, so Extract is expected to remove files
            // already in the target folder.
            Write("out/old.txt", "old");
            new DeploymentPackage(data).Extract(target);
            // GetFiles is not recursive, so only top-level names are compared. a.txt appearing at
            // the top shows that the directory's contents are stored relative to dir itself.
            // Ordinal order puts main.cpcfg before main.dcp before main.xcp because 'c' < 'd' <
            // 'x'.
            Assert.Equal(new[] { "a.txt", "main.cpcfg", "main.dcp", "main.xcp", "single.txt" },
                Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal("code", File.ReadAllText(Path.Combine(target, "main.xcp")));

            // This zip is built by hand, not by DeploymentPackage, and has a nested entry name;
            // Extract must create the sub folder for it. leaveOpen keeps the stream usable for
            // ToArray after the archive writes its directory on dispose.
            var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                zip.CreateEntryFromFile(single, "sub/single.txt");
            new DeploymentPackage(stream.ToArray()).Extract(target);
            Assert.Equal("s", File.ReadAllText(Path.Combine(target, "sub", "single.txt")));

            Assert.Throws<FileNotFoundException>(() => new DeploymentPackage().AddProject(Path.Combine(folder, "none.dcp")));
        }

        [Fact]
        public void AnEntryLeavingTheFolderIsRefused()
        {
            var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(zip.CreateEntry("../escaped.txt").Open()))
                writer.Write("x");
            string target = Path.Combine(folder, "target");
            // Relative to target, ../escaped.txt resolves to folder/escaped.txt. Extract must
            // throw and must leave no file there.
            Assert.Throws<IOException>(() => new DeploymentPackage(stream.ToArray()).Extract(target));
            Assert.False(File.Exists(Path.Combine(folder, "escaped.txt")));
        }

        [Fact]
        public void VxpNumbersOutOfRangeAreRefused()
        {
            RedundantNetwork network = RedundantNetwork.Instance;
            // RedundantNetwork.Instance is one object for the whole process. Add refuses 0, and
            // Remove refuses 255 and 7, by returning false rather than throwing.
            Assert.False(network.AddVXPNumber(0));
            Assert.False(network.RemoveVXPNumber(255));
            Assert.False(network.RemoveVXPNumber(7));
        }

        [Fact]
        public void SettingsFileLocationAndReading()
        {
            Assert.Equal("WinControllerSetting.json", WinControllerSetting.GetWinControllerSettingPath());
            // The VXP number is written with two digits, so 3 becomes 03.
            Assert.Equal("03_VxpConfiguration.json", WinControllerSetting.GetVxpConfiguration(3));
            // Unparseable JSON gives null rather than an exception.
            Assert.Null(WinControllerSetting.GetWinControllerSettingFromJsonFile(Write("bad.json", "{ not json")));
            WinControllerSetting read = WinControllerSetting.GetWinControllerSettingFromJsonFile(
                Write("good.json", "{ \"RPCPort\": 8081, \"Controllers\": [ { \"ControllerName\": \"PLC_X\", \"ControllerType\": \"VMRuntime16PIN\" } ] }"));
            Assert.Equal(8081, read.RPCPort);
            Assert.Equal("PLC_X", read.Controllers.Single().ControllerName);
        }
    }
}
