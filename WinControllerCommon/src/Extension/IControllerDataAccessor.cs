using System.Collections.Generic;
using ProcDCP;

namespace WinController.Extension
{
    /// <summary>
    /// What a data adapter may read and write of the controller it is called for.
    /// </summary>
    public interface IControllerDataAccessor
    {
        string GetControllerName();

        byte[] GetData(uint address, uint count);

        byte[] GetData(string variableName);

        bool SetData(uint address, byte[] data);

        bool SetData(string variableName, byte[] data);

        /// <summary>
        /// The global variable of that name, or those whose names match a pattern written as {regex}.
        /// </summary>
        IEnumerable<Variable> GetVariableInfo(string NamePattern);

        IControllerContext GetContext();
    }

    /// <summary>
    /// The controllers of the host.
    /// </summary>
    public interface IControllerContext
    {
        IEnumerable<IControllerInfo> Controllers { get; }
    }

    public interface IControllerInfo
    {
        string GetConfigurationName();

        string GetControllerName();

        bool IsRunning();
    }
}
