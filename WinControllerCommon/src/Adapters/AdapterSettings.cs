using System;

namespace WinController.Common.Adapters
{
    /// <summary>
    /// Structure for assigning data to hosted adapters.
    /// </summary>
    public class AdapterSettings
    {
        /// <summary>
        /// DllPath and ClassName are passed to the loader to create the adapter instance.
        /// </summary>
        public string DllPath;
        public string ClassName;
        public string AdapterName;
        public string ConfigurationString;
        public uint AcquireInputsInterval;
        public uint SynchronizeOutputsInterval;
        public bool Active;

        /// <summary>
        /// Default constructor of AdapterSettings class
        /// </summary>
        public AdapterSettings()
        {
            // All fields start empty, zero or inactive, so an adapter built from these defaults is
            // hosted but not opened until Active is set.
            DllPath = String.Empty;
            ClassName = String.Empty;
            AdapterName = String.Empty;
            ConfigurationString = String.Empty;
            AcquireInputsInterval = 0;
            SynchronizeOutputsInterval = 0;
            Active = false;
        }

        /// <summary>
        /// Parametrized constructor of AdapterSettings class
        /// </summary>
        /// <param name="dllPath"></param>
        /// <param name="className"></param>
        public AdapterSettings(string dllPath, string className)
            :this()
        {
            this.DllPath = dllPath;
            this.ClassName = className;
            // AdapterName starts as the full class name; the callers in CPDevService replace it
            // with the short type name.
            this.AdapterName = className;
        }
    }
}
