/*
 * Contract for an RPC host that starts on an IP address and port, stops, and registers services,
 * controllers and adapters by name. IOAdapterBase registers itself under a name of the form
 * /Adapter/{encoded name}.
 */
namespace WinController.Common.RPC
{
    public interface IRPCServer
    {
        void StartHost(string ipAddress, int port);
        void Stop();

        void RegisterService(string name, ICPDevServiceInterface service);
        void RegisterController(string name, ICPDevControllerInterface controller);
        void RegisterDataAdapter(string name, ICPDevDataAdapterInterface dataAdapter);
        void RegisterAdapter(string name, ICPDevAdapterInterface adapter);
    }
}
