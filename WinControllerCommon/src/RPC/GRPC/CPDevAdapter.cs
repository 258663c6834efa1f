#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace WinController.Common.RPC.GRPC {
  public static partial class CPDevAdapter
  {
    static readonly string __ServiceName = "WinController.Common.RPC.GRPC.CPDevAdapter";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnString> __Marshaller_WinController_Common_RPC_GRPC_ReturnString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnString.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentByte> __Marshaller_WinController_Common_RPC_GRPC_ArgumentByte = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentByte.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnInt> __Marshaller_WinController_Common_RPC_GRPC_ReturnInt = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnInt.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.GetIONameRequest> __Marshaller_WinController_Common_RPC_GRPC_GetIONameRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.GetIONameRequest.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnBool> __Marshaller_WinController_Common_RPC_GRPC_ReturnBool = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnBool.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentString> __Marshaller_WinController_Common_RPC_GRPC_ArgumentString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentString.Parser));

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetName = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetName",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetPathDll = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPathDll",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByte, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_GetIOCount = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByte, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetIOCount",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentByte,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.GetIONameRequest, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetIOName = new grpc::Method<global::WinController.Common.RPC.GRPC.GetIONameRequest, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetIOName",
        __Marshaller_WinController_Common_RPC_GRPC_GetIONameRequest,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AcquireInputs = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AcquireInputs",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_SynchronizeOutputs = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SynchronizeOutputs",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetConfiguration = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetConfiguration",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_SetConfiguration = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetConfiguration",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::WinController.Common.RPC.GRPC.CPDevReflection.Descriptor.Services[2]; }
    }

    /// <summary>
    /// Base class for server-side implementations of CPDevAdapter
    /// </summary>
    [grpc::BindServiceMethod(typeof(CPDevAdapter), "BindService")]
    public abstract partial class CPDevAdapterBase
    {
      /// <summary>
      /// Get device name 
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Get Path to Device Library
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Get number of inputs or outputs
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> GetIOCount(global::WinController.Common.RPC.GRPC.ArgumentByte request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Get names of inputs or outputs
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetIOName(global::WinController.Common.RPC.GRPC.GetIONameRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Acquire inputs
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AcquireInputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Synchronize Outputs
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> SynchronizeOutputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Get configuration
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Set configuration
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>
    /// Client for CPDevAdapter
    /// </summary>
    public partial class CPDevAdapterClient : grpc::ClientBase<CPDevAdapterClient>
    {
      /// <summary>Creates a new client for CPDevAdapter</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public CPDevAdapterClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CPDevAdapter that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public CPDevAdapterClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected CPDevAdapterClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected CPDevAdapterClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Get device name 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get device name 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetName, null, options, request);
      }
      /// <summary>
      /// Get device name 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get device name 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetName, null, options, request);
      }
      /// <summary>
      /// Get Path to Device Library
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPathDll(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get Path to Device Library
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetPathDll, null, options, request);
      }
      /// <summary>
      /// Get Path to Device Library
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDllAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPathDllAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get Path to Device Library
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDllAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetPathDll, null, options, request);
      }
      /// <summary>
      /// Get number of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetIOCount(global::WinController.Common.RPC.GRPC.ArgumentByte request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIOCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get number of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetIOCount(global::WinController.Common.RPC.GRPC.ArgumentByte request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetIOCount, null, options, request);
      }
      /// <summary>
      /// Get number of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetIOCountAsync(global::WinController.Common.RPC.GRPC.ArgumentByte request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIOCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get number of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetIOCountAsync(global::WinController.Common.RPC.GRPC.ArgumentByte request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetIOCount, null, options, request);
      }
      /// <summary>
      /// Get names of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetIOName(global::WinController.Common.RPC.GRPC.GetIONameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIOName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get names of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetIOName(global::WinController.Common.RPC.GRPC.GetIONameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetIOName, null, options, request);
      }
      /// <summary>
      /// Get names of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetIONameAsync(global::WinController.Common.RPC.GRPC.GetIONameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIONameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get names of inputs or outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetIONameAsync(global::WinController.Common.RPC.GRPC.GetIONameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetIOName, null, options, request);
      }
      /// <summary>
      /// Acquire inputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AcquireInputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AcquireInputs(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Acquire inputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AcquireInputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AcquireInputs, null, options, request);
      }
      /// <summary>
      /// Acquire inputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AcquireInputsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AcquireInputsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Acquire inputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AcquireInputsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AcquireInputs, null, options, request);
      }
      /// <summary>
      /// Synchronize Outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SynchronizeOutputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SynchronizeOutputs(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Synchronize Outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SynchronizeOutputs(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SynchronizeOutputs, null, options, request);
      }
      /// <summary>
      /// Synchronize Outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SynchronizeOutputsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SynchronizeOutputsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Synchronize Outputs
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SynchronizeOutputsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SynchronizeOutputs, null, options, request);
      }
      /// <summary>
      /// Get configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      /// <summary>
      /// Get configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      /// <summary>
      /// Set configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Set configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      /// <summary>
      /// Set configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Set configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override CPDevAdapterClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new CPDevAdapterClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(CPDevAdapterBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetName, serviceImpl.GetName)
          .AddMethod(__Method_GetPathDll, serviceImpl.GetPathDll)
          .AddMethod(__Method_GetIOCount, serviceImpl.GetIOCount)
          .AddMethod(__Method_GetIOName, serviceImpl.GetIOName)
          .AddMethod(__Method_AcquireInputs, serviceImpl.AcquireInputs)
          .AddMethod(__Method_SynchronizeOutputs, serviceImpl.SynchronizeOutputs)
          .AddMethod(__Method_GetConfiguration, serviceImpl.GetConfiguration)
          .AddMethod(__Method_SetConfiguration, serviceImpl.SetConfiguration).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CPDevAdapterBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_GetName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetName));
      serviceBinder.AddMethod(__Method_GetPathDll, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetPathDll));
      serviceBinder.AddMethod(__Method_GetIOCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentByte, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.GetIOCount));
      serviceBinder.AddMethod(__Method_GetIOName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.GetIONameRequest, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetIOName));
      serviceBinder.AddMethod(__Method_AcquireInputs, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AcquireInputs));
      serviceBinder.AddMethod(__Method_SynchronizeOutputs, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.SynchronizeOutputs));
      serviceBinder.AddMethod(__Method_GetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetConfiguration));
      serviceBinder.AddMethod(__Method_SetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.SetConfiguration));
    }

  }
}
#endregion
