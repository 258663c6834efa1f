/*
 * Defines the gRPC contract for a remote service that lists, adds and removes adapters, data
 * adapters, controllers and external controllers and reads an application config string, and
 * supplies both a server base class and a client stub for it. Protobuf messages cross the wire
 * through one shared serialize helper and one shared deserialize helper, wrapped into a marshaller
 * for each message type. Each request/response marshaller pair is bound into a unary Method
 * descriptor keyed by the service name plus the RPC name. A server subclasses CPDevServiceBase and
 * registers it through a BindService overload, while a client sends calls for the same static
 * descriptors through its CallInvoker, so both ends agree only while names and message types
 * match. Warnings 0414 (private field assigned but never read) and 1591 (public member without XML
 * documentation) are silenced for the whole file.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace WinController.Common.RPC.GRPC {
  /// <summary>
  ///CPDev定义的相关功能接口
  /// </summary>
  public static class CPDevService
  {
    /// <summary>
    /// Fully qualified service name, package plus service, shared by every Method descriptor below.
    /// gRPC builds each call path as /service/method, e.g.
    /// /WinController.Common.RPC.GRPC.CPDevService/GetAdapters, so changing this string makes every
    /// call miss a peer that still uses the old name.
    /// </summary>
    static readonly string __ServiceName = "WinController.Common.RPC.GRPC.CPDevService";

    /// <summary>
    /// Single serializer reused by every marshaller in this class: it turns any protobuf message
    /// into the outgoing payload. It picks a direct buffer-writer path or a plain byte-array path,
    /// depending on what the runtime type of the message supports.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Messages implementing IBufferMessage can write straight into the transport's
      // IBufferWriter, skipping an intermediate array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length has to be set before writing through the buffer writer. CalculateSize
        // supplies it: for Empty, which has no fields, it is 0, so an empty payload is sent.
        context.SetPayloadLength(message.CalculateSize());
        // WriteTo serializes the message directly into the writer obtained from the context,
        // filling exactly the length announced on the previous line.
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Complete() with no argument marks the buffer-writer payload as finished, and the return
        // keeps the fallback below from completing the context a second time.
        context.Complete();
        return;
      }
      // Fallback for messages without IBufferMessage: the whole message is serialized into a fresh
      // byte array, and Complete(byte[]) supplies both the payload and its length in one call.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Per-type flag cache. Static fields of a generic class exist once per closed type, so the
    /// reflection check runs once for each message type T rather than on every incoming message.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T can be assigned to IBufferMessage. It is computed when
      /// __Helper_MessageCache&lt;T&gt; is first used for a given T and then read on each later
      /// deserialization of that type.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Counterpart of __Helper_SerializeMessage: parses the received payload with the parser of the
    /// expected message type. The constraint IMessage&lt;T&gt; ties the parser to the type it
    /// produces, and the cached flag picks the read path.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // The flag is per T, not per payload, so every message of one type always takes the same
      // branch.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Buffer-capable messages parse directly from the received ReadOnlySequence, which may
        // span several segments, without first joining them into one array.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Other messages need one contiguous array, so PayloadAsNewBuffer copies the payload into a
      // new byte[] before parsing.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// One marshaller per message type pairs the shared serializer with a deserializer bound to
    /// that type's static Parser. Marshallers are shared by every descriptor using the same type:
    /// Empty is the request of the three parameterless list RPCs GetAdapters, GetDataAdapters and
    /// GetControllers.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    /// <summary>
    /// Response type of the four list RPCs: GetAdapters, GetDataAdapters, GetControllers and
    /// GetExternalControllers.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnStringArray> __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnStringArray.Parser));
    /// <summary>
    /// Request type of six RPCs: AddAdapter, RemoveAdapter, AddDataAdapterFromString,
    /// RemoveDataAdapter, RemoveController and RemoveExternalController.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentString> __Marshaller_WinController_Common_RPC_GRPC_ArgumentString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentString.Parser));
    /// <summary>
    /// Response type of the nine add and remove RPCs, every one whose name starts with Add or
    /// Remove.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnBool> __Marshaller_WinController_Common_RPC_GRPC_ReturnBool = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnBool.Parser));
    /// <summary>
    /// Used only by AddDataAdapterFromByteArray, the one RPC whose request carries bytes instead of
    /// a string.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentByteArray> __Marshaller_WinController_Common_RPC_GRPC_ArgumentByteArray = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentByteArray.Parser));
    /// <summary>
    /// Used only as the request of AddController.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.AddControllerRequest> __Marshaller_WinController_Common_RPC_GRPC_AddControllerRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.AddControllerRequest.Parser));
    /// <summary>
    /// Request type of the two RPCs that take a flag: GetAppConfig and GetExternalControllers.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ArgumentBool> __Marshaller_WinController_Common_RPC_GRPC_ArgumentBool = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ArgumentBool.Parser));
    /// <summary>
    /// Used only as the response of GetAppConfig, the one RPC returning a single string.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.ReturnString> __Marshaller_WinController_Common_RPC_GRPC_ReturnString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.ReturnString.Parser));
    /// <summary>
    /// Used only as the request of AddExternalController.
    /// </summary>
    static readonly grpc::Marshaller<global::WinController.Common.RPC.GRPC.AddExternalControllerRequest> __Marshaller_WinController_Common_RPC_GRPC_AddExternalControllerRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::WinController.Common.RPC.GRPC.AddExternalControllerRequest.Parser));

    /// <summary>
    /// Each descriptor fixes the call kind (unary: one request, one response), the service name,
    /// the RPC name and the request and response marshallers. Client stub and server binding both
    /// use these same static instances, so a change here affects both sides at once. This one takes
    /// no input and returns a string list.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray> __Method_GetAdapters = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetAdapters",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray);

    /// <summary>
    /// Unary RPC taking one string and returning a bool result. It shares both marshallers with
    /// RemoveAdapter; only the name string tells the two apart on the wire.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AddAdapter = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddAdapter",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Same shape as AddAdapter; the name RemoveAdapter alone selects the server handler.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_RemoveAdapter = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveAdapter",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Parameterless list RPC, identical in types to GetAdapters and GetControllers; only the name
    /// differs.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray> __Method_GetDataAdapters = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDataAdapters",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray);

    /// <summary>
    /// One of two ways to add a data adapter; this one sends the input as an ArgumentString.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AddDataAdapterFromString = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddDataAdapterFromString",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Byte-based sibling of AddDataAdapterFromString, and the one descriptor using the
    /// ArgumentByteArray marshaller.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AddDataAdapterFromByteArray = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddDataAdapterFromByteArray",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentByteArray,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// String-in, bool-out RPC, matching the other remove operations in shape.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_RemoveDataAdapter = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveDataAdapter",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Parameterless list RPC returning a string array, like GetAdapters.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray> __Method_GetControllers = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetControllers",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray);

    /// <summary>
    /// Unlike AddAdapter, adding a controller uses its own request message AddControllerRequest
    /// instead of a single string.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.AddControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AddController = new grpc::Method<global::WinController.Common.RPC.GRPC.AddControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddController",
        __Marshaller_WinController_Common_RPC_GRPC_AddControllerRequest,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Removal takes only a string, while the matching add takes a full AddControllerRequest.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_RemoveController = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveController",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Takes an ArgumentBool and returns one ReturnString, the only descriptor with that response
    /// type.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnString> __Method_GetAppConfig = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnString>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetAppConfig",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentBool,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnString);

    /// <summary>
    /// A list RPC that, unlike the other three, takes an ArgumentBool instead of Empty.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnStringArray> __Method_GetExternalControllers = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnStringArray>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetExternalControllers",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentBool,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnStringArray);

    /// <summary>
    /// Uses its own request message AddExternalControllerRequest, separate from
    /// AddControllerRequest.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.AddExternalControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_AddExternalController = new grpc::Method<global::WinController.Common.RPC.GRPC.AddExternalControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddExternalController",
        __Marshaller_WinController_Common_RPC_GRPC_AddExternalControllerRequest,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>
    /// Last of the 14 descriptors; string in, bool out, like the other removals.
    /// </summary>
    static readonly grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool> __Method_RemoveExternalController = new grpc::Method<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveExternalController",
        __Marshaller_WinController_Common_RPC_GRPC_ArgumentString,
        __Marshaller_WinController_Common_RPC_GRPC_ReturnBool);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Looks up the service by position rather than by name. Index 0 is the first service in the
      // file descriptor exposed by CPDevReflection, so the result is this service only while it is
      // declared first in that file.
      get { return global::WinController.Common.RPC.GRPC.CPDevReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of CPDevService</summary>
    [grpc::BindServiceMethod(typeof(CPDevService), "BindService")]
    public abstract class CPDevServiceBase
    {
      /// <summary>
      /// Every handler in this base class has the same default: it throws an RpcException with
      /// StatusCode.Unimplemented and an empty detail string, which the server reports to the
      /// caller as that status. A subclass overrides only the RPCs it supports, and the rest stay
      /// registered but refuse calls.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to handle AddAdapter. The returned task's ReturnBool becomes the single response
      /// message.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AddAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to list data adapters; the request is Empty, so the handler gets its input only
      /// from server state and the call context.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetDataAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromString(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to accept data adapter input as bytes. This is the only handler receiving an
      /// ArgumentByteArray.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromByteArray(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveDataAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetControllers(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to handle AddController, which receives the richer AddControllerRequest rather
      /// than a plain string.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AddController(global::WinController.Common.RPC.GRPC.AddControllerRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to answer GetAppConfig. The ArgumentBool request is passed through as is; its
      /// meaning is up to the override.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnString> GetAppConfig(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override to list external controllers. The flag argument separates it in shape from the
      /// three Empty-based list handlers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetExternalControllers(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> AddExternalController(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Last default handler; like all the others it rejects the call with Unimplemented until
      /// overridden.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveExternalController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for CPDevService</summary>
    public class CPDevServiceClient : grpc::ClientBase<CPDevServiceClient>
    {
      /// <summary>Creates a new client for CPDevService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public CPDevServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CPDevService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public CPDevServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected CPDevServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected CPDevServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Each RPC gets four client entry points: blocking and async, each taking either loose
      /// headers, deadline and cancellation token or a ready CallOptions. The loose form only packs
      /// its arguments into a CallOptions and forwards to the other. Null headers mean no extra
      /// metadata, a null deadline means none is set, and the default token never cancels.
      /// </summary>
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // The deadline given here is an absolute DateTime, not a timeout length; CallOptions
        // carries it unchanged to the call.
        return GetAdapters(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // BlockingUnaryCall holds the calling thread until the single response arrives and throws
        // RpcException on any non-OK status, including Unimplemented from a server that did not
        // override GetAdapters. The null host argument leaves target selection to the channel.
        return CallInvoker.BlockingUnaryCall(__Method_GetAdapters, null, options, request);
      }
      /// <summary>
      /// Async counterpart of GetAdapters. It takes the same loose options and forwards them as a
      /// CallOptions.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetAdaptersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAdaptersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetAdaptersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // AsyncUnaryCall returns at once. The AsyncUnaryCall<T> can be awaited for the response
        // and also exposes response headers, trailers and final status; it should be disposed, or
        // run to completion, to release the call.
        return CallInvoker.AsyncUnaryCall(__Method_GetAdapters, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddAdapter(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Same blocking pattern as GetAdapters, driven by the AddAdapter descriptor, so the
        // request is serialized through the ArgumentString marshaller.
        return CallInvoker.BlockingUnaryCall(__Method_AddAdapter, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddAdapterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddAdapter, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveAdapter(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Differs from AddAdapter only in the descriptor passed, which changes the method path
        // sent to the server.
        return CallInvoker.BlockingUnaryCall(__Method_RemoveAdapter, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveAdapterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveAdapter, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetDataAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDataAdapters(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetDataAdapters(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // Blocking list call for data adapters; the caller passes an Empty instance as the
        // request.
        return CallInvoker.BlockingUnaryCall(__Method_GetDataAdapters, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetDataAdaptersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDataAdaptersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetDataAdaptersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDataAdapters, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddDataAdapterFromString(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddDataAdapterFromString(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddDataAdapterFromString(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Blocking call for the string form of adding a data adapter.
        return CallInvoker.BlockingUnaryCall(__Method_AddDataAdapterFromString, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromStringAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddDataAdapterFromStringAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromStringAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddDataAdapterFromString, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddDataAdapterFromByteArray(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddDataAdapterFromByteArray(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddDataAdapterFromByteArray(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::CallOptions options)
      {
        // Blocking call for the byte form; the request travels through the ArgumentByteArray
        // marshaller.
        return CallInvoker.BlockingUnaryCall(__Method_AddDataAdapterFromByteArray, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromByteArrayAsync(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddDataAdapterFromByteArrayAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddDataAdapterFromByteArrayAsync(global::WinController.Common.RPC.GRPC.ArgumentByteArray request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddDataAdapterFromByteArray, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveDataAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDataAdapter(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveDataAdapter(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Blocking removal of a data adapter, string in, bool out.
        return CallInvoker.BlockingUnaryCall(__Method_RemoveDataAdapter, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveDataAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDataAdapterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveDataAdapterAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveDataAdapter, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetControllers(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetControllers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetControllers(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // Blocking list call for controllers, with the same types as GetAdapters.
        return CallInvoker.BlockingUnaryCall(__Method_GetControllers, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetControllersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetControllersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetControllersAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetControllers, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddController(global::WinController.Common.RPC.GRPC.AddControllerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddController(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddController(global::WinController.Common.RPC.GRPC.AddControllerRequest request, grpc::CallOptions options)
      {
        // Blocking add for a controller; the full AddControllerRequest is serialized as the
        // payload.
        return CallInvoker.BlockingUnaryCall(__Method_AddController, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddControllerAsync(global::WinController.Common.RPC.GRPC.AddControllerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddControllerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddControllerAsync(global::WinController.Common.RPC.GRPC.AddControllerRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddController, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveController(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Blocking removal of a controller by a single string.
        return CallInvoker.BlockingUnaryCall(__Method_RemoveController, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveControllerAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveControllerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveControllerAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveController, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetAppConfig(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAppConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnString GetAppConfig(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::CallOptions options)
      {
        // Blocking call returning the config as one ReturnString; the bool request goes out
        // through the ArgumentBool marshaller.
        return CallInvoker.BlockingUnaryCall(__Method_GetAppConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetAppConfigAsync(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAppConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnString> GetAppConfigAsync(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::CallOptions options)
      {
        // Async form of GetAppConfig; its awaited result is the single ReturnString.
        return CallInvoker.AsyncUnaryCall(__Method_GetAppConfig, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetExternalControllers(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetExternalControllers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnStringArray GetExternalControllers(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::CallOptions options)
      {
        // Blocking list call for external controllers, the only list call taking an ArgumentBool.
        return CallInvoker.BlockingUnaryCall(__Method_GetExternalControllers, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetExternalControllersAsync(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetExternalControllersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnStringArray> GetExternalControllersAsync(global::WinController.Common.RPC.GRPC.ArgumentBool request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetExternalControllers, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddExternalController(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddExternalController(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool AddExternalController(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest request, grpc::CallOptions options)
      {
        // Blocking add for an external controller using AddExternalControllerRequest.
        return CallInvoker.BlockingUnaryCall(__Method_AddExternalController, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddExternalControllerAsync(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddExternalControllerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> AddExternalControllerAsync(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddExternalController, null, options, request);
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveExternalController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveExternalController(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::WinController.Common.RPC.GRPC.ReturnBool RemoveExternalController(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Blocking removal of an external controller; the bool result comes back as ReturnBool.
        return CallInvoker.BlockingUnaryCall(__Method_RemoveExternalController, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveExternalControllerAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveExternalControllerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::WinController.Common.RPC.GRPC.ReturnBool> RemoveExternalControllerAsync(global::WinController.Common.RPC.GRPC.ArgumentString request, grpc::CallOptions options)
      {
        // Last async wrapper; like the others it passes a null host and the caller's CallOptions
        // straight to the invoker.
        return CallInvoker.AsyncUnaryCall(__Method_RemoveExternalController, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override CPDevServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it needs a copy of the client with changed configuration, so
        // it must build a new CPDevServiceClient of this concrete type from the given
        // configuration instead of returning the current instance.
        return new CPDevServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(CPDevServiceBase serviceImpl)
    {
      // Builds an immutable service definition that maps each of the 14 descriptors to the
      // matching method of serviceImpl. Every RPC is registered whether or not it was overridden,
      // so RPCs left alone answer with Unimplemented instead of being unknown. The server picks a
      // handler by method path, not by the order of these calls.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetAdapters, serviceImpl.GetAdapters)
          .AddMethod(__Method_AddAdapter, serviceImpl.AddAdapter)
          .AddMethod(__Method_RemoveAdapter, serviceImpl.RemoveAdapter)
          .AddMethod(__Method_GetDataAdapters, serviceImpl.GetDataAdapters)
          .AddMethod(__Method_AddDataAdapterFromString, serviceImpl.AddDataAdapterFromString)
          .AddMethod(__Method_AddDataAdapterFromByteArray, serviceImpl.AddDataAdapterFromByteArray)
          .AddMethod(__Method_RemoveDataAdapter, serviceImpl.RemoveDataAdapter)
          .AddMethod(__Method_GetControllers, serviceImpl.GetControllers)
          .AddMethod(__Method_AddController, serviceImpl.AddController)
          .AddMethod(__Method_RemoveController, serviceImpl.RemoveController)
          .AddMethod(__Method_GetAppConfig, serviceImpl.GetAppConfig)
          .AddMethod(__Method_GetExternalControllers, serviceImpl.GetExternalControllers)
          .AddMethod(__Method_AddExternalController, serviceImpl.AddExternalController)
          .AddMethod(__Method_RemoveExternalController, serviceImpl.RemoveExternalController).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CPDevServiceBase serviceImpl)
    {
      // Overload for a caller-supplied binder; the BindServiceMethod attribute on CPDevServiceBase
      // names BindService, and hosting code that reads it uses this signature. When serviceImpl is
      // null, each descriptor is still registered but with a null handler, so the binder learns
      // names and types without any implementation. Otherwise each override is wrapped in an
      // explicit UnaryServerMethod delegate typed to its request and response.
      serviceBinder.AddMethod(__Method_GetAdapters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(serviceImpl.GetAdapters));
      serviceBinder.AddMethod(__Method_AddAdapter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AddAdapter));
      serviceBinder.AddMethod(__Method_RemoveAdapter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.RemoveAdapter));
      serviceBinder.AddMethod(__Method_GetDataAdapters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(serviceImpl.GetDataAdapters));
      serviceBinder.AddMethod(__Method_AddDataAdapterFromString, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AddDataAdapterFromString));
      // The only registration whose delegate takes ArgumentByteArray, matching the
      // AddDataAdapterFromByteArray descriptor.
      serviceBinder.AddMethod(__Method_AddDataAdapterFromByteArray, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentByteArray, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AddDataAdapterFromByteArray));
      serviceBinder.AddMethod(__Method_RemoveDataAdapter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.RemoveDataAdapter));
      serviceBinder.AddMethod(__Method_GetControllers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::WinController.Common.RPC.GRPC.ReturnStringArray>(serviceImpl.GetControllers));
      // Delegate types have to match the descriptor's generic arguments exactly; here the request
      // is AddControllerRequest and the response ReturnBool.
      serviceBinder.AddMethod(__Method_AddController, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.AddControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AddController));
      serviceBinder.AddMethod(__Method_RemoveController, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.RemoveController));
      // GetAppConfig is registered with ArgumentBool in and ReturnString out, the one such pairing
      // in the service.
      serviceBinder.AddMethod(__Method_GetAppConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnString>(serviceImpl.GetAppConfig));
      serviceBinder.AddMethod(__Method_GetExternalControllers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentBool, global::WinController.Common.RPC.GRPC.ReturnStringArray>(serviceImpl.GetExternalControllers));
      serviceBinder.AddMethod(__Method_AddExternalController, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.AddExternalControllerRequest, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.AddExternalController));
      // Final registration; together with the thirteen above it covers every descriptor declared
      // in this class.
      serviceBinder.AddMethod(__Method_RemoveExternalController, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::WinController.Common.RPC.GRPC.ArgumentString, global::WinController.Common.RPC.GRPC.ReturnBool>(serviceImpl.RemoveExternalController));
    }

  }
}
#endregion
