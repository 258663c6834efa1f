using System;
using System.Collections.Generic;
using System.IO;
using WinController.Common.Adapters;
using WinController.Common.Controllers;

namespace WinController.Common
{
    /// <summary>
    /// Runtime host settings; changes to the backing file are raised through OnSettingsFileChanged.
    /// </summary>
    public interface IWinControllerSetting
    {
        /// <summary>
        /// A list of the defined controllers with their settings
        /// </summary>
        List<ControllerSettings> Controllers { get; set; }

        /// <summary>
        /// A list of the defined data adapters with their settings
        /// </summary>
        List<AdapterSettings> DataAdapters { get; set; }

        /// <summary>
        /// A list of the defined external controllers with their settings
        /// </summary>
        List<ExternalControllerSettings> ExternalControllers { get; set; }

        /// <summary>
        /// A list of the defined IO-adapters with their settings
        /// </summary>
        List<AdapterSettings> Adapters { get; set; }

        /// <summary>
        /// The base of the HTTP address of all controller services (ex. http://127.0.0.1:5000)
        /// </summary>
        string BaseHttpAddress { get; set; }

        /// <summary>
        /// The base of the TCP address of all controller services (the 'host' IP-address and Port)
        /// </summary>
        string BaseTcpAddress { get; set; }

        /// <summary>
        /// Are HTTP communications enabled or only TCP connections
        /// </summary>
        bool HttpEnabled { get; set; }

        /// <summary>
        /// Currently not used, VXP communication is visible over the redundant network
        /// </summary>
        bool ManageRedNetwork { get; set; }

        /// <summary>
        /// The maximum number of controllers
        /// </summary>
        int MaxControllers { get; set; }

        /// <summary>
        /// Show some configuration in the 'User' portable configuration
        /// </summary>
        bool PortableConfig { get; set; }

        /// <summary>
        /// The IP address to listen for incomming TCP connections
        /// </summary>
        string RPCIpAddress { get; set; }

        /// <summary>
        /// The port to listen for incomming TCP connections
        /// </summary>
        int RPCPort { get; set; }

        /// <summary>
        /// Notify when a settings file was changed
        /// </summary>
        event EventHandler<FileSystemEventArgs> OnSettingsFileChanged;
    }
}
