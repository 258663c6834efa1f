/*
 * Holds one gRPC client object and one gRPC server object for the whole process, each created on
 * first access and reused afterwards. ServerKey names the metadata header that carries the target
 * adapter name from gRpcAdapterClient to gRpcAdapterImpl.
 */
using WinController.Common.RPC.GRPC;
namespace WinController.Common.RPC
{
    public class RPCManager
    {
        public static readonly string ServerKey = "rpc_servername";

        static private IRPCClient rpcClient = null;
        static private IRPCServer rpcServer = null;

        static public IRPCClient Client
        {
            get
            {
                if (rpcClient == null)
                {
                    rpcClient = new GRPCClient();
                }
                return rpcClient;
            }
        }
        static public IRPCServer Server
        {
            get
            {
                if (rpcServer == null)
                {
                    rpcServer = new GRPCServer();
                }
                return rpcServer;
            }
        }
    }
}
