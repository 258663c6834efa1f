using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinController.Common.Controllers;
using static WinController.Common.RPC.GRPC.CPDevService;

namespace WinController.Common.RPC.GRPC
{
    /// <summary>
    /// Provides the implementation for gRPC methods
    /// </summary>
    internal class gRpcServiceImpl : CPDevServiceBase
    {

        // Registered service interfaces, keyed by name
        private Dictionary<string, ICPDevServiceInterface> services;

        /// <summary>
        /// Initiates a new gRPC service
        /// </summary>
        public gRpcServiceImpl() : base()
        {
            // Plain Dictionary: concurrent reads are fine, but a RegisterService call while
            // requests are being looked up is not synchronized. Services should be registered
            // before calls can arrive.
            services = new Dictionary<string, ICPDevServiceInterface>();
        }

        /// <summary>
        /// Registers a new service interface in the gRPC service
        /// </summary>
        /// <param name="name">Name of the service interface</param>
        /// <param name="service">The service interface</param>
        public void RegisterService(string name, ICPDevServiceInterface service)
        {
            // Uses the indexer instead of Add, so registering the same name again replaces the
            // earlier service rather than throwing. A null name still throws.
            services[name] = service;
        }

        #region Interface Methods

        /// <summary>
        /// Asynchronously add a new TcpAdapter/Serial
        /// </summary>
        /// <param name="request">Connection arguments for the new AdapterInstance</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously for if the AdapterInstance was added</returns>
        public override Task<ReturnBool> AddAdapter(ArgumentString request, ServerCallContext context)
        {
            // All handlers run the service call synchronously on the calling thread and wrap the
            // already computed result with Task.FromResult. Any exception from the service
            // surfaces from this method, not from an awaited task.
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).AddAdapter(request.Value) });
        }

        /// <summary>
        /// Asynchronously add a new controller implementation to the RPC, if all requirements are met
        /// </summary>
        /// <param name="request">Name and ControllerType for the new controller</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously for if the new controller was added</returns>
        public override Task<ReturnBool> AddController(AddControllerRequest request, ServerCallContext context)
        {
            // The integer from the request is cast without a range check. A value with no matching
            // ControllerTypes member reaches AddController unchanged.
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).AddController(request.Name, (ControllerTypes)request.ControllerType) });
        }

        /// <summary>
        /// Asynchronously add a new TcpDataAdapter/SerialDataAdapter
        /// </summary>
        /// <param name="request">Connection arguments for the new serialdataadapter</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously for if new adapter was added</returns>
        public override Task<ReturnBool> AddDataAdapterFromString(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).AddDataAdapter(request.Value) });
        }

        /// <summary>
        /// Asynchronously add a new data adapter via data
        /// </summary>
        /// <param name="request">ProtobufArray with attributes</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously for if the new dataadapter was added</returns>
        public override Task<ReturnBool> AddDataAdapterFromByteArray(ArgumentByteArray request, ServerCallContext context)
        {
            // Copies the protobuf bytes into a separate array the service can keep or modify
            // without touching the request message. An empty field yields a zero-length array.
            byte[] array = new byte[request.Value.Length];
            request.Value.CopyTo(array, 0);

            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).AddDataAdapter(array) });
        }

        /// <summary>
        /// Asynchronously add a new remote controller
        /// </summary>
        /// <param name="request">Arguments for the connection to the new remote</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously for if the remote controller was added</returns>
        public override Task<ReturnBool> AddExternalController(AddExternalControllerRequest request, ServerCallContext context)
        {
            // Request fields are forwarded as-is. The retry delay and connection type are
            // interpreted only by the service.
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).AddExternalController(request.SName, request.SServiceUrl, request.BTcpConnection, request.IRetryDelay) });
        }

        /// <summary>
        /// Asynchronously get all paths of the AdapterInstances
        /// </summary>
        /// <param name="request">Empty</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return string array awaitable asynchronously with all paths of the AdapterInstances</returns>
        public override Task<ReturnStringArray> GetAdapters(Empty request, ServerCallContext context)
        {
            ReturnStringArray retArray = new ReturnStringArray();
            // The protobuf repeated field rejects null, so the service must return a non-null
            // sequence with no null entries. An empty sequence gives an empty response array.
            retArray.Value.AddRange(GetRequestService(context).GetAdapters());

            return Task.FromResult(retArray);
        }

        /// <summary>
        /// Asynchronously get config of the app
        /// </summary>
        /// <param name="request">Return config as base64 string</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return string awaitable asynchronously with the app config</returns>
        public override Task<ReturnString> GetAppConfig(ArgumentBool request, ServerCallContext context)
        {
            // request.Value selects whether the config is returned as a base64 string.
            return Task.FromResult(new ReturnString { Value = GetRequestService(context).GetAppConfig(request.Value) });
        }

        /// <summary>
        /// Asynchronously get all controllers across this process
        /// </summary>
        /// <param name="request">Empty</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return string array awaitable asynchronously with all controllers</returns>
        public override Task<ReturnStringArray> GetControllers(Empty request, ServerCallContext context)
        {
            ReturnStringArray retArray = new ReturnStringArray();
            retArray.Value.AddRange(GetRequestService(context).GetControllers());

            return Task.FromResult(retArray);
        }

        /// <summary>
        /// Asynchronously get all paths of the dataAdapters
        /// </summary>
        /// <param name="request">Empty</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return string array awaitable asynchronously with all paths of data adapters</returns>
        public override Task<ReturnStringArray> GetDataAdapters(Empty request, ServerCallContext context)
        {
            ReturnStringArray retArray = new ReturnStringArray();
            retArray.Value.AddRange(GetRequestService(context).GetDataAdapters());

            return Task.FromResult(retArray);
        }

        /// <summary>
        /// Asynchronously gets all paths of the external controllers
        /// </summary>
        /// <param name="request">Sets if full names should be returned</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return string array awaitable asynchronously with all paths of external controllers</returns>
        public override Task<ReturnStringArray> GetExternalControllers(ArgumentBool request, ServerCallContext context)
        {
            ReturnStringArray retArray = new ReturnStringArray();
            // request.Value is passed through as the flag choosing full names.
            retArray.Value.AddRange(GetRequestService(context).GetExternalControllers(request.Value));

            return Task.FromResult(retArray);
        }

        /// <summary>
        /// Asynchronously remove the AdapterInstance of the path
        /// </summary>
        /// <param name="request">Name of the AdapterInstance</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously with if the AdapterInstance could be removed</returns>
        public override Task<ReturnBool> RemoveAdapter(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).RemoveAdapter(request.Value) });
        }

        /// <summary>
        /// Asynchronously removes a controller implementation from the RPC
        /// </summary>
        /// <param name="request">Name of the controller</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously with if the controller could be removed</returns>
        public override Task<ReturnBool> RemoveController(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).RemoveController(request.Value) });
        }

        /// <summary>
        /// Asynchronously remove the dataAdapter of the path
        /// </summary>
        /// <param name="request">Name of the dataAdapter</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously with if the dataAdapter could be removed</returns>
        public override Task<ReturnBool> RemoveDataAdapter(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).RemoveDataAdapter(request.Value) });
        }

        /// <summary>
        /// Asynchronously remove the remote controller by name
        /// </summary>
        /// <param name="request">SName to be removed</param>
        /// <param name="context">Metadata for the gRPC call</param>
        /// <returns>Task, return bool awaitable asynchronously with if the connection could be removed</returns>
        public override Task<ReturnBool> RemoveExternalController(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestService(context).RemoveExternalController(request.Value) });
        }

        #endregion

        /// <summary>
        /// Gets the service of the request
        /// </summary>
        /// <param name="context">Context of the call</param>
        /// <returns>The service</returns>
        private ICPDevServiceInterface GetRequestService(ServerCallContext context)
        {
            // The header value is coalesced to the empty string because Dictionary.ContainsKey
            // throws on a null key, which would happen whenever a call arrives without the server
            // key header. The request is then answered with NotFound below instead of an unhandled
            // exception.
            if (services.ContainsKey(context.RequestHeaders.GetValue(RPCManager.ServerKey) ?? ""))
            {
                // Reaching this line means the key was found, so the header is read again to index
                // the same entry.
                return services[context.RequestHeaders.GetValue(RPCManager.ServerKey)];
            }
            else
            {
                // Thrown before any service method runs, so a call for an unknown name has no side
                // effects. The client receives a NotFound status with this message.
                throw new RpcException(new Status(StatusCode.NotFound, "No service registered under this name"));
            }
        }
    }
}
