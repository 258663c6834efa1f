namespace WinController.Common.RPC
{
    public interface IRPCDevService : ICPDevServiceInterface
    {
        /// <summary>
        /// Send a ping message to the service to verify it is available
        /// </summary>
        /// <returns></returns>
        bool VerifyAvailability();

        /// <summary>
        /// Flag that the service is available
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// Closes the client connection.
        /// </summary>
        void Close();
    }
}
