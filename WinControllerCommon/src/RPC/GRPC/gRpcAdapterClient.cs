/*
 * Connects the adapter interface across a gRPC link in both directions. gRpcAdapterClient
 * implements ICPDevAdapterInterface by forwarding each call to a remote CPDevAdapter service,
 * attaching a metadata header under RPCManager.ServerKey that names the target adapter. On the
 * serving side, gRpcAdapterImpl keeps a name-to-adapter dictionary filled by RegisterAdapter. It
 * reads that same header from each incoming call, runs the matching local adapter synchronously,
 * and wraps the result in an already-completed task. The header value is the only link between a
 * client instance and a server-side adapter, so both sides must use the same name.
 */
using System;
using System.Collections.Generic;
using Grpc.Core;
using Google.Protobuf.WellKnownTypes;
using System.Threading.Tasks;

namespace WinController.Common.RPC.GRPC
{
    class gRpcAdapterClient : IRPCAdapter, ICPDevAdapterInterface
    {
        /// <summary>
        /// Generated stub through which every method here makes its call; it holds the only
        /// reference to the channel built in the constructor.
        /// </summary>
        CPDevAdapter.CPDevAdapterClient gRpcClient;
        /// <summary>
        /// Sent as request headers on every call; its single entry tells the server which
        /// registered adapter should answer.
        /// </summary>
        Metadata callInfo;

        public gRpcAdapterClient(string target, string serviceName)
        {
            callInfo = new Metadata();
            // A null service name becomes the empty string, so the header is always sent and
            // selects whatever adapter the server registered under the empty name.
            callInfo.Add(RPCManager.ServerKey, serviceName ?? "");
            // Connects without transport security.
            Channel channel = new Channel(target, ChannelCredentials.Insecure);
            gRpcClient = new CPDevAdapter.CPDevAdapterClient(channel);
        }

        public bool AcquireInputs()
        {
            // Each method makes a blocking unary call and returns the reply's Value field; a
            // failed call surfaces as an RpcException thrown by the stub, not as a false or empty
            // result.
            return gRpcClient.AcquireInputs(new Empty(), callInfo).Value;
        }

        public string GetConfiguration()
        {
            return gRpcClient.GetConfiguration(new Empty(), callInfo).Value;
        }

        public int GetIOCount(IOTypes type)
        {
            // The enum travels as its integer value and gRpcAdapterImpl.GetIOCount casts it back
            // to IOTypes.
            return gRpcClient.GetIOCount(new ArgumentByte() { Value = (int)type }, callInfo).Value;
        }

        public string GetIOName(IOTypes type, int number)
        {
            return gRpcClient.GetIOName(new GetIONameRequest() {Number=number,Type=(int)type }, callInfo).Value;
        }

        public string GetName()
        {
            return gRpcClient.GetName(new Empty(), callInfo).Value;
        }

        public string GetPathDll()
        {
            return gRpcClient.GetPathDll(new Empty(), callInfo).Value;
        }

        public bool SetConfiguration(string newConfiguration)
        {
            return gRpcClient.SetConfiguration(new ArgumentString() { Value = newConfiguration }, callInfo).Value;
        }

        public bool SynchronizeOutputs()
        {
            return gRpcClient.SynchronizeOutputs(new Empty(), callInfo).Value;
        }
    }

    class gRpcAdapterImpl : CPDevAdapter.CPDevAdapterBase
    {
        /// <summary>
        /// Keyed by the service name that clients send in the ServerKey header, so one service
        /// instance can serve several adapters.
        /// </summary>
        Dictionary<string, ICPDevAdapterInterface> adapters;

        public gRpcAdapterImpl()
        {
            adapters = new Dictionary<string, ICPDevAdapterInterface>();
        }

        public void RegisterAdapter(string name, ICPDevAdapterInterface adapter)
        {
            // Indexer assignment, so registering a name a second time replaces the earlier adapter
            // instead of throwing.
            adapters[name] = adapter;
        }

        public override Task<ReturnBool> AcquireInputs(Empty request, ServerCallContext context)
        {
            // Every handler runs the adapter call synchronously on the gRPC call thread and
            // returns a task that is already complete.
            return Task.FromResult(new ReturnBool { Value = GetRequestAdapter(context).AcquireInputs() });
        }

        public override Task<ReturnString> GetConfiguration(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestAdapter(context).GetConfiguration() });
        }

        public override Task<ReturnInt> GetIOCount(ArgumentByte request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnInt { Value = GetRequestAdapter(context).GetIOCount((IOTypes)request.Value) });
        }

        public override Task<ReturnString> GetIOName(GetIONameRequest request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestAdapter(context).GetIOName((IOTypes)request.Type,request.Number) });
        }

        public override Task<ReturnString> GetName(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestAdapter(context).GetName() });
        }

        public override Task<ReturnString> GetPathDll(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestAdapter(context).GetPathDll() });
        }

        public override Task<ReturnBool> SetConfiguration(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestAdapter(context).SetConfiguration(request.Value) });
        }

        public override Task<ReturnBool> SynchronizeOutputs(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestAdapter(context).SynchronizeOutputs() });
        }

        /// <summary>
        /// Find the correct adapter object based on the server key in the service call
        /// </summary>
        /// <param name="context"></param>
        /// <returns>The adapter object</returns>
        private ICPDevAdapterInterface GetRequestAdapter(ServerCallContext context)
        {
            // Looks up the adapter named by the ServerKey header; an unregistered name ends the
            // call with NotFound status, which the client sees as an RpcException.
            if (adapters.ContainsKey(context.RequestHeaders.GetValue(RPCManager.ServerKey) ?? ""))
            {
                return adapters[context.RequestHeaders.GetValue(RPCManager.ServerKey)];
            }
            else throw new RpcException(new Status(StatusCode.NotFound, "No service registered under this name"));
        }
    }
}
