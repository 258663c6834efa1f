using CPDev.Public;

namespace WinController.Extension
{
    /// <summary>
    /// The interface data adapter plug-ins implement: configured like an IO device, and called at the
    /// start and the end of each cycle of every controller to exchange data with it.
    /// </summary>
    public interface IDataAdapter
    {
        string GetName();

        void SetUILangCode(int langCode);

        bool LoadSavedConfiguration(string configuration);

        string SaveCurrentConfiguration();

        bool Open();

        bool Close();

        void CycleStartDataExchangeRequest(ControllerState state, IControllerDataAccessor accessor);

        void CycleEndDataExchangeRequest(ControllerState state, IControllerDataAccessor accessor);
    }

    /// <summary>
    /// The configuration and the task state of the controller whose cycle a data adapter is called for.
    /// </summary>
    public class ControllerState
    {
        public string ConfigurationName;

        public VMTaskState TaskState;
    }
}
