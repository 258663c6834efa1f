/*
 * Keeps an RPC client to a controller hosted in another service, found through the URL in its
 * settings. A timer calls CheckClient every RetryDelay milliseconds to create the client while
 * none exists. After a failed attempt, further attempts wait until RetryDelay has passed.
 * IsRunning and GetVariableData set the client back to null on any exception, so a later timer
 * tick reconnects.
 */
using ProcDCP;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using WinController.Common.RPC;

namespace WinController.Common.Controllers
{
    public class ExternalController
    {
        public ExternalControllerSettings Setting;
        private ICPDevControllerInterface controllerClient;
        /// <summary>
        /// Time of the last failed client attempt; MinValue lets the first check try at once.
        /// </summary>
        private DateTime lastErrorTime;

        public ExternalController(ExternalControllerSettings settings)
        {
            this.lastErrorTime = DateTime.MinValue;

            this.Setting = settings;

            // The interval is RetryDelay in milliseconds, so a value of zero or less makes this
            // constructor throw.
            System.Timers.Timer retryTimer = new System.Timers.Timer(settings.RetryDelay);
            retryTimer.Elapsed += timer_Elapsed;
            retryTimer.Enabled = true;
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CheckClient();
        }

        private bool CreateClient()
        {
            try
            {
                // A null client from the lookup counts as a failure, the same as an exception.
                this.controllerClient = RPCManager.Client.GetControllerClient(this.Setting.ControllerUrl);
                return (this.controllerClient != null);
            }
            catch
            {
                return false;
            }
        }

        private bool CheckClient()
        {
            // Elapsed runs on pool threads, so overlapping ticks skip the check and return false
            // instead of waiting on the lock.
            if(Monitor.TryEnter(this))
            {
                try
                {
                    if (this.controllerClient == null)
                    {
                        // Check if we should bother attempting to lookup the service after an error
                        if (this.lastErrorTime + TimeSpan.FromMilliseconds(this.Setting.RetryDelay) > DateTime.Now)
                        {
                            return false;
                        }

                        // Try to set one up
                        if (this.CreateClient())
                        {
                            return true;
                        }

                        // Set the retry delay
                        this.lastErrorTime = DateTime.Now;
                        return false;
                    }

                    // An existing client is not probed here; only a failing call in IsRunning or
                    // GetVariableData discards it.
                    return true;
                }
                catch
                {
                    // Set the retry delay
                    this.lastErrorTime = DateTime.Now;
                    return false;
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // Indetermined
            return false;
        }

        /// <summary>
        /// Indicates if the controller is currently running
        /// </summary>
        public bool IsRunning
        {
            get
            {
                try
                {
                    return (this.controllerClient == null ? false : this.controllerClient.IsRunning());
                }
                catch
                {
                    // Dropping the client leaves lastErrorTime unchanged, so the next tick retries
                    // without waiting.
                    this.controllerClient = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets the variable information by name
        /// </summary>
        /// <param name="name">Name of the variable to search</param>
        /// <returns>Null if the service is not available, variable information otherwise</returns>
        public Variable GetVariableData(string name)
        {
            try
            {
                // Returns null both when no client exists and when the remote call fails.
                return (this.controllerClient == null ? null : this.controllerClient.GetVariableData(name));
            }
            catch
            {
                this.controllerClient = null;
                return null;
            }
        }
    }

    [Serializable]
    public class ExternalControllerSettingsList : List<ExternalControllerSettings>
    {
        public ExternalControllerSettingsList()
            : base()
        {
        }
    }

    public class ExternalControllerSettings
    {
        public string ControllerName;
        public string ControllerUrl;
        public int RetryDelay;
        public bool TcpConnection;

        public ExternalControllerSettings()
        {
            this.ControllerName = String.Empty;
            this.ControllerUrl = String.Empty;
            // Default retry delay of 5000 milliseconds.
            this.RetryDelay = 5000;
            this.TcpConnection = true;
        }

        public ExternalControllerSettings(string controllerName, string controllerUrl)
            : this()
        {
            // Only the name and URL differ from the defaults; the delay and TCP flag are set to
            // the same values as in the default constructor.
            this.ControllerName = controllerName;
            this.ControllerUrl = controllerUrl;
            this.RetryDelay = 5000;
            this.TcpConnection = true;
        }
    }
}
