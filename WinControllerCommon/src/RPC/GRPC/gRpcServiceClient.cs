/*
 * Client for the service interface, used to add, list and remove controllers, adapters, data
 * adapters and external controllers on a remote host. Each method makes one blocking gRPC call on
 * a channel held for the client's lifetime. The call is tagged with the service name in metadata,
 * and the reply is converted into plain types. Close shuts that channel down, so it belongs after
 * the last call.
 */
using CPDev.Public;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ProcDCP;
using System;
using System.Collections.Generic;
using WinController.Common.Controllers;
using Empty = Google.Protobuf.WellKnownTypes.Empty;

namespace WinController.Common.RPC.GRPC
{
    class gRpcServiceClient : IRPCDevService
    {
        CPDevService.CPDevServiceClient gRpcClient;
        Metadata callInfo;
        /// <summary>
        /// Kept as a field, unlike in the other clients, so that Close can shut it down.
        /// </summary>
        Channel channel;
        public gRpcServiceClient(string target, string serviceName) {
            callInfo = new Metadata();
            // GRPCClient.GetServiceClient passes its name argument here and its target argument as
            // the channel address.
            callInfo.Add(RPCManager.ServerKey, serviceName ?? "");

            channel = new Channel(target, ChannelCredentials.Insecure);
            gRpcClient = new CPDevService.CPDevServiceClient(channel);
        }

        /// <summary>
        /// Both availability checks report true without contacting the server; a host that does not
        /// answer shows up only as an RpcException from a real call.
        /// </summary>
        public bool IsAvailable => true;

        public void Close()
        {
            // Blocks the caller until the shutdown has finished.
            channel.ShutdownAsync().Wait();
        }

        public bool VerifyAvailability()
        {
            return true;
        }

        public bool AddAdapter(string sDllPath)
        {
            return gRpcClient.AddAdapter(new ArgumentString { Value = sDllPath }, callInfo).Value;
        }

        public bool AddController(string name, ControllerTypes controllerType)
        {
            // The controller type is cast by numeric value into the message's own enum.
            return gRpcClient.AddController(new AddControllerRequest { Name = name, ControllerType = (AddControllerRequest.Types.ControllerTypes)controllerType }, callInfo).Value;
        }

        public bool AddDataAdapter(string sDllPath)
        {
            // The two AddDataAdapter overloads go to separate RPCs: one sends a path string, the
            // other the adapter's bytes.
            return gRpcClient.AddDataAdapterFromString(new ArgumentString { Value = sDllPath }, callInfo).Value;
        }

        public bool AddDataAdapter(byte[] adapterCode)
        {
            // ByteString.CopyFrom copies the bytes into the message before sending.
            return gRpcClient.AddDataAdapterFromByteArray(new ArgumentByteArray { Value = ByteString.CopyFrom(adapterCode) }, callInfo).Value;
        }

        public bool AddExternalController(string sName, string sServiceUrl, bool bTcpConnection, int iRetryDelay)
        {
            return gRpcClient.AddExternalController(new AddExternalControllerRequest {
                SName = sName,
                SServiceUrl = sServiceUrl,
                BTcpConnection = bTcpConnection,
                IRetryDelay = iRetryDelay
            }, callInfo).Value;
        }

        public string[] GetAdapters()
        {
            // Each list method copies the repeated reply field into a new array; an empty reply
            // gives a zero-length array.
            RepeatedField<string> arr = gRpcClient.GetAdapters(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;

            var retArr = new string[arr.Count];
            arr.CopyTo(retArr, 0);

            return retArr;
        }

        public string GetAppConfig(bool userConfig)
        {
            return gRpcClient.GetAppConfig(new ArgumentBool { Value = userConfig}, callInfo).Value;
        }

        public string[] GetControllers()
        {
            var arr = gRpcClient.GetControllers(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;

            var retArr = new string[arr.Count];
            arr.CopyTo(retArr, 0);

            return retArr;
        }

        public string[] GetDataAdapters()
        {
            var arr = gRpcClient.GetDataAdapters(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;

            var retArr = new string[arr.Count];
            arr.CopyTo(retArr, 0);

            return retArr;
        }

        public string[] GetExternalControllers(bool active)
        {
            // The active flag is sent as is; the server decides which external controllers it
            // selects.
            var arr = gRpcClient.GetExternalControllers(new ArgumentBool { Value = active }, callInfo).Value;

            var retArr = new string[arr.Count];
            arr.CopyTo(retArr, 0);

            return retArr;
        }

        public bool RemoveAdapter(string sName)
        {
            return gRpcClient.RemoveAdapter(new ArgumentString { Value = sName }, callInfo).Value;
        }

        public bool RemoveController(string sName)
        {
            return gRpcClient.RemoveController(new ArgumentString { Value = sName }, callInfo).Value;
        }

        public bool RemoveDataAdapter(string sName)
        {
            return gRpcClient.RemoveDataAdapter(new ArgumentString { Value = sName }, callInfo).Value;
        }

        public bool RemoveExternalController(string sName)
        {
            return gRpcClient.RemoveExternalController(new ArgumentString { Value = sName }, callInfo).Value;
        }
    }
}
