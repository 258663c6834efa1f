using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using WinController.Common.Controllers;
using WinController.Common.RPC;
using WinController.Extension;

namespace WinController.Common.Adapters
{
    /// <summary>
    /// Base class for Data Adapters. Exposes an additional interface for accessing the adapter configuration (UI).
    /// </summary>
    public class DataAdapterBase : ICPDevDataAdapterInterface
    {
        /// <summary>
        /// CreateAdapter replaces this with the caller's object, which is also stored in
        /// wicSetting.DataAdapters. Changes to ConfigurationString or Active therefore show up in
        /// the saved settings, and RemoveDataAdapter finds the entry by this reference.
        /// </summary>
        public AdapterSettings Setting = new AdapterSettings();
        private WinController.Extension.IDataAdapter dataAdapter;
        private string name;
        private AppDomain appDomain;

        #region Public Methods
        /// <summary>
        /// Creates a DataAdapter instance given an AdapterSettings object and Loader instance.
        /// </summary>
        /// <param name="setting">An instance of <see cref="AdapterSettings"/> containing the settings of the adapter.</param>
        /// <param name="loader">An instance of <see cref="IDataAdapterLoader"/> to use for loading the data adapter.</param>
        /// <returns>DataAdapterBase instance created</returns>
        public static DataAdapterBase CreateAdapter(AdapterSettings setting, IDataAdapterLoader loader)
        {
            // Any failure, whether in the loader, GetName or the configuration load, yields null
            // instead of an exception, so callers must check for null.
            try
            {
                // The loader runs inside the initializer, so if it throws, no partly built adapter
                // escapes.
                DataAdapterBase adapter = new DataAdapterBase()
                {
                    Setting = setting,
                    dataAdapter = loader.LoadDataAdapter(setting.DllPath, setting.ClassName)
                };

                // All data adapters require an associated name for RPC purposes
                adapter.name = adapter.dataAdapter.GetName();

                // Assign the current UI language
                adapter.dataAdapter.SetUILangCode(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
                // The result is ignored: an adapter whose saved configuration is rejected is still
                // returned.
                adapter.dataAdapter.LoadSavedConfiguration(setting.ConfigurationString);

                return adapter;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Destructor of DataAdapter class
        /// </summary>
        ~DataAdapterBase()
        {
            // This runs on the finalizer thread, so errors from Close are swallowed to keep
            // finalization from throwing.
            try
            {
                this.Close();
                this.dataAdapter = null;
            }
            catch
            {
            }
            finally
            {
                // This is in finally so the unload is attempted even when Close throws.
                if (this.appDomain != null)
                {
                    AppDomain.Unload(this.appDomain);
                }
            }
        }

        /// <summary>
        /// This method is used to open the execution context of the device adapter.
        /// </summary>
        /// <returns>True if the device adapter, its execution context and its associated nested communication device can be opened successfully, otherwise, false.</returns>
        public bool Open()
        {
            bool result = false;

            try
            {
                // Exceptions from the hosted adapter become false, so a refusal and a fault look
                // the same to callers.
                result = this.dataAdapter.Open();
            }
            catch (Exception)
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// This method is used to close the execution context of the device adapter.
        /// </summary>
        /// <returns>True if the device adapter, its execution context and its associated nested communication device can be closed successfully, otherwise, false.</returns>
        public bool Close()
        {
            try
            {
                // With no loaded adapter this returns false instead of throwing.
                if (this.dataAdapter != null)
                {
                    return this.dataAdapter.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }
        #endregion

        #region public Properties
        /// <summary>
        /// This property is used to expose the name of the device adapter.
        /// </summary>
        public string Name 
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }
        #endregion

        #region Public Interface Members

        /// <summary>
        /// This method is used to retrieve the name of the device adapter.
        /// </summary>
        /// <returns>The name of the device adapter.</returns>
        public string GetName()
        {
            // This returns the hosted name, which may carry a suffix such as "Temp#2", not the
            // adapter's own GetName.
            return Name;
        }

        /// <summary>
        /// This method is used to retrieve the path of the loaded DLL file from which the device adapter was loaded.
        /// </summary>
        /// <returns>The path of the loaded DLL file from which the device adapter was loaded.</returns>
        public string GetPathDll()
        {
            return this.Setting.DllPath;
        }

        /// <summary>
        /// This operation is used to load a new device configuration in the device adapter.
        /// </summary>
        /// <param name="cfgString">The configuration string that allow the adapter to configure its device.</param>
        /// <returns>True if the object could be open successfully. Otherwise,false.</returns>
        public bool LoadDeviceConfiguration(string cfgString)
        {
            try
            {
                return this.dataAdapter.LoadSavedConfiguration(cfgString);
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This operation is used to retrieve the configuration settings for the implementationspecific componentof the adapter
        /// </summary>
        /// <returns>The resulting configuration setting in the form of a string.</returns>    
        public string GetConfiguration()
        {
            // Name is passed through XmlConvert.EncodeName, so "Temp#2" is stored as
            // "Temp_x0023_2". The device configuration goes in CDATA so its markup stays as text,
            // and SetConfiguration reads it back through Value.
            XElement configElement = new XElement("DATA_ADAPTER",
                                              new XAttribute("Name", XmlConvert.EncodeName(Name)),
                                              new XAttribute("Active", Setting.Active),
                                              new XElement("DeviceConfig",
                                                  new XCData(this.dataAdapter.SaveCurrentConfiguration()))

                                              );
            return configElement.ToString();
        }

        /// <summary>
        /// This method is used to assign a new configuration settings associated to the implementation-specific component of the adapter
        /// </summary>
        /// <param name="newConfiguration">The new configuration string.</param>
        /// <returns>True if the configuration string could be assigned to the adapter successfully, otherwise, false.</returns>
        public bool SetConfiguration(string newConfiguration)
        {
            // This is true only when a non-empty DeviceConfig was loaded, so XML that only toggles
            // Active returns false. Malformed XML or an invalid Active value throws out of this
            // method, because the parsing is not inside a try.
            bool bResult = false;

            // Retrieve some properties from the configuration
            XElement configElement = XElement.Parse(newConfiguration);

            if (configElement.Elements("DeviceConfig").Count() > 0)
            {
                // Check if the DeviceConfig section of the given XML configuration contains content
                string sConfigString = configElement.Element("DeviceConfig").Value;
                // An empty DeviceConfig leaves the current configuration as it is.
                if (sConfigString != string.Empty)
                {
                    // The string is stored before loading, so it is kept even if the adapter
                    // rejects it or throws.
                    Setting.ConfigurationString = sConfigString;

                    try
                    {
                        // Assign the new configuration to the adapter to enable it
                        bResult = this.dataAdapter.LoadSavedConfiguration(sConfigString);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }

            // Check for the Active attribute
            if (configElement.Attributes("Active").Count() > 0)
            {
                // bool.Parse accepts only "true" or "false" in any case; GetConfiguration writes
                // this form.
                bool bActive = bool.Parse(configElement.Attribute("Active").Value);

                // Enable or disable the Adapter
                if (bActive && !Setting.Active)
                {
                    // The Open and Close results are ignored, so Active is recorded as requested
                    // even if opening fails.
                    Open();
                }
                else if (!bActive && Setting.Active)
                {
                    Close();
                }

                // Save the state in the Setting Object
                Setting.Active = bActive;
            }

            return bResult;

        }

        /// <summary>
        /// Configures a new adapter service (binary communication).
        /// </summary>
        /// <param name="urlName">The name of the adapter, which will be used to connect to the service.</param>
        public void CreateAdapterService(string urlName)
        {
            // For example, the name "Temp#2" is registered at /DataAdapter/Temp_x0023_2.
            string url = string.Format("/DataAdapter/{0}", XmlConvert.EncodeName(urlName));
            RPCManager.Server.RegisterDataAdapter(url, this);
        }

        /// <summary>
        /// This method triggers a data exchange request from the device adapter to acquire inputs.
        /// </summary>
        /// <param name="controller">An instance of <see cref="ControllerBase"/> specifying the reference controller that the implementation-specific component of the adapter will use to acquire inputs.</param>
        /// <param name="context">An object of class <see cref="ControllerContext"/> that provides direct access to any controller referenced in the mappings.</param>
        /// <returns>True if the data exchange request can be called successfully on the implementation-specific component of the adapter, otherwise, false.</returns>
        public bool AcquireInputs(ControllerBase controller, ControllerContext context)
        {
            // Create a new instance of ControllerDataAccessor to pass pointers in the ProcessorDCP
            IControllerDataAccessor dataAccessor = new ControllerDataAccessor(controller, context);

            // An instance of ControllerState used to determine configuration name and state of controller code execution.
            WinController.Extension.ControllerState controllerState = new WinController.Extension.ControllerState();
            controllerState.ConfigurationName = controller.GetConfigurationName();
            controllerState.TaskState = controller.GetTaskState(string.Empty);

            try
            {
                // This is called at cycle start; adapter exceptions become false so the controller
                // cycle goes on.
                this.dataAdapter.CycleStartDataExchangeRequest(controllerState, dataAccessor);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method triggers a data exchange request from the device adapter to transfer output values to the target device.
        /// </summary>
        /// <param name="controller">An instance of <see cref="ControllerBase"/> specifying the reference controller that the implementation-specific component of the adapter will use to transfer output values.</param>
        /// <param name="context">An object of class <see cref="ControllerContext"/> that provides direct access to any controller referenced in the mappings.</param>
        /// <returns>True if the data exchange request can be called successfully on the implementation-specific component of the adapter, otherwise, false.</returns>
        public bool SynchronizeOutputs(ControllerBase controller, ControllerContext context)
        {
            // Create a new instance of ControllerDataAccessor to pass pointers in the ProcessorDCP
            IControllerDataAccessor controllerDataAccessor = new ControllerDataAccessor(controller, context);

            // An instance of ControllerState used to determine configuration name and state of controller code execution.
            WinController.Extension.ControllerState controllerState = new WinController.Extension.ControllerState();
            controllerState.ConfigurationName = controller.GetConfigurationName();
            controllerState.TaskState = controller.GetTaskState(string.Empty);

            try
            {
                // This is called at cycle end; adapter exceptions become false so the controller
                // cycle goes on.
                this.dataAdapter.CycleEndDataExchangeRequest(controllerState, controllerDataAccessor);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
