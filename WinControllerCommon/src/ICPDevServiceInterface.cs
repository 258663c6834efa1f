using System;
using System.Collections.Generic;
using System.Linq;
using WinController.Common.Controllers;

namespace WinController.Common
{
    /// <summary>
    /// Service-level management of adapters, controllers and external controllers, exposed over
    /// RPC.
    /// </summary>
    public interface ICPDevServiceInterface
    {
        /// <summary>
        /// Returns a list with the currently loaded IO adapters
        /// </summary>
        /// <returns>List with adapter names</returns>
        String[] GetAdapters();

        /// <summary>
        /// Adds a new IO adapter to the list of loaded adapters
        /// </summary>
        /// <param name="sDllPath">Full path of the ADAPTER-DLL</param>
        bool AddAdapter(String sDllPath);

        /// <summary>
        /// Removes an IO adapter from the list of loaded adapters
        /// </summary>
        /// <param name="sName">Name of the adapter as specified in the configuration file</param>
        bool RemoveAdapter(String sName);

        /// <summary>
        /// Returns a list with the currently loaded DATA adapters
        /// </summary>
        /// <returns>List with adapter names</returns>
        String[] GetDataAdapters();

        /// <summary>
        /// Adds a new data adapter to the list of loaded adapters
        /// </summary>
        /// <param name="sDllPath">Full path of the ADAPTER-DLL</param>
        bool AddDataAdapter(String sDllPath);

        /// <summary>
        /// Adds a data adapter from raw assembly bytes instead of a file path.
        /// </summary>
        bool AddDataAdapter(byte[] adapterCode);

        /// <summary>
        /// Removes a data adapter from the list of loaded adapters
        /// </summary>
        /// <param name="sName">Name of the adapter as specified in the configuration file</param>
        bool RemoveDataAdapter(String sName);

        /// <summary>
        /// Returns a list with the currently running controllers
        /// </summary>
        /// <returns>List with the controller names</returns>
        String[] GetControllers();

        /// <summary>
        /// Adds a new controller
        /// </summary>
        /// <param name="name"></param>
        /// <param name="controllerType"></param>
        bool AddController(string name, ControllerTypes controllerType);

        /// <summary>
        /// Removes a controller
        /// </summary>
        /// <param name="sName">Name of the controller as specified in the configuration file</param>
        bool RemoveController(String sName);

        /// <summary>
        /// Gets the XML representation of the current configuration
        /// </summary>
        /// <returns>Returns a string with the current configuration</returns>
        string GetAppConfig(bool userConfig);

        /// <summary>
        /// Gets the active/remote controllers
        /// </summary>
        /// <param name="active"></param>
        /// <returns></returns>
        string[] GetExternalControllers(bool active);

        /// <summary>
        /// Adds an external/remote controller
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="sServiceUrl"></param>
        /// <param name="bTcpConnection"></param>
        /// <param name="iRetryDelay"></param>
        /// <returns></returns>
        bool AddExternalController(String sName, String sServiceUrl, bool bTcpConnection, int iRetryDelay);

        /// <summary>
        /// Removes an external/remote controller
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool RemoveExternalController(String sName);
    }
}
