/*
 * Carries the controller interface over gRPC in both directions. gRpcControllerClient turns each
 * interface call into a blocking gRPC call on its own channel, tags it with the service name in
 * metadata, and converts the reply message back into the interface's types. gRpcControllerImpl
 * receives those calls and uses the same metadata entry to find a controller registered under that
 * exact name. It then runs the call synchronously and wraps the result in a completed task. Enum
 * fields are cast across by numeric value on both sides, so the message enums and interface enums
 * must keep matching numbers.
 */
using CPDev.Public;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ProcDCP;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinController.Common.Controllers;
using Empty = Google.Protobuf.WellKnownTypes.Empty;

namespace WinController.Common.RPC.GRPC
{
    /// <summary>
    /// One instance per controller name; every method sends the same metadata, so all calls reach
    /// the same registered controller.
    /// </summary>
    class gRpcControllerClient : IRPCController
    {
        CPDevController.CPDevControllerClient gRpcClient;
        /// <summary>
        /// Holds the single header entry keyed by RPCManager.ServerKey; a null service name is sent
        /// as an empty string.
        /// </summary>
        Metadata callInfo;

        public gRpcControllerClient(string target, string serviceName)
        {

            callInfo = new Metadata();
            callInfo.Add(RPCManager.ServerKey, serviceName ?? "");

            // The channel is created per client and connects on the first call; an unreachable
            // target surfaces as an RpcException from that call.
            Channel channel = new Channel(target, ChannelCredentials.Insecure);
            gRpcClient = new CPDevController.CPDevControllerClient(channel);
        }

        public event StoppedEvent OnStopped;

        public int DeployConfiguration(byte[] deploymentPackage)
        {
            // ByteString.CopyFrom copies the package into the message, so later changes to the
            // array do not affect what is sent.
            return gRpcClient.DeployConfiguration(new ArgumentByteArray { Value = ByteString.CopyFrom(deploymentPackage) }, callInfo).Value;
        }

        public byte[] DownloadConfiguration()
        {
            return gRpcClient.DownloadConfiguration(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value.ToByteArray();
        }

        public ControllerSettings GetConfiguration()
        {
            var resp = gRpcClient.GetConfiguration(new Google.Protobuf.WellKnownTypes.Empty(), callInfo);

            // Rebuilds the settings from the reply; ControllerType is cast by numeric value, and
            // NativeLibraries is copied into a new list so callers do not hold the message's
            // repeated field.
            return new ControllerSettings
            {
                ControllerName = resp.ControllerName,
                ControllerType = (ControllerTypes)resp.ControllerType,
                DCPFilePath = resp.DCPFilePath,
                Stopped = resp.Stopped,
                NativeLibraries = new List<string>(resp.NativeLibraries)
            };
        }

        public string GetConfigurationName()
        {
            return gRpcClient.GetConfigurationName(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public List<Variable> GetGlobalVariables()
        {
            throw new NotSupportedException();
        }

        public byte[] GetMemory(string taskName, uint address, ushort count)
        {
            // The server casts Count back to ushort; since it starts here as a ushort, it arrives
            // unchanged.
            return gRpcClient.GetMemory(new GetMemoryRequest { Address = address, TaskName = taskName, Count = count }, callInfo).Value.ToByteArray();
        }

        public string GetName()
        {
            return gRpcClient.GetName(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public ushort GetProgramCRC(string taskName)
        {
            // The reply is an int cast to ushort, keeping the low 16 bits, e.g. 0x12345 would
            // become 0x2345; a CRC that starts as a ushort on the server round-trips exactly.
            return (ushort)gRpcClient.GetProgramCRC(new ArgumentString { Value = taskName }, callInfo).Value;
        }

        public int GetTaskCount()
        {
            return gRpcClient.GetTaskCount(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public TaskData GetTaskData(string taskName)
        {
            var resp = gRpcClient.GetTaskData(new ArgumentString { Value = taskName }, callInfo);

            return new TaskData
            {
                CodeSize = resp.CodeSize,
                CycleLength = resp.CycleLength,
                DataSize = resp.DataSize,
                LoopType = (TaskLoopTypes)resp.LoopType,
                StartAddress = resp.StartAddress
            };
        }

        public string[] GetTaskNames()
        {
            // Copies the repeated field into a plain array; an empty list gives a zero-length
            // array.
            var arr = gRpcClient.GetTaskNames(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;

            string[] retArr = new string[arr.Count];
            arr.CopyTo(retArr, 0);

            return retArr;
        }

        public VMTaskState GetTaskState(string taskName)
        {
            var resp = gRpcClient.GetTaskState(new ArgumentString { Value = taskName }, callInfo);

            // The server casts Cycles, Duration and SystemClock to uint before sending, so only
            // their uint values arrive here.
            return new VMTaskState
            {
                Cycles = resp.Cycles,
                CycleTime = resp.CycleTime,
                Duration = resp.Duration,
                Status1 = resp.Status1,
                SystemClock = resp.SystemClock
            };
        }

        public Variable GetVariableData(string name)
        {
            throw new NotSupportedException();
        }

        public bool IsRunning()
        {
            return gRpcClient.IsRunning(new Empty(), callInfo).Value;
        }

        public int LoadConfiguration(string sDCPFile)
        {
            return gRpcClient.LoadConfiguration(new ArgumentString { Value = sDCPFile }, callInfo).Value;
        }

        public bool SetConfiguration(ControllerSettings settings)
        {
            // GetConfigurationReply is reused as the request message, so the same fields travel in
            // both directions; the NativeLibraries initializer adds every entry to the repeated
            // field.
            return gRpcClient.SetConfiguration(new GetConfigurationReply
            {
                ControllerName = settings.ControllerName,
                ControllerType = (GetConfigurationReply.Types.ControllerTypes)settings.ControllerType,
                DCPFilePath = settings.DCPFilePath,
                Stopped = settings.Stopped,
                NativeLibraries = { settings.NativeLibraries }
            }, callInfo).Value;
        }

        public void SetMemory(string taskName, uint address, byte[] data)
        {
            // SetMemoryReply serves as the request message; the reply carries nothing and is
            // discarded.
            gRpcClient.SetMemory(new SetMemoryReply
            {
                TaskName = taskName,
                Address = address,
                Data = ByteString.CopyFrom(data)
            }, callInfo);
        }

        public void SetTaskCycle(string taskName, int cycle)
        {
            gRpcClient.SetTaskCycle(new SetTaskCycleRequest
            {
                TaskName = taskName,
                Cycle = cycle,
            }, callInfo);
        }

        public bool StartMachine()
        {
            return gRpcClient.StartMachine(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public bool StopMachine()
        {
            return gRpcClient.StopMachine(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }

        public bool Subscribe(string key)
        {
            return gRpcClient.Subscribe(new ArgumentString { Value = key }, callInfo).Value;
        }

        public void Unsubscribe(string key)
        {
             gRpcClient.Unsubscribe(new ArgumentString { Value = key }, callInfo);
        }

        /// <summary>
        /// Explicit interface implementation, because a public GetType would hide object.GetType;
        /// callers reach it only through the interface type.
        /// </summary>
        ControllerTypes ICPDevControllerInterface.GetType()
        {
            return (ControllerTypes) gRpcClient.GetType(new Google.Protobuf.WellKnownTypes.Empty(), callInfo).Value;
        }
    }

    /// <summary>
    /// One instance is bound into the gRPC server and dispatches every incoming call to the
    /// controller named in the call's metadata.
    /// </summary>
    class gRpcControllerImpl : CPDevController.CPDevControllerBase 
    {
        /// <summary>
        /// Keys are the exact header strings that clients send, such as "/Controller/XP12" from
        /// GRPCClient.GetControllerClient("XP12").
        /// </summary>
        private Dictionary<string, ICPDevControllerInterface> controllers;

        public gRpcControllerImpl()
        {
            controllers = new Dictionary<string, ICPDevControllerInterface>();
        }

        public void RegisterController(string name, ICPDevControllerInterface controller)
        {
            // Indexer assignment adds or replaces, so when a name is registered twice the latest
            // controller is kept.
            controllers[name] = controller;
        }

        public override Task<ReturnInt> DeployConfiguration(ArgumentByteArray request, ServerCallContext context)
        {
            // Each handler does its work synchronously and returns an already completed task; an
            // exception thrown by the controller goes to the gRPC runtime instead of a reply.
            return Task.FromResult(new ReturnInt { Value = GetRequestController(context).DeployConfiguration(request.Value.ToByteArray()) });
        }

        public override Task<ReturnByteArray> DownloadConfiguration(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnByteArray { Value = ByteString.CopyFrom(GetRequestController(context).DownloadConfiguration()) });
        }

        public override Task<GetConfigurationReply> GetConfiguration(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            var cont = GetRequestController(context).GetConfiguration();

            return Task.FromResult(new GetConfigurationReply
            {
                ControllerName = cont.ControllerName,
                ControllerType = (GetConfigurationReply.Types.ControllerTypes)cont.ControllerType,
                DCPFilePath = cont.DCPFilePath,
                Stopped = cont.Stopped,
                NativeLibraries = { cont.NativeLibraries }
            });
        }

        public override Task<ReturnString> GetConfigurationName(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestController(context).GetConfigurationName()});
        }

        public override Task<ReturnByteArray> GetMemory(GetMemoryRequest request, ServerCallContext context)
        {
            // Count is narrowed to ushort to fit the interface; from gRpcControllerClient it
            // started as a ushort, so nothing is lost.
            return Task.FromResult(new ReturnByteArray { Value = ByteString.CopyFrom(GetRequestController(context).GetMemory(request.TaskName, request.Address, (ushort)request.Count))});
        }

        public override Task<ReturnString> GetName(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnString { Value = GetRequestController(context).GetName() });
        }

        public override Task<ReturnInt> GetProgramCRC(ArgumentString request, ServerCallContext context)
        {
            // The ushort CRC widens to int without loss, so gRpcControllerClient can cast it back
            // exactly.
            return Task.FromResult(new ReturnInt { Value = GetRequestController(context).GetProgramCRC(request.Value) });
        }

        public override Task<ReturnInt> GetTaskCount(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnInt { Value = GetRequestController(context).GetTaskCount() });
        }

        public override Task<gRpcTaskData> GetTaskData(ArgumentString request, ServerCallContext context)
        {
            var taskData = GetRequestController(context).GetTaskData(request.Value);
            
            // LoopType is sent as its numeric value, and the client casts it back to
            // TaskLoopTypes.
            return Task.FromResult(new gRpcTaskData {
                CodeSize = taskData.CodeSize,
                CycleLength = taskData.CycleLength,
                DataSize = taskData.DataSize,
                LoopType = (uint) taskData.LoopType,
                StartAddress = taskData.StartAddress
            });
        }

        public override Task<ReturnStringArray> GetTaskNames(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            var response = new ReturnStringArray();
            // AddRange copies every returned name into the reply's repeated field.
            response.Value.AddRange(GetRequestController(context).GetTaskNames());

            return Task.FromResult(response);
        }

        public override Task<gRpcVMTaskState> GetTaskState(ArgumentString request, ServerCallContext context)
        {
            var taskState = GetRequestController(context).GetTaskState(request.Value);

            return Task.FromResult(new gRpcVMTaskState {
                Cycles = (uint)taskState.Cycles,
                CycleTime = taskState.CycleTime,
                Duration = (uint) taskState.Duration,
                Status1 = taskState.Status1,
                SystemClock = (uint) taskState.SystemClock
            });
        }

        public override Task<ReturnInt> GetType(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            // GetType here resolves to the interface method that returns ControllerTypes, which is
            // sent as its int value.
            return Task.FromResult(new ReturnInt { Value = (int) GetRequestController(context).GetType() });
        }

        public override Task<ReturnBool> IsRunning(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestController(context).IsRunning() });
        }

        public override Task<ReturnInt> LoadConfiguration(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnInt { Value = GetRequestController(context).LoadConfiguration(request.Value)});
        }

        public override Task<ReturnBool> SetConfiguration(GetConfigurationReply request, ServerCallContext context)
        {
            // Mirrors gRpcControllerClient.SetConfiguration: the shared message is turned back
            // into ControllerSettings, with a new list of native libraries.
            return Task.FromResult(new ReturnBool { Value = GetRequestController(context).SetConfiguration(new ControllerSettings {
                ControllerName = request.ControllerName,
                ControllerType = (ControllerTypes) request.ControllerType,
                DCPFilePath = request.DCPFilePath,
                Stopped = request.Stopped,
                NativeLibraries = new List<string>(request.NativeLibraries)
            })});
        }

        public override Task<Google.Protobuf.WellKnownTypes.Empty> SetMemory(SetMemoryReply request, ServerCallContext context)
        {
            GetRequestController(context).SetMemory(request.TaskName, request.Address, request.Data.ToByteArray());

            // Void operations answer with Empty, so the client's blocking call returns only after
            // the controller has finished.
            return Task.FromResult(new Google.Protobuf.WellKnownTypes.Empty());
        }

        public override Task<Google.Protobuf.WellKnownTypes.Empty> SetTaskCycle(SetTaskCycleRequest request, ServerCallContext context)
        {
            GetRequestController(context).SetTaskCycle(request.TaskName, request.Cycle);

            return Task.FromResult(new Google.Protobuf.WellKnownTypes.Empty());
        }

        public override Task<ReturnBool> StartMachine(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestController(context).StartMachine() });
        }

        public override Task<ReturnBool> StopMachine(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestController(context).StopMachine()});
        }

        public override Task<ReturnBool> Subscribe(ArgumentString request, ServerCallContext context)
        {
            return Task.FromResult(new ReturnBool { Value = GetRequestController(context).Subscribe(request.Value)});
        }

        public override Task<Google.Protobuf.WellKnownTypes.Empty> Unsubscribe(ArgumentString request, ServerCallContext context)
        {
            GetRequestController(context).Unsubscribe(request.Value);

            return Task.FromResult(new Google.Protobuf.WellKnownTypes.Empty());
        }

        private ICPDevControllerInterface GetRequestController(ServerCallContext context)
        {
            // A missing header is treated as an empty name, so the call fails with NotFound unless
            // something was registered under that name.
            string serviceKey = context.RequestHeaders.GetValue(RPCManager.ServerKey) ?? "";

            if (controllers.ContainsKey(serviceKey))
            {
                return controllers[serviceKey];
            }

            // NotFound reaches the client as an RpcException with that status, e.g. when the name
            // was never registered or differs in case or encoding.
            throw new RpcException(new Status(StatusCode.NotFound, "No service registered under this name"));
        }
    }
}
