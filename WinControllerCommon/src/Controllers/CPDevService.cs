using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using ProcDCP;
using CPDev.Public;
using CPDev.CPCom;

using WinController.Common.Adapters;
using WinController.Common.Network;
using WinController.Common.RPC;
using WinController.Common.Controllers;

namespace WinController.Common.Controllers
{
    /// <summary>
    /// Windows service class for CPDev-based controllers.
    /// </summary>
    public abstract class CPDevService : ICPDevServiceInterface
    {
        #region Protected Fields 
        /// <summary>
        /// Provides the IRedundantNetwork instance for handling network redundancy.
        /// </summary>
        protected IRedundantNetwork redNetwork;
        /// <summary>
        /// Provides the IWinControllerSetting instance for the WIC configuration values.
        /// </summary>
        protected IWinControllerSetting wicSetting;
        /// <summary>
        /// Provides the IDataAdapterLoader instance for loading Data Adapters into the executing host AppDomain.
        /// </summary>
        protected IDataAdapterLoader loader;

        /// <summary>
        /// This operation is used to restart the service.
        /// </summary>
        protected abstract void RestartService();

        /// <summary>
        /// Provides the appropriate implementation for <see cref="CPDevController"/> or <see cref="CPDevLibController"/>
        /// </summary>
        /// <returns>An instance of implementation for <see cref="CPDevController"/> or <see cref="CPDevLibController"/></returns>
        protected abstract ControllerBase CreateController(ControllerSettings setting);
        #endregion

        #region Protected Properties
        /// <summary>
        /// List of controller instances the Windows service instance is hosting.
        /// </summary>
        protected Dictionary<string, ControllerBase> controllers = new Dictionary<string, ControllerBase>();
        /// <summary>
        /// List of external references by controller instances the Windows service instance is hosting.
        /// </summary>
        protected Dictionary<string, ExternalController> externalControllers = new Dictionary<string, ExternalController>();
        /// <summary>
        /// List of adapter instances the Windows service instance is hosting.
        /// </summary>
        protected List<IOAdapterBase> adapters = new List<IOAdapterBase>();
        /// <summary>
        /// List of data adapters instances the Windows service instance is hosting.
        /// </summary>
        protected List<DataAdapterBase> dataAdapters = new List<DataAdapterBase>();
        #endregion

        #region Constructors
        /// <summary>
        /// Parametrized constructor of CPDevService class
        /// </summary>
        /// <param name="loader">Object instance of type <see cref="IDataAdapterLoader"/> used to load Data Adapters.</param>
        /// <param name="wicSetting">Object instance of type <see cref="IWinControllerSetting"/> with the common behavior for accessing the WinController Settings file.</param>
        /// <param name="redNetwork">Object instance of type <see cref="IRedundantNetwork"/> with the common behavior for accessing network redundancy.</param>
        public CPDevService(IDataAdapterLoader loader, IWinControllerSetting wicSetting, IRedundantNetwork redNetwork)
        {
            // wicSetting must be non-null, because the handler below is attached to it and every
            // settings-file change then restarts the whole service.
            this.loader = loader;
            this.wicSetting = wicSetting;
            this.redNetwork = redNetwork;

            // Specify ChangedEventHandler for the SettingsFileWatcher
            wicSetting.OnSettingsFileChanged += new EventHandler<FileSystemEventArgs>((sender, e) => 
            { 
                // Execution of restart which calls OnStop() and OnStart();
                RestartService(); 
            });
        }

        /// <summary>
        /// Destructor of the CPDevService class
        /// </summary>
        ~CPDevService()
        {
            // Remove ChangedEventHandler for the SettingsFileWatcher
            wicSetting.OnSettingsFileChanged -= new EventHandler<FileSystemEventArgs>((sender, e) => 
            { 
                // Execution of restart which calls OnStop() and OnStart();
                RestartService(); 
            });
        }
        #endregion

        #region ICPDevServiceInterface Methods
        /// <summary>
        /// This method is used to add a Data Adapter to the service instance.
        /// </summary>
        /// <param name="sDllPath">The path of the DLL file that contains the Data Adapter implementation.</param>
        /// <returns>True if the Data Adapter can be added successfully, otherwise, false.</returns>
        public bool AddAdapter(string sDllPath)
        {
            // One DLL can give several adapters: every type assignable to ICommDev is tried, and
            // the call succeeds if at least one of them initializes.
            bool bRetVal = false;

            try
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
                // be loaded, which fails the whole DLL.
                Assembly CurrentAssembly = Assembly.LoadFrom(sDllPath);

                IEnumerable<Type> types = CurrentAssembly.GetTypes().Where(type => typeof(ICommDev)
                   .IsAssignableFrom(type));

                foreach (Type type in types)
                {
                    string sClassName = type.FullName;
                    AdapterSettings adapterSetting = new AdapterSettings(sDllPath, sClassName);
                    // This replaces the full name set by the constructor with the short type name.
                    adapterSetting.AdapterName = type.Name;

                    if (InitializeAdapter(adapterSetting))
                    {
                        // Only adapters that initialized are written to the settings.
                        this.wicSetting.Adapters.Add(adapterSetting);
                        bRetVal = true;
                    }
                }

                return bRetVal;
            }
            catch (Exception)
            {
                System.Diagnostics.Debugger.Launch();
                return false;
            }


        }

        /// <summary>
        /// This method is used to add a Controller to the service instance.
        /// </summary>
        /// <param name="name">The name of the Controller.</param>
        /// <param name="controllerType">The type of the Controller being added to the service instance.</param>
        /// <returns>True if the Controller can be added successfully, otherwise, false.</returns>

        public bool AddController(string name, ControllerTypes controllerType)
        {
            // Names must be unique across local and external controllers, because cycle handlers
            // look up mapping targets by name.
            bool bRetVal = false;

            // Check if any external controllers or controllers already have this name.
            if (!CheckControllerName(name))
            {
                return false;
            }

            ControllerSettings controllerSetting = new ControllerSettings(name, controllerType);

            if (InitializeController(controllerSetting))
            {
                // The controller is added to the settings only after it has initialized.
                this.wicSetting.Controllers.Add(controllerSetting);
                bRetVal = true;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads an adapter package (zip) and adds it to the Service
        /// </summary>
        /// <param name="adapterPackage">The adapter package data</param>
        /// <returns>True if the Data Adapter can be added successfully, otherwise, false.</returns>
        public bool AddDataAdapter(byte[] adapterPackage)
        {
            bool result = false;

            // Create and extract the package
            DeploymentPackage package = new DeploymentPackage(adapterPackage);
            // The package is extracted into a fixed folder under roaming application data, named
            // after the AppDomain. Every *.dll in that folder is scanned, not only the ones from
            // this package.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppDomain.CurrentDomain.FriendlyName, "Adapters");
            package.Extract(folder);

            // Load the libraries within the package folder
            foreach (var dllPath in Directory.GetFiles(folder, "*.dll"))
            {
                // Every DLL is tried; |= keeps the result true once any of them succeeds.
                result |= AddDataAdapter(dllPath);
            }

            return result;
        }

        /// <summary>
        /// This method is used to add a Data Adapter to the service instance.
        /// </summary>
        /// <param name="sDllPath">The path of the DLL file that contains the Data Adapter implementation.</param>
        /// <returns>True if the Data Adapter can be added successfully, otherwise, false.</returns>
        public bool AddDataAdapter(string sDllPath)
        {
            // The assembly is loaded from its bytes only to find adapter types, which keeps the
            // file unlocked on disk. The loader creates the instance separately from DllPath.
            bool bRetVal = false;

            try
            {
                // We aren't loaded from the Domain Controller so we need to use absolute or relative path
                Assembly currentAssembly = Assembly.Load(File.ReadAllBytes(sDllPath));

                // A single DLL may host several IDataAdapter types, and each one becomes its own
                // adapter.
                IEnumerable<Type> types = currentAssembly.GetTypes().Where(type => typeof(WinController.Extension.IDataAdapter).IsAssignableFrom(type));

                foreach (Type type in types)
                {
                    string className = type.FullName;
                    AdapterSettings adapterSetting = new AdapterSettings(sDllPath, className);
                    adapterSetting.AdapterName = type.Name;

                    if (InitializeDataAdapter(adapterSetting))
                    {
                        this.wicSetting.DataAdapters.Add(adapterSetting);
                        bRetVal = true;
                    }
                }

                return bRetVal;
            }
            catch (Exception)
            {
                System.Diagnostics.Debugger.Launch();
                return false;
            }
        }

        /// <summary>
        /// This method is used to add a reference to an external Controller to the service instance.
        /// </summary>
        /// <param name="sName">The name of the External Controller.</param>
        /// <param name="sServiceUrl">The URL of the service the External Controller is hosted on.</param>
        /// <param name="bTcpConnection">Indicates if the service should be consumed via TCP.</param>
        /// <param name="iRetryDelay">The retry delay for external controller.</param>
        /// <returns>True if the External Controller can be added successfully, otherwise, false.</returns>
        public bool AddExternalController(string sName, string sServiceUrl, bool bTcpConnection, int iRetryDelay)
        {
            // The same name-uniqueness rule applies as in AddController.
            bool bResult = false;

            // Check if any external controllers or controllers already have this name.
            if (!CheckControllerName(sName))
            {
                return false;
            }

            ExternalControllerSettings externalControllerSetting = new ExternalControllerSettings(sName, sServiceUrl);
            // This overrides the constructor default of 5000 ms. It must be positive, because
            // ExternalController uses it as a timer interval, and a zero or negative value makes
            // initialization return false.
            externalControllerSetting.RetryDelay = iRetryDelay;
            externalControllerSetting.TcpConnection = bTcpConnection;

            // Initialize External Controller
            if (InitializeExternalController(externalControllerSetting))
            {
                this.wicSetting.ExternalControllers.Add(externalControllerSetting);
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// This method retrieves a string array containing the names of the Adapters in the service instance.
        /// </summary>
        /// <returns>String array of Adapter names. If the operation fails, an empty array is returned instead.</returns>
        public string[] GetAdapters()
        {
            try
            {
                return this.adapters.Select(n => n.Name).ToArray();
            }
            catch (Exception)
            {
                return new string[] { };
            }
        }
		
        /// <summary>
        /// This method returns the path to the the application configuration file.
        /// </summary>
        /// <param name="userConfig">True if the file path should be the user's application configuration file, otherwise, false for the global configuration file.</param>
        /// <returns>The full path to the configuration file.</returns>
        public string GetAppConfig(bool userConfig)
        {
            return WinControllerSetting.GetWinControllerSettingPath();
        }

        /// <summary>
        /// This method retrieves a string array containing the names of the Controllers in the service instance.
        /// </summary>
        /// <returns>String array of Controller names. If the operation fails, an empty array is returned instead.</returns>
        public string[] GetControllers()
        {
            try
            {
                return this.controllers.Select(n => n.Value.Name).ToArray();
            }
            catch (Exception)
            {
                return new string[] { };
            }

        }

        /// <summary>
        /// This method retrieves a string array containing the names of the Data Adapters in the service instance.
        /// </summary>
        /// <returns>String array of Data Adapter names. If the operation fails, an empty array is returned instead.</returns>
        public string[] GetDataAdapters()
        {
            try
            {
                return this.dataAdapters.Select(n => n.Name).ToArray();
            }
            catch (Exception)
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// This method retrieves a string array containing the names of the External Controllers in the service instance.
        /// </summary>
        /// <param name="active">
        /// If set to True, only retrieves the names of External Controllers which are currently connected.
        /// If set to False, retrieves the names of all External Controllers in the service instance.
        /// </param>
        /// <returns>The string array containing the name finds.</returns>
        public string[] GetExternalControllers(bool active)
        {
            // When active is true, IsRunning makes an RPC call per controller, and a failing call
            // drops that controller's client.
            List<string> controllerList = new List<string>();
            foreach (KeyValuePair<string, ExternalController> entry in this.externalControllers)
            {
                if (!active || entry.Value.IsRunning)
                {
                    controllerList.Add(entry.Key);
                }
            }

            return controllerList.ToArray();
        }

        /// <summary>
        /// This method is used to remove an Adapter from the service instance.
        /// </summary>
        /// <param name="sName">The name of the Adapter.</param>
        /// <returns>True if the Adapter can be removed successfully, otherwise, false.</returns>
        public bool RemoveAdapter(string sName)
        {
            // specifiedAdapters is a lazy query over adapters and is enumerated twice, so both
            // loops must finish before RemoveAll changes the list. An unknown name still returns
            // true.
            try
            {
                // Retrieve devices that matching the target device name
                IEnumerable<IOAdapterBase> specifiedAdapters = this.adapters.Where(c => c.Name == sName);
                if (specifiedAdapters == null)
                {
                    return false;
                }

                // Remove adapters from the configuration settings
                foreach (IOAdapterBase adapter in specifiedAdapters)
                {
                    this.wicSetting.Adapters.Remove(adapter.Setting);
                }

                // Close the device adapters 
                foreach (IOAdapterBase adapter in specifiedAdapters)
                {
                    adapter.Close();
                }

                // Finally remove the adapter from the execution context
                this.adapters.RemoveAll(c => c.Name == sName);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This method is used to remove a Controller from the service instance.
        /// </summary>
        /// <param name="sName">The name of the Controller.</param>
        /// <returns>True if the Controller can be removed successfully, otherwise, false.</returns>
        public bool RemoveController(string sName)
        {
            // The controller is removed from the dictionary and the settings before it is stopped,
            // so cycle handlers no longer reach it by name.
            bool result = false;

            if (this.controllers.ContainsKey(sName))
            {

                ControllerBase theController = this.controllers[sName];

                // Remove the Controller from the Collection and from the configuration settings
                result = this.controllers.Remove(sName);
                this.wicSetting.Controllers.RemoveAll(c => c.ControllerName == sName);

                theController.StopMachine();
                theController.RemoveControllerService();
            }

            return result;
        }

        /// <summary>
        /// This method is used to remove a Data Adapter from the service instance.
        /// </summary>
        /// <param name="sName">The name of the Data Adapter.</param>
        /// <returns>True if the Data Adapter can be removed successfully, otherwise, false.</returns>
        public bool RemoveDataAdapter(string sName)
        {
            try
            {
                // Retrieve devices that match the target device name
                IEnumerable<DataAdapterBase> specifiedAdapters = this.dataAdapters.Where(c => c.Name == sName);
                if (specifiedAdapters == null)
                {
                    return false;
                }

                // Remove adapters from the configuration settings
                foreach (DataAdapterBase adapter in specifiedAdapters)
                {
                    // Setting is the same object that AddDataAdapter stored in
                    // wicSetting.DataAdapters, so Remove matches it.
                    this.wicSetting.DataAdapters.Remove(adapter.Setting);
                }

                // Close the data adapters
                foreach (DataAdapterBase adapter in specifiedAdapters)
                {
                    adapter.Close();
                }

                // Finally remove the adapter from the execution context
                this.dataAdapters.RemoveAll(c => c.Name == sName);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This method is used to remove a reference to an external controller from the service instance.
        /// </summary>
        /// <param name="sName">The name of the External Controller.</param>
        /// <returns>True if the External Controller can be added successfully, otherwise, false.</returns>
        public bool RemoveExternalController(string sName)
        {
            // Existence is judged by the settings list, not by the live dictionary.
            if (this.wicSetting.ExternalControllers.Exists(ec => ec.ControllerName == sName))
            {
                this.wicSetting.ExternalControllers.RemoveAll(ec => ec.ControllerName == sName);
                this.externalControllers.Remove(sName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if any external controllers or controllers already have this name.
        /// </summary>
        /// <param name="sName"></param>
        /// <returns>True if no controllers exist with that name, otherwise False.</returns>
        private bool CheckControllerName(string sName)
        {
            // Check if any external controllers or controllers already have this name.
            if (this.externalControllers.Any(c => c.Value.Setting.ControllerName == sName))
            {
                return false;
            }

            // Both checks compare setting names with ==, which is case-sensitive, so "Main" and
            // "main" are both allowed.
            if (this.controllers.Any(c => c.Value.Setting.ControllerName == sName))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Initializes the Controller instance according to the specified configuration string.
        /// </summary>
        /// <param name="controllerSetting">An instance of <see cref="ControllerSettings"/> containing the settings of the controller.</param>
        /// <returns>True if the controller is initialized successfully, otherwise, false.</returns>
        protected bool InitializeController(ControllerSettings controllerSetting)
        {
            bool bRetVal = true;

            try
            {
                // CreateController is supplied by the subclass; any exception from it is reported
                // as false.
                ControllerBase theController = CreateController(controllerSetting);

                // Specify Event Handlers
                theController.OnCodeError += new CodeErrorEvent(controller_OnCodeError);
                // OnCycleStart and OnCycleEnd drive the data exchange with all active adapters;
                // OnLoadConfiguration loads the mappings those handlers use.
                theController.OnStopped += new StoppedEvent(controller_OnStopped);
                theController.OnCycleStart += new ControllerCycleStartEvent(controller_OnCycleStart);
                theController.OnCycleEnd += new ControllerCycleEndEvent(controller_OnCycleEnd);
                theController.OnLoadConfiguration += new EventHandler<LoadConfigurationEventArgs>(controller_OnLoadConfiguration);

                // Add the Controller to the List of Hosted controllers if Key is Absent
                if (!this.controllers.ContainsKey(controllerSetting.ControllerName))
                {
                    // The RPC service is created only after the controller is registered under its
                    // name.
                    this.controllers.Add(controllerSetting.ControllerName, theController);
                    theController.CreateControllerService();
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                System.Diagnostics.Debugger.Launch();
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Initializes an instance of the device adapter according to the device settings.
        /// </summary>
        /// <param name="adapterSetting">An instance of <see cref="AdapterSettings"/> containing the settings of the adapter.</param>
        /// <returns>True if the device adapter is initialized successfully, otherwise, false.</returns>
        protected bool InitializeAdapter(AdapterSettings adapterSetting)
        {
            try
            {
                // Create a new instance of an adapter
                IOAdapterBase adapter = IOAdapterBase.CreateAdapter(adapterSetting, this.loader);
                if (adapter == null)
                {
                    return false;
                }

                // Check if an adapter with the same name already exists
                if (this.adapters.Exists(a => (a.Name == adapter.Name)))
                {
                    // Find a new name for the adapter
                    string newName = adapter.Name;
                    int i = 2;
                    while (this.adapters.Exists(a => (a.Name == newName)))
                    {
                        // Found the adapter name with the same name
                        newName = adapter.Name + "#" + i;
                        ++i;
                    }
                    adapter.Name = newName;
                }

                // Save this instance of the adapter
                this.adapters.Add(adapter);

                // Create the appropriate RPC Service Associated with the Adapter
                adapter.CreateAdapterService(adapter.Name);

                // Open the adapter if it is marked as active
                if (adapterSetting.Active)
                {
                    // The result of Open is ignored, so an adapter that fails to open is still
                    // hosted and reported as added.
                    adapter.Open();
                }

                return true;
            }
            catch (Exception)
            {
                System.Diagnostics.Debugger.Launch();
                return false;
            }
        }

        /// <summary>
        /// Initializes an instance of the data adapter according to the adapter settings.
        /// </summary>
        /// <param name="adapterSetting">An instance of <see cref="AdapterSettings"/> containing the settings of the adapter.</param>
        /// <returns>True if the data adapter is initiatilzed successfully, otherwise, false.</returns>
        protected bool InitializeDataAdapter(AdapterSettings adapterSetting)
        {
            try
            {
                // Create a new instance of an adapter
                DataAdapterBase adapter = DataAdapterBase.CreateAdapter(adapterSetting, this.loader);
                // CreateAdapter returns null on any load failure instead of throwing.
                if (adapter == null)
                {
                    return false;
                }
                

                // Check if an adapter with the same name already exists
                if (this.dataAdapters.Exists(a => (a.Name == adapter.Name)))
                {
                    // Find a new name for the adapter
                    string newName = adapter.Name;
                    // Suffixes start at 2 and continue until a free name is found: with "Temp" and
                    // "Temp#2" present, the next one becomes "Temp#3".
                    int i = 2;
                    while (this.dataAdapters.Exists(a => (a.Name == newName)))
                    {
                        // Found the adapter name with the same name
                        newName = adapter.Name + "#" + i;
                        ++i;
                    }
                    // Only the hosted name changes; Setting.AdapterName keeps its original value.
                    adapter.Name = newName;
                }

                // Save this instance of the adapter
                this.dataAdapters.Add(adapter);

                // Create the appropriate RPC Service Associated with the Adapter
                adapter.CreateAdapterService(adapter.Name);

                // Open the adapter if it is marked as active
                if (adapterSetting.Active)
                {
                    adapter.Open();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Initializes an instance of a reference to external controller according to the provided settings.
        /// </summary>
        /// <param name="externalControllerSetting">An instance of <see cref="ExternalControllerSettings"/> containing the settings of the controller.</param>
        /// <returns>True if the controller reference is initialized successfully, otherwise, false.</returns>
        protected bool InitializeExternalController(ExternalControllerSettings externalControllerSetting)
        {
            bool bRetVal = true;

            try
            {
                // The constructor starts the retry timer, which throws for a RetryDelay of zero or
                // less; that case is reported as false.
                ExternalController theController = new ExternalController(externalControllerSetting);

                // Add the External Controller to the List of Hosted External Controllers if Key is Absent
                if (!this.externalControllers.ContainsKey(externalControllerSetting.ControllerName))
                {
                    this.externalControllers.Add(externalControllerSetting.ControllerName, theController);
                }
                else
                {
                    return false;
                }
            }

            catch
            {
                System.Diagnostics.Debugger.Launch();
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Gets the content of a memory location (specified by an address) from a specified controller.
        /// </summary>
        /// <param name="controllerName">The name of the Controller that hosts the memory location.</param>
        /// <param name="address">The address of the memory location.</param>
        /// <param name="count">The size (in bytes) of the memory.</param>
        /// <returns>The content of the know memory location</returns>
        private byte[] GetMemory(string controllerName, uint address, ushort count)
        {
            // This returns null for an unknown controller name, and callers then skip the write.
            if (this.controllers.ContainsKey(controllerName))
            {
                return this.controllers[controllerName].GetData(address, count);
            }
            return null;
        }

        /// <summary>
        /// Sets (write) the content of a memory location (specified by an address).
        /// </summary>
        /// <param name="controllerName">The name of the Controller that hosts the memory location.</param>
        /// <param name="address">The address of the memory location.</param>
        /// <param name="data">An array of bytes with the data to be written starting at the address of the memory location until the end of the array.</param>
        private void SetMemory(string controllerName, uint address, byte[] data)
        {
            // Writes to an unknown controller name are dropped without notice.
            if (this.controllers.ContainsKey(controllerName))
            {
                this.controllers[controllerName].SetData(address, data);
            }
        }

        /// <summary>
        /// Builds a new ControlContext containing all the Controller References with Mapping Info.
        /// </summary>
        /// <returns>New Controller Context</returns>
        private ControllerContext GetControllerContext()
        {
            // A new context is built on every cycle event and holds every hosted controller, not
            // only the source.
            ControllerContext controllerContext = new ControllerContext();
            // This relies on Controllers being a List<ControllerInfo>. Otherwise the cast yields
            // null and Add throws.
            List<ControllerInfo> listCIs = controllerContext.Controllers as List<ControllerInfo>;
            foreach (KeyValuePair<string, ControllerBase> keyValuePair in this.controllers)
            {
                ControllerInfo info = new ControllerInfo(keyValuePair.Value);
                listCIs.Add(info);
            }
            return controllerContext;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Executes whenever Code Error is triggered.
        /// </summary>
        /// <param name="sErrorMessage"></param>
        private void controller_OnCodeError(string sErrorMessage)
        {
        }

        /// <summary>
        /// Executes whenever the Controller stops.
        /// </summary>
        /// <param name="reason"></param>
        private void controller_OnStopped(int reason)
        {
        }

        /// <summary>
        /// Executes after the task finished executing the Controller code.
        /// </summary>
        /// <param name="sourceController"></param>
        private void controller_OnCycleEnd(ControllerBase sourceController)
        {
            // Get the controller context for the data adapters
            ControllerContext controllerContext = this.GetControllerContext();

            // For each enabled data adapter
            this.dataAdapters.Where(a => a.Setting.Active).ToList().ForEach(a => 
            {
                // ToList takes a snapshot, and each adapter has its own try, so one failing
                // adapter does not stop the others.
                try
                {
                    // Synchronize its outputs with the execution completion of a cycle on this controller
                    a.SynchronizeOutputs(sourceController, controllerContext);
                }
                catch
                {

                }
            });

            // For each enabled I/O adapter
            this.adapters.Where(a => a.Setting.Active).ToList().ForEach(a =>
            {
                // For each adapter, only the mappings naming it are written, then
                // SynchronizeOutputs sends them. A failure skips the rest of that adapter only.
                try
                {
                    // Write each binary logic value based on the memory watched variable
                    sourceController.BOMappings.ToList().ForEach(io =>
                    {
                        if ((io.Variable != null) && (a.Name == io.Adapter))
                        {
                            bool value;
                            // One byte is read, and BitConverter.ToBoolean treats any nonzero byte
                            // as true.
                            byte[] valueBuffer = this.GetMemory(sourceController.Name, io.Variable.Address, 1);
                            if (valueBuffer != null)
                            {
                                value = BitConverter.ToBoolean(valueBuffer, 0);
                                a.CommDev.SetBinaryOutput(io.IO.ID, value);
                            }
                        }
                    });

                    // Write each analog value based on the memory watched variable
                    sourceController.AOMappings.ToList().ForEach(io =>
                    {
                        if ((io.Variable != null) && (a.Name == io.Adapter))
                        {
                            float value;
                            // Four bytes are read as a float in machine byte order; on
                            // little-endian hardware 00 00 80 3F gives 1.0.
                            byte[] valueBuffer = this.GetMemory(sourceController.Name, io.Variable.Address, 4);
                            if (valueBuffer != null)
                            {
                                value = BitConverter.ToSingle(valueBuffer, 0);
                                a.CommDev.SetAnalogOutput(io.IO.ID, value);
                            }
                        }
                    });

                    // This is called once per adapter, after all of its mapped outputs are set.
                    a.SynchronizeOutputs();
                }
                catch (Exception)
                {

                }
            });
        }

        /// <summary>
        /// Executes when the Controller starts executing the Controller code.
        /// </summary>
        /// <param name="sourceController"></param>
        private void controller_OnCycleStart(ControllerBase sourceController)
        {
            // Unlike OnCycleEnd, a single try covers the whole handler: an exception from any
            // adapter or mapping skips everything after it in this cycle, including the external
            // mappings.
            try
            {
                // Build the controller context for the data adapters
                ControllerContext controllerContext = this.GetControllerContext();

                // For each enabled data adapter
                this.dataAdapters.Where(a => a.Setting.Active).ToList().ForEach(a =>
                {
                    // Acquire the inputs for the execution of a cycle on this controller
                    a.AcquireInputs(sourceController, controllerContext);
                });

                // For each enabled I/O adapter
                this.adapters.Where(a => a.Setting.Active).ToList().ForEach(a =>
                {
                    // Acquire the inputs for the execution of a cycle on this controller
                    a.AcquireInputs();

                    // Write each binary logic value based on the memory watched variable
                    sourceController.BIMappings.ToList().ForEach(io =>
                    {
                        bool value;

                        // && short-circuits, so only this adapter's mappings are read. A false
                        // return from GetBinaryInput leaves memory unchanged.
                        if ((io.Variable != null) && (a.Name == io.Adapter) && (a.CommDev.GetBinaryInput(io.IO.ID, out value)))
                        {
                            // BitConverter.GetBytes(bool) gives one byte, 1 or 0, which matches
                            // the 1-byte read in OnCycleEnd.
                            this.SetMemory(sourceController.Name, io.Variable.Address, BitConverter.GetBytes(value));
                        }
                    });

                    // Write each analog value based on the memory watched variable
                    sourceController.AIMappings.ToList().ForEach(io =>
                    {
                        float value;
                        if ((io.Variable != null) && (a.Name == io.Adapter) && (a.CommDev.GetAnalogInput(io.IO.ID, out value)))
                        {
                            // This writes 4 bytes, which matches the 4-byte float read in
                            // OnCycleEnd.
                            this.SetMemory(sourceController.Name, io.Variable.Address, BitConverter.GetBytes(value));
                        }
                    });
                });

                // A name is looked up among local controllers first and then among external ones,
                // and a null or empty variable value is never copied.
                foreach (ExternalMapping externalMapping in sourceController.ExternalMappings)
                {
                    // Find the controller referenced in the mapping...
                    if (externalMapping.Controller != null)
                    {
                        // If the reference is local (hosted in this service) just fetch the value.
                        if (this.controllers.ContainsKey(externalMapping.Controller))
                        {
                            ControllerBase controller = this.controllers[externalMapping.Controller];
                            if ((controller != null) && (controller.IsRunning))
                            {
                                Variable variable = controller.GetVariableData(externalMapping.ExternalVariable.Name);
                                if (variable != null && !string.IsNullOrEmpty(variable.Value))
                                {
                                    // The mapping's LocalVariable is overwritten and then written
                                    // into the source controller.
                                    externalMapping.LocalVariable.Value = variable.Value;
                                    sourceController.SetData(externalMapping.LocalVariable);
                                }
                            }
                        }
                        // Otherwise, fetch through RPC...
                        else if (this.externalControllers.ContainsKey(externalMapping.Controller))
                        {
                            ExternalController controller = this.externalControllers[externalMapping.Controller];
                            if ((controller != null) && (controller.IsRunning))
                            {
                                // This goes over RPC. On failure it returns null and drops the
                                // client until the retry timer reconnects.
                                Variable variable = controller.GetVariableData(externalMapping.ExternalVariable.Name);
                                if (variable != null && !string.IsNullOrEmpty(variable.Value))
                                {
                                    externalMapping.LocalVariable.Value = variable.Value;
                                    sourceController.SetData(externalMapping.LocalVariable);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Executes when the Controller finishes the loading process.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="loadConfigurationEventArgs"></param>
        private void controller_OnLoadConfiguration(object sender, LoadConfigurationEventArgs loadConfigurationEventArgs)
        {
            // Mappings are loaded only for a successful load (ResultCode 0) that has a processor.
            ProcessorDCP dcp = loadConfigurationEventArgs.ProcessorDCP;
            if (dcp == null)
            {
                return;
            }

            if ((loadConfigurationEventArgs.ResultCode != 0) || (dcp == null))
            {
                return;
            }

            // sender must be a ControllerBase, because the mappings are stored on it.
            ControllerBase controller = sender as ControllerBase;
            string filePath = dcp.GetCPCfgFileName();

            // If the configuration file is missing, the mappings are left as they were.
            if (File.Exists(filePath))
            {
                try
                {
                    // Only XmlException is caught; other errors, such as from LoadMapping,
                    // propagate to the code that raised the event.
                    XDocument xdoc = XDocument.Load(filePath);
                    // The path is relative to the document, so the root element must be CPWIN.
                    XElement xroot = xdoc.XPathSelectElement("CPWIN/IOMAPPINGS");
                    if (xroot != null)
                    {
                        // All five mapping sets read from the same IOMAPPINGS element.
                        controller.BIMappings.LoadMapping(xroot, dcp);
                        controller.BOMappings.LoadMapping(xroot, dcp);
                        controller.AIMappings.LoadMapping(xroot, dcp);
                        controller.AOMappings.LoadMapping(xroot, dcp);
                        controller.ExternalMappings.LoadMapping(xroot, dcp);
                    }

                    // The element name NATIVE_LIBARIES is matched literally against the file.
                    XElement nativeLibsElement = xdoc.XPathSelectElement("CPWIN/NATIVE_LIBARIES");
                    if (nativeLibsElement != null)
                    {
                        controller.LoadLibraries(nativeLibsElement);
                    }
                }
                catch (XmlException)
                {
                }
            }
        }
        #endregion
    }
}
