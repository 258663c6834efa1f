using CPDev.CPCom;
using System.Linq;

namespace WinController.Common
{
    /// <summary>
    /// The numeric values are part of the documented contract used by the adapter methods.
    /// </summary>
    public enum IOTypes
    {
        BinaryInput = 0,
        BinaryOutput = 1,
        AnalogInput = 2,
        AnalogOutput = 3
    }

    /// <summary>
    /// Interface class to support several functions of the CPDev CommDev classes.
    /// </summary>
    public interface ICPDevAdapterInterface
    {        
        /// <summary>
        /// Get the friendly name of the adapter
        /// </summary>
        string GetName();

        /// <summary>
        /// Get the full path of the dll/assembly of the adapter
        /// </summary>
        /// <returns></returns>
        string GetPathDll();

        /// <summary>
        /// Get the total number of IO (binary input, binary output, analog input or analog output)
        /// </summary>
        /// <param name="type">The type of IO, binary input = 0, binary output = 1, analog input = 2, analog outptut = 3</param>
        /// <returns></returns>
        int GetIOCount(IOTypes type);

        /// <summary>
        /// Get the name of the given IO
        /// </summary>
        /// <param name="type">The type of IO, binary input = 0, binary output = 1, analog input = 2, analog outptut = 3</param>
        /// <param name="number">The IO number (zero based)</param>
        string GetIOName(IOTypes type, int number);

        /// <summary>
        /// Acquire all inputs (binary or analog) from the the CommDev object
        /// </summary>
        /// <returns>true on success</returns>
        bool AcquireInputs();

        /// <summary>
        /// Write all the outputs to the CommDev object
        /// </summary>
        /// <returns>true on success</returns>
        bool SynchronizeOutputs();

        /// <summary>
        /// Get the XML configuration formatted string
        /// </summary>
        /// <returns>XML configuration format string ("<Adapter ...>...</Adapter>")</returns>
        string GetConfiguration();

        /// <summary>
        /// Set the XML configuration of this adapter
        /// </summary>
        /// <param name="newConfiguration">XML configuration format string ("<Adapter ...>...</Adapter>")</param>
        /// <returns>true on success</returns>
        bool SetConfiguration(string newConfiguration);
    }
}
