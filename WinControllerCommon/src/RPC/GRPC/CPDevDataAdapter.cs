#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WinController.Common.RPC.GRPC {
  public static partial class CPDevDataAdapter
  {
    static readonly string __ServiceName = "WinController.Common.RPC.GRPC.CPDevDataAdapter";

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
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

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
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
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentString> __Marshaller_WinController_Common_RPC_GRPC_ArgumentString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentString.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnBool> __Marshaller_WinController_Common_RPC_GRPC_ReturnBool = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnBool.Parser));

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
      get { return global::WinController.Common.RPC.GRPC.CPDevReflection.Descriptor.Services[3]; }
    }

    /// <summary>Base class for server-side implementations of CPDevDataAdapter</summary>
    [grpc::BindServiceMethod(typeof(CPDevDataAdapter), "BindService")]
    public abstract partial class CPDevDataAdapterBase
    {
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for CPDevDataAdapter</summary>
    public partial class CPDevDataAdapterClient : grpc::ClientBase<CPDevDataAdapterClient>
    {
      /// <summary>Creates a new client for CPDevDataAdapter</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public CPDevDataAdapterClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CPDevDataAdapter that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public CPDevDataAdapterClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected CPDevDataAdapterClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected CPDevDataAdapterClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetName, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetName, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPathDll(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetPathDll(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetPathDll, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDllAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPathDllAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetPathDllAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetPathDll, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override CPDevDataAdapterClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new CPDevDataAdapterClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(CPDevDataAdapterBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetName, serviceImpl.GetName)
          .AddMethod(__Method_GetPathDll, serviceImpl.GetPathDll)
          .AddMethod(__Method_GetConfiguration, serviceImpl.GetConfiguration)
          .AddMethod(__Method_SetConfiguration, serviceImpl.SetConfiguration).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CPDevDataAdapterBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_GetName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetName));
      serviceBinder.AddMethod(__Method_GetPathDll, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetPathDll));
      serviceBinder.AddMethod(__Method_GetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetConfiguration));
      serviceBinder.AddMethod(__Method_SetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.SetConfiguration));
    }

  }
}
#endregion
