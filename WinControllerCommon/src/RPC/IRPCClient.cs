using WinController.Common.Controllers;

namespace WinController.Common.RPC
{
    /// <summary>
    /// Creates client proxies for remote services, controllers and adapters.
    /// </summary>
    public interface IRPCClient
    {
        /// <summary>
        /// Gets a service client by name for the given target.
        /// </summary>
        IRPCDevService GetServiceClient(string name, string target);

        /// <summary>
        /// Gets an interface reference to the MAIN CDevController singleton
        /// </summary>
        /// <returns></returns>
        IRPCController GetControllerClient(string controllerName);

        IRPCDataAdapter GetDataAdapterClient(string dataAdapterName);

        IRPCAdapter GetAdapterClient(string adapterName);
    }
}
