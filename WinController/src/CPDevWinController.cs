/*
 * Hosts the controller service. The constructor hands the base class a data adapter loader,
 * settings loaded from the settings path, and the redundant network singleton, and it routes
 * unhandled exceptions to the logger. Start opens the RPC host and subscribes to network changes.
 * It then initializes adapters, data adapters, external controllers and controllers, in that
 * order, giving each initialized controller a network number and loading its configuration. After
 * a pause it starts the machines. Stop unsubscribes from the network, stops every machine and
 * removes each number that Start derived.
 */
using Libs.PraxisLogger;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using WinController.Common;
using WinController.Common.Network;
using System.Net.NetworkInformation;
using WinController.Extension;
using System.Diagnostics;
using WinController.Common.Controllers;
using WinController.Common.RPC;
using WinController.Common.Adapters;
using System.Windows;

namespace WinController
{
    public class CPDevWinController : CPDevService
    {
        IPraxisLogger logger = null;

        public CPDevWinController() : base(new DataAdapterLoader(), new WinControllerSetting(WinControllerSetting.GetWinControllerSettingPath()), RedundantNetwork.Instance)
        {
            logger = PraxisLogger.Instance;
            // Unhandled exceptions in the app domain are passed to LogEvent as errors, so they
            // reach the logger before the process goes down.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        ~CPDevWinController()
        {
            redNetwork = null;
        }

        protected override void RestartService()
        {
            LogEvent("WinController is restarting ...", EventLogEntryType.Information);
            // Launches a new process from the current executable's path, then exits this one with
            // code 0.
            System.Diagnostics.Process.Start(Environment.ProcessPath);
            Environment.Exit(0);
        }

        protected override ControllerBase CreateController(ControllerSettings setting)
        {
            return new Controller(setting);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogEvent(e.ExceptionObject.ToString(), EventLogEntryType.Error);
        }

        void LogEvent(string sEvent, EventLogEntryType type)
        {
            // Error and FailureAudit both log as errors, and any type not listed here, such as
            // SuccessAudit, is dropped; the null-conditional calls skip logging when logger is
            // null.
            switch (type)
            {
                case EventLogEntryType.Error:
                case EventLogEntryType.FailureAudit:
                    logger?.Error(sEvent);
                    break;
                case EventLogEntryType.Information:
                    logger?.Info(sEvent);
                    break;
                case EventLogEntryType.Warning:
                    logger?.Warn(sEvent);
                    break;
            }
        }

        public void Stop()
        {
            //
            // Stop Nertwork Managing
            //
            this.redNetwork.OnRedNetworkChanged -= this.NotifyRedNetworkChanged;
            //
            // Stop Machines
            //
            foreach (KeyValuePair<string, ControllerBase> kvp in controllers)
            {
                kvp.Value.StopMachine();
                // The number comes from the controller name in the same way as in Start, so the
                // number removed here matches the one that was added.
                int xpnr = GetXPNrFromControllerName(kvp.Value.GetConfiguration().ControllerName);
                this.redNetwork.RemoveVXPNumber(xpnr);
            }
        }

        public void Start()
        { 
            // Binds the RPC host on all IPv4 interfaces at the configured port and registers this
            // object under the name "WinController".
            RPCManager.Server.StartHost("0.0.0.0", this.wicSetting.RPCPort);
            RPCManager.Server.RegisterService("WinController", this);

            this.redNetwork.OnRedNetworkChanged += this.NotifyRedNetworkChanged;

            foreach (AdapterSettings eSetting in wicSetting.Adapters)
            {
                InitializeAdapter(eSetting);
            }

            foreach (AdapterSettings eSetting in wicSetting.DataAdapters)
            {
                InitializeDataAdapter(eSetting);
            }

            foreach (ExternalControllerSettings eSetting in wicSetting.ExternalControllers)
            {
                InitializeExternalController(eSetting);
            }

            foreach (ControllerSettings eSetting in wicSetting.Controllers)
            {
                // Only controllers whose initialization returns true get a network number and a
                // configuration; if the number can't be added, a warning is logged and loading
                // still goes ahead.
                if (InitializeController(eSetting) == true)
                {
                    int xpnr = GetXPNrFromControllerName(eSetting.ControllerName);
                    if (this.redNetwork.AddVXPNumber(xpnr) == false)
                    {
                        logger.Warn("Failed to add IP Address for " + eSetting.ControllerName + ". ");
                    }
                    // The controllers dictionary is indexed by the setting's name, so this throws
                    // if there is no entry under that exact name.
                    this.controllers[eSetting.ControllerName].LoadConfiguration(eSetting.DCPFilePath);
                }
            }

            // Machines start only after a fixed 5000 ms pause that follows all the configuration
            // loads.
            Thread.Sleep(5000);
            foreach (KeyValuePair<string, ControllerBase> kvp in controllers)
            {
                // A machine is started only if its configuration loaded and its setting is not
                // marked Stopped.
                if (kvp.Value.IsConfigured && !kvp.Value.Setting.Stopped)
                {
                    kvp.Value.StartMachine();
                }
            }

            // External controllers are initialized a second time here, after the machines have
            // started.
            foreach (ExternalControllerSettings eSetting in wicSetting.ExternalControllers)
            {
                InitializeExternalController(eSetting);
            }
        }

        /// <summary>
        /// Splits on runs of non-digits and parses the first non-empty group. For example,
        /// "_XP0001(s1f7)" splits into "", "0001", "1", "7", "", which gives 1. A name with no
        /// digits gives 0, and a digit group beyond the int range makes int.Parse throw.
        /// </summary>
        private int GetXPNrFromControllerName(string ControllerName)  // Controller Name : _XP0001(s1f7)
        {
            string[] values = System.Text.RegularExpressions.Regex.Split(ControllerName, @"\D+");
            foreach (string value in values)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    return int.Parse(value);
                }
            }
            return 0;
        }

        public void NotifyRedNetworkChanged(object sender, RedNetworkChangedEventArgs e)
        {
            if (e.ActiveNICFound)
            {
                // Active NIC is found
            }
        }
    }
}
