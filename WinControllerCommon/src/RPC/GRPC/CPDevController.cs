/// Erstellter Code von Protocol Buffer Compiler.
/// Für Fehlersuche diese Datei nicht direkt bearbeiten!
/// Quelldatei: CPDev.proto
#pragma warning disable 0414, 1591
using grpc = global::Grpc.Core;

namespace WinController.Common.RPC.GRPC {
  public static class CPDevController
  {
    static readonly string __ServiceName = "WinController.Common.RPC.GRPC.CPDevController";

    #region Hilfsmethoden
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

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
    #endregion

    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnString> __Marshaller_WinController_Common_RPC_GRPC_ReturnString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnString.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnInt> __Marshaller_WinController_Common_RPC_GRPC_ReturnInt = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnInt.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.GetConfigurationReply> __Marshaller_WinController_Common_RPC_GRPC_GetConfigurationReply = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.GetConfigurationReply.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnBool> __Marshaller_WinController_Common_RPC_GRPC_ReturnBool = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnBool.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnStringArray> __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnStringArray.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentString> __Marshaller_WinController_Common_RPC_GRPC_ArgumentString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentString.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentByteArray> __Marshaller_WinController_Common_RPC_GRPC_ArgumentByteArray = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentByteArray.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnByteArray> __Marshaller_WinController_Common_RPC_GRPC_ReturnByteArray = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnByteArray.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.GetMemoryRequest> __Marshaller_WinController_Common_RPC_GRPC_GetMemoryRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.GetMemoryRequest.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.SetMemoryReply> __Marshaller_WinController_Common_RPC_GRPC_SetMemoryReply = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.SetMemoryReply.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.gRpcVMTaskState> __Marshaller_WinController_Common_RPC_GRPC_gRpcVMTaskState = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.gRpcVMTaskState.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.gRpcTaskData> __Marshaller_WinController_Common_RPC_GRPC_gRpcTaskData = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.gRpcTaskData.Parser));
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.SetTaskCycleRequest> __Marshaller_WinController_Common_RPC_GRPC_SetTaskCycleRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.SetTaskCycleRequest.Parser));

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetName = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetName",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_GetType = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetType",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.GetConfigurationReply> __Method_GetConfiguration = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.GetConfigurationReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetConfiguration",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_GetConfigurationReply);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.GetConfigurationReply, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_SetConfiguration = new grpc::Method<global::WinController.Common.RPC.GRPC.GetConfigurationReply, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetConfiguration",
        __Marshaller_WinController_Common_RPC_GRPC_GetConfigurationReply,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_StartMachine = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartMachine",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_StopMachine = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopMachine",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray> __Method_GetTaskNames = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTaskNames",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_GetTaskCount = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTaskCount",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_LoadConfiguration = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LoadConfiguration",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_DeployConfiguration = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeployConfiguration",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentByteArray,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnByteArray> __Method_DownloadConfiguration = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnByteArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DownloadConfiguration",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnByteArray);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetConfigurationName = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetConfigurationName",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.GetMemoryRequest, global::WinController.Common.RPC.GRPC.ReturnByteArray> __Method_GetMemory = new grpc::Method<global::WinController.Common.RPC.GRPC.GetMemoryRequest, global::WinController.Common.RPC.GRPC.ReturnByteArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetMemory",
        __Marshaller_WinController_Common_RPC_GRPC_GetMemoryRequest,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnByteArray);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.SetMemoryReply, global::Google.Protobuf.WellKnownTypes.Empty> __Method_SetMemory = new grpc::Method<global::WinController.Common.RPC.GRPC.SetMemoryReply, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetMemory",
        __Marshaller_WinController_Common_RPC_GRPC_SetMemoryReply,
        __Marshaller_google_protobuf_Empty);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcVMTaskState> __Method_GetTaskState = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcVMTaskState>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTaskState",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_gRpcVMTaskState);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcTaskData> __Method_GetTaskData = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcTaskData>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTaskData",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_gRpcTaskData);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.SetTaskCycleRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_SetTaskCycle = new grpc::Method<global::WinController.Common.RPC.GRPC.SetTaskCycleRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetTaskCycle",
        __Marshaller_WinController_Common_RPC_GRPC_SetTaskCycleRequest,
        __Marshaller_google_protobuf_Empty);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt> __Method_GetProgramCRC = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProgramCRC",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnInt);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_IsRunning = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsRunning",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_Subscribe = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Subscribe",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Unsubscribe = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Unsubscribe",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_google_protobuf_Empty);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::WinController.Common.RPC.GRPC.CPDevReflection.Descriptor.Services[1]; }
    }

    /// <summary>Base class for server-side implementations of CPDevController</summary>
    [grpc::BindServiceMethod(typeof(CPDevController), "BindService")]
    public abstract class CPDevControllerBase
    {
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> GetType(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.GetConfigurationReply> GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfiguration(global::WinController.Common.RPC.GRPC.GetConfigurationReply request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> StartMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> StopMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetTaskNames(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> GetTaskCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> LoadConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> DeployConfiguration(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnByteArray> DownloadConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnByteArray> GetMemory(global::WinController.Common.RPC.GRPC.GetMemoryRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetMemory(global::WinController.Common.RPC.GRPC.SetMemoryReply request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.gRpcVMTaskState> GetTaskState(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.gRpcTaskData> GetTaskData(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetTaskCycle(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnInt> GetProgramCRC(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> IsRunning(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> Subscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Unsubscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for CPDevController</summary>
    public class CPDevControllerClient : grpc::ClientBase<CPDevControllerClient>
    {
      /// <summary>Creates a new client for CPDevController</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public CPDevControllerClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CPDevController that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public CPDevControllerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected CPDevControllerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected CPDevControllerClient(ClientBaseConfiguration configuration) : base(configuration)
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
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetType(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetType(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetType(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetType, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetTypeAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTypeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetTypeAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetType, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.GetConfigurationReply GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.GetConfigurationReply GetConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.GetConfigurationReply> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.GetConfigurationReply> GetConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.GetConfigurationReply request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool SetConfiguration(global::WinController.Common.RPC.GRPC.GetConfigurationReply request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.GetConfigurationReply request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SetConfigurationAsync(global::WinController.Common.RPC.GRPC.GetConfigurationReply request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool StartMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartMachine(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool StartMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StartMachine, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> StartMachineAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartMachineAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> StartMachineAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StartMachine, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool StopMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopMachine(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool StopMachine(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StopMachine, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> StopMachineAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopMachineAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> StopMachineAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StopMachine, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetTaskNames(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskNames(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetTaskNames(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetTaskNames, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetTaskNamesAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskNamesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetTaskNamesAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetTaskNames, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetTaskCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetTaskCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetTaskCount, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetTaskCountAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetTaskCountAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetTaskCount, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt LoadConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LoadConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt LoadConfiguration(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LoadConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> LoadConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LoadConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> LoadConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LoadConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt DeployConfiguration(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeployConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt DeployConfiguration(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DeployConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> DeployConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeployConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> DeployConfigurationAsync(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DeployConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnByteArray DownloadConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DownloadConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnByteArray DownloadConfiguration(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DownloadConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnByteArray> DownloadConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DownloadConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnByteArray> DownloadConfigurationAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DownloadConfiguration, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfigurationName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigurationName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetConfigurationName(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetConfigurationName, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigurationNameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetConfigurationNameAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetConfigurationName, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnByteArray GetMemory(global::WinController.Common.RPC.GRPC.GetMemoryRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetMemory(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnByteArray GetMemory(global::WinController.Common.RPC.GRPC.GetMemoryRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetMemory, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnByteArray> GetMemoryAsync(global::WinController.Common.RPC.GRPC.GetMemoryRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetMemoryAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnByteArray> GetMemoryAsync(global::WinController.Common.RPC.GRPC.GetMemoryRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetMemory, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetMemory(global::WinController.Common.RPC.GRPC.SetMemoryReply request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetMemory(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetMemory(global::WinController.Common.RPC.GRPC.SetMemoryReply request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetMemory, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetMemoryAsync(global::WinController.Common.RPC.GRPC.SetMemoryReply request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetMemoryAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetMemoryAsync(global::WinController.Common.RPC.GRPC.SetMemoryReply request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetMemory, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.gRpcVMTaskState GetTaskState(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.gRpcVMTaskState GetTaskState(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetTaskState, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.gRpcVMTaskState> GetTaskStateAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.gRpcVMTaskState> GetTaskStateAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetTaskState, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.gRpcTaskData GetTaskData(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.gRpcTaskData GetTaskData(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetTaskData, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.gRpcTaskData> GetTaskDataAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTaskDataAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.gRpcTaskData> GetTaskDataAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetTaskData, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetTaskCycle(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTaskCycle(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetTaskCycle(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetTaskCycle, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetTaskCycleAsync(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTaskCycleAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetTaskCycleAsync(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetTaskCycle, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetProgramCRC(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProgramCRC(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnInt GetProgramCRC(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetProgramCRC, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetProgramCRCAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProgramCRCAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnInt> GetProgramCRCAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetProgramCRC, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool IsRunning(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsRunning(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool IsRunning(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_IsRunning, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> IsRunningAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsRunningAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> IsRunningAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_IsRunning, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool Subscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Subscribe(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool Subscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Subscribe, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SubscribeAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SubscribeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> SubscribeAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Subscribe, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Unsubscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Unsubscribe(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Unsubscribe(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Unsubscribe, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> UnsubscribeAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnsubscribeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> UnsubscribeAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Unsubscribe, null, options, request);
      }
      protected override CPDevControllerClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new CPDevControllerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(CPDevControllerBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetName, serviceImpl.GetName)
          .AddMethod(__Method_GetType, serviceImpl.GetType)
          .AddMethod(__Method_GetConfiguration, serviceImpl.GetConfiguration)
          .AddMethod(__Method_SetConfiguration, serviceImpl.SetConfiguration)
          .AddMethod(__Method_StartMachine, serviceImpl.StartMachine)
          .AddMethod(__Method_StopMachine, serviceImpl.StopMachine)
          .AddMethod(__Method_GetTaskNames, serviceImpl.GetTaskNames)
          .AddMethod(__Method_GetTaskCount, serviceImpl.GetTaskCount)
          .AddMethod(__Method_LoadConfiguration, serviceImpl.LoadConfiguration)
          .AddMethod(__Method_DeployConfiguration, serviceImpl.DeployConfiguration)
          .AddMethod(__Method_DownloadConfiguration, serviceImpl.DownloadConfiguration)
          .AddMethod(__Method_GetConfigurationName, serviceImpl.GetConfigurationName)
          .AddMethod(__Method_GetMemory, serviceImpl.GetMemory)
          .AddMethod(__Method_SetMemory, serviceImpl.SetMemory)
          .AddMethod(__Method_GetTaskState, serviceImpl.GetTaskState)
          .AddMethod(__Method_GetTaskData, serviceImpl.GetTaskData)
          .AddMethod(__Method_SetTaskCycle, serviceImpl.SetTaskCycle)
          .AddMethod(__Method_GetProgramCRC, serviceImpl.GetProgramCRC)
          .AddMethod(__Method_IsRunning, serviceImpl.IsRunning)
          .AddMethod(__Method_Subscribe, serviceImpl.Subscribe)
          .AddMethod(__Method_Unsubscribe, serviceImpl.Unsubscribe).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the services binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CPDevControllerBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_GetName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetName));
      serviceBinder.AddMethod(__Method_GetType, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.GetType));
      serviceBinder.AddMethod(__Method_GetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.GetConfigurationReply>(serviceImpl.GetConfiguration));
      serviceBinder.AddMethod(__Method_SetConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.GetConfigurationReply, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.SetConfiguration));
      serviceBinder.AddMethod(__Method_StartMachine, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.StartMachine));
      serviceBinder.AddMethod(__Method_StopMachine, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.StopMachine));
      serviceBinder.AddMethod(__Method_GetTaskNames, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(serviceImpl.GetTaskNames));
      serviceBinder.AddMethod(__Method_GetTaskCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.GetTaskCount));
      serviceBinder.AddMethod(__Method_LoadConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.LoadConfiguration));
      serviceBinder.AddMethod(__Method_DeployConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.DeployConfiguration));
      serviceBinder.AddMethod(__Method_DownloadConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnByteArray>(serviceImpl.DownloadConfiguration));
      serviceBinder.AddMethod(__Method_GetConfigurationName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetConfigurationName));
      serviceBinder.AddMethod(__Method_GetMemory, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.GetMemoryRequest, global::WinController.Common.RPC.GRPC.ReturnByteArray>(serviceImpl.GetMemory));
      serviceBinder.AddMethod(__Method_SetMemory, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.SetMemoryReply, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.SetMemory));
      serviceBinder.AddMethod(__Method_GetTaskState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcVMTaskState>(serviceImpl.GetTaskState));
      serviceBinder.AddMethod(__Method_GetTaskData, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.gRpcTaskData>(serviceImpl.GetTaskData));
      serviceBinder.AddMethod(__Method_SetTaskCycle, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.SetTaskCycleRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.SetTaskCycle));
      serviceBinder.AddMethod(__Method_GetProgramCRC, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnInt>(serviceImpl.GetProgramCRC));
      serviceBinder.AddMethod(__Method_IsRunning, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.IsRunning));
      serviceBinder.AddMethod(__Method_Subscribe, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.Subscribe));
      serviceBinder.AddMethod(__Method_Unsubscribe, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.Unsubscribe));
    }

  }
}
