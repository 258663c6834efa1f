/*
 * Creates gRPC client stubs for controllers, adapters, data adapters and services, and hosts the
 * matching server side. Each client gets a target "address:port" and a service name such as
 * "/Controller/XP12". That name travels as call metadata so the server can pick the registered
 * object. GRPCClient keeps one shared address that GetControllerClient overwrites, so adapter and
 * data adapter clients made afterwards point at the last controller's host. GRPCServer binds the
 * same four service implementations on every start, so anything registered survives a change of
 * address or port.
 */
using CPDev.Public;
using Grpc.Core;
using System;
using System.Text.RegularExpressions;
using System.Xml;
using WinController.Common.Controllers;

namespace WinController.Common.RPC.GRPC
{
    public class GRPCClient : IRPCClient
    {
        /// <summary>
        /// Shared by the adapter, data adapter and controller clients; each GetControllerClient
        /// call rewrites it.
        /// </summary>
        private string serverAddress = "127.0.0.1";
        private int serverPort = 8080;

        public GRPCClient()
        {

        }

        public IRPCAdapter GetAdapterClient(string adapterName)
        {
            // XmlConvert.EncodeName escapes characters not valid in an XML name, e.g. "My Adapter"
            // becomes "My_x0020_Adapter"; the lookup on the server matches only a name registered
            // in that encoded form.
            string serviceName = $"/Adapter/{XmlConvert.EncodeName(adapterName)}";

            return new gRpcAdapterClient($"{serverAddress}:{serverPort}", serviceName);
        }

        public IRPCController GetControllerClient(string controllerName)
        {
            // The controller name is used as is, without the encoding applied to adapter names.
            string serviceName = $"/Controller/{controllerName}";

            try
            {
                serverAddress = GetIpAddressFromControllerName(controllerName);
            } 
            catch (ArgumentException)
            {
                serverAddress = "127.0.0.1";
            }

            return new gRpcControllerClient($"{serverAddress}:{serverPort}", serviceName);
        }

        public IRPCDataAdapter GetDataAdapterClient(string dataAdapterName)
        {
            string serviceName = $"/DataAdapter/{XmlConvert.EncodeName(dataAdapterName)}";

            return new gRpcDataAdapterClient($"{serverAddress}:{serverPort}", serviceName);
        }

        public IRPCDevService GetServiceClient(string name, string target)
        {
            // Here target is the full channel address and name the metadata value, unlike the
            // other clients, which build the address from the shared fields.
            return new gRpcServiceClient(target, name);
        }

        private string GetIpAddressFromControllerName(string controller)
        {
            // Takes the first run of digits only, e.g. "XP12-3" gives "12"; Match.Value holds no
            // digits when nothing matches.
            string ctrlNum = Regex.Match(controller, @"\d+").Value;

            if (ctrlNum == null || ctrlNum == string.Empty)
            {
                throw new ArgumentException("No number found in controller name to connect to!");
            }

            // The result of TryParse is ignored: digits too large for an int leave number at 0,
            // which the range check below rejects.
            int.TryParse(ctrlNum, out int number);

            if (number <= 0 || number > 100)
            {
                throw new ArgumentException("XP number found in controller not in valid range");
            }

            return $"192.168.1.{number}";
        }
    }

    public class GRPCServer : IRPCServer
    {
        gRpcServiceImpl cpDevServices;
        gRpcControllerImpl cpDevControllers;
        gRpcAdapterImpl cpDevAdapters;
        gRpcDataAdapterImpl cpDevDataAdapters;

        Server server;

        /// <summary>
        /// Address and port being hosted; Stop clears the address so the next StartHost does not
        /// match and builds a new server.
        /// </summary>
        string IPAddress;
        int Port;

        public GRPCServer()
        {
            cpDevServices = new gRpcServiceImpl();
            cpDevControllers = new gRpcControllerImpl();
            cpDevDataAdapters = new gRpcDataAdapterImpl();
            cpDevAdapters = new gRpcAdapterImpl();
        }

        public void StartHost(string ipAddress, int port)
        {
            if (IPAddress == ipAddress && Port == port) { 
                return; //already getting hosted: don't restart
            }

            // Another address or port: the server there is shut down first.
            server?.ShutdownAsync().Wait();

            // The same implementation objects are bound on every restart, so their registration
            // dictionaries carry over.
            server = new Server
            {
                Services = { 
                    CPDevService.BindService(cpDevServices), 
                    CPDevController.BindService(cpDevControllers),
                    CPDevAdapter.BindService(cpDevAdapters),
                    CPDevDataAdapter.BindService(cpDevDataAdapters)
                },
                Ports = { new ServerPort(ipAddress, port, ServerCredentials.Insecure) }
            };

            server.Start();

            // Recorded once hosting, so a start that failed can be tried again.
            IPAddress = ipAddress;
            Port = port;
        }

        public void Stop()
        {
            server?.ShutdownAsync().Wait();
            server = null;
            IPAddress = null;
        }

        /// <summary>
        /// Registrations go into the shared implementation objects and can be made before or after
        /// StartHost; a name registered twice replaces the earlier object.
        /// </summary>
        public void RegisterService(string name, ICPDevServiceInterface service)
        {
            cpDevServices.RegisterService(name, service);
        }

        public void RegisterController(string name, ICPDevControllerInterface controller)
        {
            cpDevControllers.RegisterController(name, controller);
        }

        public void RegisterDataAdapter(string name, ICPDevDataAdapterInterface dataAdapter)
        {
            cpDevDataAdapters.RegisterDataAdapter(name, dataAdapter);
        }

        public void RegisterAdapter(string name, ICPDevAdapterInterface adapter)
        {
            cpDevAdapters.RegisterAdapter(name, adapter);
        }
    }
}
