/*
 * Holds per-controller settings: name, runtime type, DCP file path, a stopped flag and the native
 * library paths that StartMachine registers.
 */
using System.Collections.Generic;

namespace WinController.Common.Controllers
{
    public class ControllerSettings
    {
        /// <summary>
        /// Starts with empty strings, the VMRuntime32PIN type and an empty library list, so no
        /// field begins as null.
        /// </summary>
        public ControllerSettings()
        {
            this.ControllerName = string.Empty;
            this.ControllerType = ControllerTypes.VMRuntime32PIN;
            this.DCPFilePath = string.Empty;
            this.Stopped = false;
            this.NativeLibraries = new List<string>();
        }

        public ControllerSettings(string controllerName, ControllerTypes controllerType) : this()
        {
            this.ControllerName = controllerName;
            this.ControllerType = controllerType;
        }

        public string ControllerName;

        public ControllerTypes ControllerType;

        public string DCPFilePath;

        public bool Stopped;

        public List<string> NativeLibraries;
    }
}
