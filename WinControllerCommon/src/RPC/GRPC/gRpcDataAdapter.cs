/*
 * Carries the data adapter interface over gRPC. gRpcDataAdapterClient sends each call with its
 * service name in metadata, and gRpcDataAdapterImpl uses that name to pick a registered data
 * adapter and answer synchronously. The configuration passes as a single string in both
 * directions, and this code does not inspect it.
 */
using CPDev.Public;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WinController.Common.RPC.GRPC
{
    class gRpcDataAdapterClient : IRPCDataAdapter
    {
        CPDevDataAdapter.CPDevDataAdapterClient gRpcClient;
        Metadata callInfo;

        public gRpcDataAdapterClient(string target, string serviceName)
        {
            callInfo = new Metadata();
            // GRPCClient.GetDataAdapterClient supplies the name in XML-encoded form, e.g.
            // "/DataAdapter/My_x0020_Adapter", and it must equal a key registered on the server.
            callInfo.Add(RPCManager.ServerKey, serviceName ?? "");

            // Each client opens its own channel to the target, which connects on the first call; a
            // failed call throws RpcException.
            Channel channel = new Channel(target, ChannelCredentials.Insecure);
            gRpcClient = new CPDevDataAdapter.CPDevDataAdapterClient(channel);
        }

        public string GetConfiguration()
        {
            return gRpcClient.GetConfiguration(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public string GetName()
        {
            return gRpcClient.GetName(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public string GetPathDll()
        {
            return gRpcClient.GetPathDll(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public bool SetConfiguration(string newConfiguration)
        {
            return gRpcClient.SetConfiguration(new ArgumentString { Value = newConfiguration }, callInfo).Value;
        }
    }

    class gRpcDataAdapterImpl : CPDevDataAdapter.CPDevDataAdapterBase
    {
        private Dictionary<string, ICPDevDataAdapterInterface> dataAdapters;

        public gRpcDataAdapterImpl()
        {
            dataAdapters = new Dictionary<string, ICPDevDataAdapterInterface>();
        }

        public void RegisterDataAdapter(string name, ICPDevDataAdapterInterface dataAdapter)
        {
            // Adds or replaces, so the latest object registered under a name receives the calls.
            dataAdapters[name] = dataAdapter;
        }

        public override Task<ReturnString> GetConfiguration(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestDataAdapter(context).GetConfiguration()});
        }

        public override Task<ReturnString> GetName(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestDataAdapter(context).GetName() });
        }

        public override Task<ReturnString> GetPathDll(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestDataAdapter(context).GetPathDll() });
        }

        public override Task<ReturnBool> SetConfiguration(ArgumentString request, ServerCallContext context)
        {
            // The handler runs synchronously and returns a completed task; exceptions from the
            // adapter go to the gRPC runtime instead of a reply.
            return Task.FromResult(new ReturnBool { Value = GetRequestDataAdapter(context).SetConfiguration(request.Value)});
        }

        private ICPDevDataAdapterInterface GetRequestDataAdapter(ServerCallContext context)
        {
            // Without the header, the lookup uses an empty name and fails with NotFound unless one
            // was registered that way.
            string serviceKey = context.RequestHeaders.GetValue(RPCManager.ServerKey) ?? "";

            if (dataAdapters.ContainsKey(serviceKey))
            {
                return dataAdapters[serviceKey];
            }

            throw new RpcException(new Status(StatusCode.NotFound, "No service registered under this name"));
        }
    }
}
