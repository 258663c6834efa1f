using CPDev.Public;
using ProcDCP;
using System;
using System.Collections.Generic;
using System.Linq;
using WinController.Common.Controllers;

namespace WinController.Common
{
    /// <summary>
    /// Interface class to control the CDevController.
    /// </summary>
    public interface ICPDevControllerInterface
    {
        /// <summary>
        /// The (friendly) name of the CDevController.
        /// </summary>
        string GetName();

        /// <summary>
        /// The type of the CDevController.
        /// </summary>
        ControllerTypes GetType();

        /// <summary>
        /// Returns the controller's settings object.
        /// </summary>
        ControllerSettings GetConfiguration();

        /// <summary>
        /// Applies new settings; true on success.
        /// </summary>
        bool SetConfiguration(ControllerSettings settings);

        /// <summary>
        /// Start the machine (a loaded configuration).
        /// </summary>
        /// <returns>true when the machine was started</returns>
        bool StartMachine();

        /// <summary>
        /// Stop the machine (a loaded configuration).
        /// </summary>
        /// <returns>true when the machine was stopped</returns>
        bool StopMachine();

        /// <summary>
        /// Get the task names and ID's (useful for debugging).
        /// </summary>
        /// <returns></returns>
        String[] GetTaskNames();

        /// <summary>
        /// Get the total number of tasks in the loaded configuration.
        /// </summary>
        /// <returns></returns>
        int GetTaskCount();
        
        /// <summary>
        /// Load an DCP Configuration (Machine Configuration) from the specified file name.
        /// </summary>
        /// <param name="sDCPFile">DCP filename</param>
        /// <returns>0 success, 1 failure, 2 invalid file</returns>
        int LoadConfiguration(String sDCPFile);

        /// <summary>
        /// Takes zip bytes as produced by a deployment package.
        /// </summary>
        int DeployConfiguration(byte[] deploymentPackage);
        /// <summary>
        /// Returns the current configuration as a package byte array.
        /// </summary>
        byte[] DownloadConfiguration();


        string GetConfigurationName();

        /// <summary>
        /// Get a memory block of the specified task
        /// </summary>
        /// <param name="taskName">Name of the task</param>
        /// <param name="address">Address of the memory</param>
        /// <param name="count">Amount of bytes of the memory</param>
        /// <returns>byte array of the memory</returns>
        Byte[] GetMemory(string taskName, UInt32 address, UInt16 count);

        /// <summary>
        /// Set a memory block of the specified task
        /// </summary>
        /// <param name="taskName">Name of the task</param>
        /// <param name="address">Address of the memory</param>
        /// <param name="data">Byte array with data</param>
        void SetMemory(string taskName, UInt32 address, Byte[] data);

        /// <summary>
        /// Get the specified task state
        /// </summary>
        /// <param name="taskName">Name of the task</param>
        /// <returns>VMTaskState</returns>
        VMTaskState GetTaskState(string taskName);

        /// <summary>
        /// Get the specified task data
        /// </summary>
        /// <param name="taskName">Name of the task</param>
        /// <returns>TaskData</returns>
        TaskData GetTaskData(string taskName);

        /// <summary>
        /// Sets the cycle time of the named task.
        /// </summary>
        void SetTaskCycle(string taskName, int cycle);

        /// <summary>
        /// Get the specified task last build CRC code
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        UInt16 GetProgramCRC(string taskName);

        /// <summary>
        /// True while the machine is running.
        /// </summary>
        bool IsRunning();

        /// <summary>
        /// Returns the global variables of the loaded configuration.
        /// </summary>
        List<ProcDCP.Variable> GetGlobalVariables();
        ProcDCP.Variable GetVariableData(string name);

        /// <summary>
        /// Registers interest in updates for the given key; true when subscription succeeds.
        /// </summary>
        bool Subscribe(string key);
        void Unsubscribe(string key);
    }
}
