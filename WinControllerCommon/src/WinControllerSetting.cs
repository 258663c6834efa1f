/*
 * Locates and loads the controller's JSON settings and signals when the file changes on disk. On
 * Windows the setup folder comes from registry values that point to an INI file, whose PATH
 * section holds a SETUP entry naming the folder. Per-workstation and per-XP file paths are built
 * under that folder, with fixed fallback paths when it cannot be found. On Linux the paths are
 * bare file names. The path constructor copies every public property from a deserialized instance,
 * then starts a file watcher that raises OnSettingsFileChanged after a short delay.
 */
namespace WinController.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json;
    using System.Reflection;
    using System.Xml.Serialization;
    using WinController.Common.Adapters;
    using WinController.Common.Controllers;

    using Microsoft.Win32;
    using IniParser;
    using System.Threading;
    using WinController.Common.RPC;
    using WinController.Common.RPC.GRPC;

    /// <summary>
    /// Platform tests that choose the path rules; PlatformID.Unix is reported for any Unix-like
    /// system, so IsLinux is true there as well.
    /// </summary>
    public static class OperatingSystem
    {
        public static bool IsWindows() =>
            System.Environment.OSVersion.Platform == System.PlatformID.Win32NT;

        public static bool IsLinux() =>
            System.Environment.OSVersion.Platform == System.PlatformID.Unix;
    }

    public class WinControllerSetting : IWinControllerSetting
    {
        /// <summary>
        /// Suffix of the per-workstation file name; on a machine named WS01 the file sought is
        /// WS01_wincontrollersetting.json.
        /// </summary>
        public static string DefaultFileName = "wincontrollersetting.json";

        /// <summary>
        /// Starts with empty lists so callers can add entries without null checks; the scalar
        /// settings keep their type defaults.
        /// </summary>
        public WinControllerSetting()
        {
            Adapters = new List<AdapterSettings>();
            Controllers = new List<ControllerSettings>();
            ExternalControllers = new List<ExternalControllerSettings>();
            DataAdapters = new List<AdapterSettings>();
        }

        /// <summary>
        /// A constructor cannot assign this, so the file is deserialized into a second instance
        /// (built through the parameterless constructor, so it has no watcher) and its values are
        /// copied across.
        /// </summary>
        public WinControllerSetting(string SettingPath)
        {
            var parsed = JsonConvert.DeserializeObject<WinControllerSetting>(File.ReadAllText(SettingPath));

            // Copies each public property, lists by reference, so this object shares them with the
            // parsed one; a property absent from the JSON keeps the parsed instance's default,
            // such as an empty list.
            foreach (var property in typeof(WinControllerSetting).GetProperties())
            {
                property.SetValue(this, property.GetValue(parsed));
            }

            // Watching starts only after every value has been copied.
            SetupWatchForChanges(SettingPath);
        }
        /// <summary>
        /// The number is padded to two digits: XPNr 3 gives
        /// &lt;setup&gt;\XP\XP03\VxpConfiguration.json.
        /// </summary>
        public static string GetVxpConfiguration(int XPNr)
        {
            if (OperatingSystem.IsWindows())
            {
                string setupfolder = FindSetupFolder();

                string settingsfile;

                if (!string.IsNullOrEmpty(setupfolder))
                {
                    // Ensures the XP folder exists so the file can be written there;
                    // CreateDirectory does nothing if it already exists.
                    System.IO.Directory.CreateDirectory(String.Format("{0}\\XP\\XP{1:D2}\\", setupfolder, XPNr));
                    settingsfile = $"{setupfolder}\\XP\\XP{XPNr:D2}\\VxpConfiguration.json";
                }
                else
                {
                    // Without a setup folder, a fixed folder is used with the number as a prefix,
                    // e.g. 03_VxpConfiguration.json; whether the file exists is only printed, and
                    // the path is returned either way.
                    settingsfile = @"D:\Software\System\PAL1131\WinController\" + $"{XPNr:D2}_VxpConfiguration.json";

                    if (!System.IO.File.Exists(settingsfile))
                    {
                        Console.WriteLine($"No {XPNr:D2}_VxpConfiguration.json file found.");
                    }
                    else
                    {
                        Console.WriteLine("Loaded: " + settingsfile);
                    }
                }

                return settingsfile;
            }
            else if (OperatingSystem.IsLinux())
            {
                // Same prefixed name as the Windows fallback, with no folder.
                return $"{XPNr:D2}_VxpConfiguration.json";
            }
            else
            {
                // Other platforms get an empty path.
                return string.Empty;
            }
        }
        public static string GetWinControllerSettingPath()
        {
            if (OperatingSystem.IsWindows())
            {
                string setupfolder = FindSetupFolder();
                // For a machine named WS01 this is
                // <setup>\sysconfig\WS01_wincontrollersetting.json.
                string wincontrollerfile = $"{setupfolder}\\sysconfig\\{GetWinControllerFileForLocalWorkstation()}";
                if (!System.IO.File.Exists(wincontrollerfile))
                {
                    Console.WriteLine("Workstation wincontroller file not found: " + wincontrollerfile);
                    // The fallback file's existence is not checked before it is returned.
                    wincontrollerfile = @"D:\Software\System\PAL1131\WinController\WinControllerSetting.json";
                }

                return wincontrollerfile;
            }
            else if (OperatingSystem.IsLinux())
            {
                return "WinControllerSetting.json";
            }
            else
            {
                return string.Empty;
            }
        }
        public static string FindSetupFolder()
        {
           // Null if the key or value is missing; it also forms the prefix of the default INI path
           // on the next line.
           string PathRoot = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Praxis", "MEGA_ES-PathRoot", null);

            // A missing value yields the default PathRoot + \PATHS.ini, while a missing key yields
            // null, which the next check handles.
            string initFile = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Praxis", "Pathini_ES",  PathRoot +@"\PATHS.ini");

            var parser = new FileIniDataParser();

            // Rebuilds the default INI path when the registry gave null or an empty string but a
            // root folder is known.
            if (string.IsNullOrEmpty(initFile) && !string.IsNullOrEmpty(PathRoot))
            {
                initFile = PathRoot + @"\PATHS.ini";
            }

            if (!string.IsNullOrEmpty(initFile))
            {
                try
                {
                    var line2 = System.IO.File.ReadAllText(initFile).Split(Environment.NewLine.ToCharArray(), 2).Skip(1).First();
                    // Lines the INI parser cannot read are skipped instead of failing the whole
                    // file.
                    parser.Parser.Configuration.SkipInvalidLines = true;
                    // The SETUP entry of the [PATH] section is the setup folder.
                    return parser.ReadFile(initFile)["PATH"]["SETUP"];
                }
                catch (Exception e)
                {
                    // Any failure reading or parsing the INI file is printed and falls through to
                    // null, which callers treat as no setup folder.
                    Console.WriteLine(e.StackTrace);
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike the path constructor, this returns an instance with no file watcher, and null on
        /// any read or parse failure.
        /// </summary>
        public static WinControllerSetting GetWinControllerSettingFromJsonFile(string path)
        {
            try
            {
                return JsonConvert.DeserializeObject<WinControllerSetting>(System.IO.File.ReadAllText(path));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void SetupWatchForChanges(string path)
        {
            // FileSystemWatcher takes a folder, so the full path is split into that folder and a
            // file-name filter.
            string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
            watcher = new System.IO.FileSystemWatcher();
            watcher.Path = folder;

            // Watch for changes in LastWrite times, and 
            // the renaming of files or directories.
            watcher.NotifyFilter = NotifyFilters.LastWrite
               | NotifyFilters.FileName | NotifyFilters.DirectoryName;

            // Only watch the settings file.
            watcher.Filter = System.IO.Path.GetFileName(path);

            // Add event handlers.
            watcher.Changed += new FileSystemEventHandler(OnChanged);

            // Begin watching.
            watcher.EnableRaisingEvents = true;
        }

        private void OnChanged(object sender, FileSystemEventArgs e)
        {
            // Events are switched off first so that the several Changed events one save can
            // produce do not re-enter while this handler waits.
            watcher.EnableRaisingEvents = false;

            Console.WriteLine("Change in settings file on disk detected.");
            Console.Write("Restarting");
            // Runs for i = 0 to 4, five one-second waits, so subscribers are told about five
            // seconds after the change is seen.
            for (int i = 0; i <= 4; i++)
            {
                Thread.Sleep(1000);
                Console.Write(".");
            }

            // Subscribers get this instance as sender and no event arguments; reloading the file
            // is left to them.
            OnSettingsFileChanged?.Invoke(this, null);

            // Watching resumes only after the subscribers return, so changes made while they run
            // are not reported.
            watcher.EnableRaisingEvents = true;
        }

        private static string GetWinControllerFileForLocalWorkstation()
        {
            return Environment.MachineName + "_" + DefaultFileName;
        }

        /// <summary>
        /// Raised on the watcher's thread, not on the thread that loaded the settings.
        /// </summary>
        public event EventHandler<FileSystemEventArgs> OnSettingsFileChanged;

        public bool ManageRedNetwork { get; set; }

        public int MaxControllers { get; set; }

        public bool PortableConfig { get; set; }

        public bool HttpEnabled { get; set; }

        public string BaseHttpAddress { get; set; }
        public string BaseTcpAddress { get; set; }

        public string RPCIpAddress { get; set; }

        public int RPCPort { get; set; }

        public List<AdapterSettings> Adapters { get; set; }

        public List<ControllerSettings> Controllers { get; set; }

        public List<ExternalControllerSettings> ExternalControllers { get; set; }

        public List<AdapterSettings> DataAdapters { get; set; }

        /// <summary>
        /// Set only by the path constructor; instances built any other way have no watcher.
        /// </summary>
        private System.IO.FileSystemWatcher watcher;
    }
}
