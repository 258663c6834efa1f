using System.Linq;
using CPDev.Public;

namespace WinController.Common
{
    /// <summary>
    /// Interface of remote data adapter
    /// </summary>
    public interface ICPDevDataAdapterInterface
    {
        /// <summary>
        /// Get the name of the remote data adapter
        /// </summary>
        /// <returns></returns>
        string GetName();

        /// <summary>
        /// Get the path to the final assembly dll
        /// </summary>
        /// <returns></returns>
        string GetPathDll();

        /// <summary>
        /// Get the XML configuration string of this adapter
        /// </summary>
        /// <returns></returns>
        string GetConfiguration();

        /// <summary>
        /// Update configuration from XML string
        /// </summary>
        /// <param name="newConfiguration"></param>
        /// <returns></returns>
        bool SetConfiguration(string newConfiguration);
    }
}
