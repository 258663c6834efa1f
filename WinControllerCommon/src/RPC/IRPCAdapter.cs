namespace WinController.Common.RPC
{
    /// <summary>
    /// Client of an IO adapter hosted by a remote service.
    /// </summary>
    public interface IRPCAdapter : ICPDevAdapterInterface
    {
    }

    /// <summary>
    /// Client of a data adapter hosted by a remote service.
    /// </summary>
    public interface IRPCDataAdapter : ICPDevDataAdapterInterface
    {
    }
}
