using CPDev.CPCom;
using System;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using WinController.Common.RPC;

namespace WinController.Common.Adapters
{
    /// <summary>
    /// Class with a select number of functions that are required to acquire and write IO-data, to and from a CommDev.
    /// </summary>
    public class IOAdapterBase : ICPDevAdapterInterface
    {
        /// <summary>
        /// Set only by CreateAdapter; an instance built any other way has a null commDev, and most
        /// members then return their failure value.
        /// </summary>
        private ICommDev commDev;
        private String name;

        /// <summary>
        /// The settings object is shared with the caller, so Active and ConfigurationString changes
        /// made here are visible in the caller's list.
        /// </summary>
        public AdapterSettings Setting = new AdapterSettings();

        /// <summary>
        /// Create an IO-adapter with the given loader
        /// </summary>
        /// <param name="setting">The configuration of the adapter</param>
        /// <param name="loader">The loader used to load the dll of the adapter</param>
        /// <returns></returns>
        public static IOAdapterBase CreateAdapter(AdapterSettings setting, IDataAdapterLoader loader)
        {
            // Any failure while loading, naming or configuring returns null instead of throwing,
            // so callers must check for null.
            try
            {
                IOAdapterBase adapter = new IOAdapterBase { Setting = setting, commDev = loader.LoadIOAdapter(setting.DllPath, setting.ClassName) };

                adapter.name = adapter.commDev.GetDeviceName();
                // The UI language follows the current thread's culture at creation time.
                adapter.commDev.SetUILangCode(Thread.CurrentThread.CurrentCulture.LCID);

                //apply settings
                adapter.commDev.LoadSavedConfiguration(setting.ConfigurationString);

                return adapter;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Destructor -> do close as last resort
        /// </summary>
        ~IOAdapterBase()
        {
            // Exceptions are swallowed because a finalizer must not throw.
            try
            {
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Open the adapter (normally starts PLC communication)
        /// </summary>
        /// <returns>true if success</returns>
        public bool Open()
        {
            // Active mirrors the outcome of Open, so a failed or throwing Open leaves the adapter
            // marked inactive.
            bool bSuccess = false;
            try
            {
                bSuccess = commDev.Open();
                Setting.Active = bSuccess;
                return bSuccess;
            }
            catch
            {
                Setting.Active = false;
                return false;
            }
        }

        /// <summary>
        /// Close the adapter (normally stopping PLC communication)
        /// </summary>
        /// <returns>true if success</returns>
        public bool Close()
        {
            // Returns false both when there is no device and when Close throws.
            try
            {
                if (commDev != null)
                    return commDev.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// The name to show in the UI ('friendly' name)
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The commDev object
        /// </summary>
        public ICommDev CommDev { get { return commDev; } }

        /// <summary>
        /// The adapter name (as defined while create the adapter)
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            return Name;
        }

        /// <summary>
        /// Acquire the IO data from the CommDev
        /// </summary>
        /// <returns>true on success</returns>
        public bool AcquireInputs()
        {
            // Exceptions from the device are reported as a plain false.
            try
            {
                return commDev.AcquireInputs();
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Synchronize the output data to the CommDev (write the data to the PLC)
        /// </summary>
        /// <returns>true if success</returns>
        public bool SynchronizeOutputs()
        {
            try
            {
                return commDev.SynchronizeOutputs();
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Get the total number of IO of the given type
        /// </summary>
        /// <param name="type">type of IO: BinaryInput = 0, BinaryOutput = 1, AnalogInput = 2, AnalogOutput = 3</param>
        /// <returns>number of IO, 0 when wrong type</returns>
        public int GetIOCount(IOTypes type)
        {
            // A bad type or a device exception both yield 0, so zero does not show which one
            // occurred.
            try
            {
                switch (type)
                {
                    case IOTypes.BinaryInput:
                        return commDev.GetNumberBinaryInputs();
                    case IOTypes.BinaryOutput:
                        return commDev.GetNumberBinaryOutputs();
                    case IOTypes.AnalogInput:
                        return commDev.GetNumberAnalogInputs();
                    case IOTypes.AnalogOutput:
                        return commDev.GetNumberAnalogOutputs();
                    default:
                        return 0;
                }
            }
            catch (Exception)
            {

                return 0;
            }
        }

        /// <summary>
        /// Get the name of the given IO from the CommDev
        /// </summary>
        /// <param name="type">type of IO: BinaryInput = 0, BinaryOutput = 1, AnalogInput = 2, AnalogOutput = 3</param>
        /// <param name="number">the number (zero based) IO number</param>
        /// <returns></returns>
        public string GetIOName(IOTypes type, int number)
        {
            // An empty string means an unknown type or a device failure.
            try
            {
                switch (type)
                {
                    case IOTypes.BinaryInput:
                        return commDev.GetBinaryInputName(number);
                    case IOTypes.BinaryOutput:
                        return commDev.GetBinaryOutputName(number);
                    case IOTypes.AnalogInput:
                        return commDev.GetAnalogInputName(number);
                    case IOTypes.AnalogOutput:
                        return commDev.GetAnalogOutputName(number);
                    default:
                        return String.Empty;
                }
            }
            catch (Exception)
            {

                return String.Empty;
            }
        }

        /// <summary>
        /// Get the full file path of the dll
        /// </summary>
        /// <returns></returns>
        public string GetPathDll()
        {
            return Setting.DllPath;
        }

        /// <summary>
        /// Loads the saved configuration of the adapter
        /// </summary>
        /// <param name="cfgString">configuration string</param>
        /// <returns>true on success</returns>
        public bool LoadDeviceConfiguration(string cfgString)
        {
            try
            {
                return commDev.LoadSavedConfiguration(cfgString);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Get the current configuration of the adapter
        /// </summary>
        /// <returns>configuration</returns>
        public string GetConfiguration()
        {
            // The name is XML-encoded, e.g. a space becomes "_x0020_", and the device
            // configuration goes in CDATA so it needs no escaping.
            return new
                XElement("ADAPTER",
                     new XAttribute("Name", XmlConvert.EncodeName(Name)),
                     new XAttribute("Active", Setting.Active),
                     new XElement("DeviceConfig", new XCData(commDev.SaveCurrentConfiguration()))
                ).ToString();
        }

        /// <summary>
        /// Set the configuration of the adapter
        /// </summary>
        /// <param name="newConfiguration">the new configuration</param>
        /// <returns>true on success</returns>
        public bool SetConfiguration(string newConfiguration)
        {
            bool bSuccess = false;
            // Malformed XML throws here, because parsing is not guarded.
            var root = XElement.Parse(newConfiguration);

            if (root.Elements("DeviceConfig").Count() > 0)
            {
                var cfg = root.Element("DeviceConfig").Value;
                // An empty DeviceConfig leaves the current configuration unchanged, and the result
                // stays false.
                if (cfg != String.Empty)
                {
                    Setting.ConfigurationString = cfg;
                    try
                    {
                        bSuccess = commDev.LoadSavedConfiguration(cfg);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }

            // A non-boolean Active value throws from bool.Parse. Active is changed before Open or
            // Close run, so Open then rewrites it with its real result.
            if (root.Attributes("Active").Count() > 0)
            {
                bool currentActive = Setting.Active;
                Setting.Active = bool.Parse(root.Attribute("Active").Value);
                if (currentActive != Setting.Active)
                {
                    if (currentActive)
                        Close();
                    else
                        Open();
                }
            }

            // The result reflects only the configuration load; the Active toggle does not affect
            // it.
            return bSuccess;
        }

        /// <summary>
        /// Create a RPC services to expose this adapter over the network
        /// </summary>
        /// <param name="urlName">last part of the url of the service</param>
        public void CreateAdapterService(string urlName)
        {
            // The encoded name keeps the URL segment free of characters that are not valid XML
            // names.
            String sUrlPath = String.Format("/Adapter/{0}", XmlConvert.EncodeName(urlName));
            RPCManager.Server.RegisterAdapter(sUrlPath, this);
        }
    }
}
