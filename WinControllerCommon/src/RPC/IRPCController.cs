using CPDev.Public;

namespace WinController.Common.RPC
{
    public interface IRPCController : ICPDevControllerInterface
    {
        /// <summary>
        /// Event to notify when the controller has stopped
        /// </summary>
        event StoppedEvent OnStopped;
    }
}
