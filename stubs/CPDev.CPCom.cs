// Stand-in for CPDev.CPCom: the interface that IO device drivers (plug-in DLLs) implement.
namespace CPDev.CPCom
{
    public interface ICommDev
    {
        string GetDeviceName();
        void SetUILangCode(int langCode);
        bool LoadSavedConfiguration(string configuration);
        string SaveCurrentConfiguration();
        bool Open();
        bool Close();
        bool AcquireInputs();
        bool SynchronizeOutputs();
        int GetNumberBinaryInputs();
        int GetNumberBinaryOutputs();
        int GetNumberAnalogInputs();
        int GetNumberAnalogOutputs();
        string GetBinaryInputName(int number);
        string GetBinaryOutputName(int number);
        string GetAnalogInputName(int number);
        string GetAnalogOutputName(int number);
        bool GetBinaryInput(int number, out bool value);
        bool GetAnalogInput(int number, out float value);
        void SetBinaryOutput(int number, bool value);
        void SetAnalogOutput(int number, float value);
    }
}
