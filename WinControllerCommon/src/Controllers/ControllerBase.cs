/*
 * Wraps a runtime target and a parsed DCP configuration behind the controller interface that is
 * registered with the RPC server. LoadConfiguration has to succeed before StartMachine will run
 * anything. It parses the DCP file, loads the program into the target and pushes each task's cycle
 * and start address, and only then sets the configured flag. Memory access goes to the target one
 * byte at a time. With more than one task, an empty task name reaches a per-controller shared
 * memory block, and any other name first selects that task on the target. Variables returned by
 * GetVariableData join a watch list that is refreshed after every cycle.
 */
using CPDev.Public;
using ProcDCP;
using TargetExtensions;
using WinController.Common.Memory;
using WinController.Common.RPC;
using WinController.Extension;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace WinController.Common.Controllers
{
    /// <summary>
    /// Базові властивості кожного контролера - список змінних, версії файлів та прошивки, список задач тощо. 
    /// </summary>
    public abstract class ControllerBase : ICPDevControllerInterface
    {

        #region Fields
        public string Name { get; set; }
        private string sProgramName;
        public string ProgramName
        {
            get
            {
                return sProgramName;
            }
            protected set
            {
                sProgramName = value;
            }
        }

        /// <summary>
        /// Not assigned in this class; derived classes have to set it before any method that calls
        /// into the runtime.
        /// </summary>
        protected IWinControllerRuntime target;
        /// <summary>
        /// Watch list of variables handed out by GetVariableData. target_OnCycleEnd refreshes each
        /// entry from the target after every cycle, and ClearConfiguration empties it.
        /// </summary>
        private List<ProcDCP.Variable> updateRequests = new List<ProcDCP.Variable>();
        private bool isRunning;
        public bool IsRunning
        {
            get
            {
                return isRunning;
            }
            protected set
            {
                isRunning = value;
            }
        }
        /// <summary>
        /// Cleared at the start of each LoadConfiguration and set only when a load gets through
        /// every step; StartMachine refuses to run while it is false.
        /// </summary>
        private bool isConfigured;

        public bool IsConfigured
        {
            get { return isConfigured; }
        }
        public ControllerSettings Setting;

        /// <summary>
        /// Task names of the current configuration, where the list index is the task number passed
        /// to the target. It keeps its previous value when a load fails before the task setup step.
        /// </summary>
        private List<string> TaskNames = new List<string>();

        /// <summary>
        /// One collection per IO type; ClearConfiguration empties all four together with the
        /// external mappings.
        /// </summary>
        public IOMappingCollection BIMappings = new IOMappingCollection(IOTypes.BinaryInput);
        public IOMappingCollection BOMappings = new IOMappingCollection(IOTypes.BinaryOutput);
        public IOMappingCollection AIMappings = new IOMappingCollection(IOTypes.AnalogInput);
        public IOMappingCollection AOMappings = new IOMappingCollection(IOTypes.AnalogOutput);

        private ExternalMappingCollection externalMappings = new ExternalMappingCollection("External inputs");
        public ExternalMappingCollection ExternalMappings
        {
            get
            {
                return externalMappings;
            }
        }

        /// <summary>
        /// Parsed DCP configuration, null until a LoadConfiguration gets past parsing;
        /// GetTaskNames, GetTaskCount and GetGlobalVariables check for null, while GetVariableData
        /// turns the failure into a null result.
        /// </summary>
        private ProcessorDCP processorDCP;

        protected Dictionary<string, ICDevControllerCallbackInterface> subscribers = new Dictionary<string, ICDevControllerCallbackInterface>();

        protected ReaderWriterLock subscribersLock = new ReaderWriterLock();

        /// <summary>
        /// Created with 0xffff as its last argument, the same bound that GetMemory and SetMemory
        /// check global-area accesses against; its name is built from the controller name.
        /// </summary>
        private SharedMem globalMemory;
        #endregion
        #region Events
        public event CodeErrorEvent OnCodeError;
        public event ControllerCycleStartEvent OnCycleStart;
        public event ControllerCycleEndEvent OnCycleEnd;
        public event BreakpointEvent OnBreakpoint;
        public event StoppedEvent OnStopped;
        public event PreCommandEvent OnPreCommand;
        public event EventHandler<LoadConfigurationEventArgs> OnLoadConfiguration;
        #endregion
        public ControllerBase(ControllerSettings setting)
        {
            Setting = setting;
            Name = Setting.ControllerName;
            // Any unhandled exception in the application domain is reported as a stop with reason
            // -100 through target_Stopped.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            if (Setting == null)
                Setting = new ControllerSettings(Name, Setting.ControllerType);
            globalMemory = new SharedMem(string.Format("CPDevGlobalMemory::{0}", Name), false, 0xffff);
        }

        ~ControllerBase()
        {
            this.RemoveControllerService();
        }

        public void ClearConfiguration()
        {
            BIMappings.Clear();
            BOMappings.Clear();
            AIMappings.Clear();
            AOMappings.Clear();
            ExternalMappings.Clear();
            updateRequests.Clear();
        }
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            target_Stopped(-100);
        }
        /// <summary>
        /// Clears the running flag before raising OnStopped; any exception from raising the event,
        /// including when no handler is attached, is swallowed.
        /// </summary>
        protected virtual void target_Stopped(int reason)
        {
            try
            {
                this.isRunning = false;
                this.OnStopped(reason);
            }
            catch { }
        }

        protected virtual void target_OnCodeError(string sErrorMessage)
        {
            // Prefixes the message with the controller name, e.g. "PLC1: division by zero".
            string err = string.Format("{0}: {1}", this.Name, sErrorMessage);
            OnCodeError?.Invoke(err);
        }

        protected virtual void target_OnCycleEnd()
        {
            // Watched variables are refreshed before OnCycleEnd is raised, so handlers see values
            // from the cycle that just ended.
            foreach (ProcDCP.Variable v in updateRequests)
                if (v != null)
                    target.GetData(v);
            this.OnCycleEnd?.Invoke(this);
        }

        protected virtual void target_OnCycleStart()
        {
            this.OnCycleStart?.Invoke(this);
        }

        public void CreateControllerService()
        {
            // Registers the same object under two paths, e.g. /Controller/PLC1 and
            // /Controller/PLC1ForCPSim, both built from the Name fixed in the constructor.
            var servicePath = string.Format("/Controller/{0}", Name);

            RPCManager.Server.RegisterController(servicePath, this);
            RPCManager.Server.RegisterController(servicePath + "ForCPSim", this);
        }

        public void RemoveControllerService()
        {
            var servicePath = string.Format("/Controller/{0}", Name);
        }

        public virtual bool Subscribe(string key)
        {
            // The base implementation accepts every key without recording it; derived controllers
            // can override this and Unsubscribe.
            return true;
        }

        public virtual void Unsubscribe(string key)
        {
        }

        public int LoadProgram(string sProgramFile, int dataSize)
        {
            // A running machine is stopped first; if that stop fails, -10 is returned and nothing
            // is loaded, otherwise the target's own result code is passed back.
            if (isRunning && !this.StopMachine())
                return -10;
            sProgramName = sProgramFile;
            return target.LoadProgram(sProgramFile, dataSize);
        }

        public byte[] GetData(uint address, uint count)
        {
            // An offline target and a zero count both yield an empty array.
            if (!target.IsOnLine())
                return new byte[0];
            byte[] res = new byte[count];
            // Reads one byte per call, e.g. address 0x100 with count 3 reads 0x100, 0x101 and
            // 0x102.
            for (int i = 0; i < count; i++)
                res[i] = target.GetDataByte(address + (uint)i);
            return res;
        }
        /// <summary>
        /// Returns Variable object with information about variable name, type, address and size. Stores the ones that had been called for update in list.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ProcDCP.Variable GetVariableData(string name)
        {
            try
            {
                // A name asked for before returns the cached watch-list object, so repeated calls
                // share one instance that target_OnCycleEnd keeps current. New names are looked up
                // in the DCP data and added only when found. Any exception, including one raised
                // when no configuration is loaded, yields null.
                ProcDCP.Variable v = updateRequests.Find(current => current.Name == name);
                if (v != null)
                    return v;
                v = processorDCP.GetVariableData(name);
                if (v != null)
                    updateRequests.Add(v);
                return v;
            }
            catch { }
            return null;
        }

        public bool SetData(ProcDCP.Variable var)
        {
            try
            {
                // Offline targets and exceptions both report false.
                if (!target.IsOnLine())
                    return false;
                return target.SetData(var);
            }
            catch { return false; }
        }

        public byte[] SetData(uint address, byte[] data)
        {
            // Offline gives an empty array. Otherwise each byte goes to the next address and the
            // single acknowledge byte 0x41 comes back, which ControllerDataAccessor.SetData checks
            // for.
            if (!target.IsOnLine())
                return new byte[0];
            uint addr = address;
            foreach (byte b in data)
                target.SetDataByte(addr++, b);

            return new byte[] { 0x41 }; // OK
        }

        public bool StartMachine()
        {
            // Native libraries from the settings are registered on every start, before Run. The
            // machine counts as running only when Run returns a positive value, and any exception
            // leaves it stopped.
            if (!isConfigured)
                return false;
            try
            {
                foreach (string lib in Setting.NativeLibraries)
                    target.RegisterNativeLibrary(lib);
                isRunning = target.Run(0x41) > 0;
                return isRunning;
            }
            catch
            {
                isRunning = false;
                return false;
            }
        }

        public bool StopMachine()
        {
            // The flag is cleared even when the target's Stop does not succeed; success means a
            // positive return.
            isRunning = false;
            return target.Stop() > 0;
        }

        public void SetTaskData(TaskData taskData, int task = 0)
        {
            // LoadConfiguration calls this once per task with the task's index in TaskNames.
            target.SetTaskCycle(taskData.CycleLength, task);
            target.SetCycleStart(taskData.StartAddress, task);
        }

        public object GetData(ushort Address, Type RequestClass)
        {
            object retVal = null;
            // Picks the read width from the requested type's full name. Signed types cast the
            // unsigned read of the same width, Boolean is true for any nonzero byte, and types not
            // listed give null.
            switch (RequestClass.FullName)
            {
                case "System.Double":
                    retVal = target.GetDataLReal(Address);
                    break;
                case "System.Single":
                    retVal = target.GetDataReal(Address);
                    break;
                case "System.Int32":
                    retVal = (int)target.GetDataDWord(Address);
                    break;
                case "System.Int16":
                    retVal = (short)target.GetDataWord(Address);
                    break;
                case "System.Boolean":
                    retVal = target.GetDataByte(Address) != 0;
                    break;
                case "System.Byte":
                    retVal = target.GetDataByte(Address);
                    break;
                case "System.SByte":
                    retVal = (sbyte)target.GetDataByte(Address);
                    break;
                case "System.UInt16":
                    retVal = target.GetDataWord(Address);
                    break;
                case "System.UInt32":
                    retVal = target.GetDataDWord(Address);
                    break;
                case "System.Int64":
                    retVal = (long)target.GetDataLWord(Address);
                    break;
                case "System.UInt64":
                    retVal = target.GetDataLWord(Address);
                    break;
                default:
                    retVal = null;
                    break;
            }
            return retVal;
        }

        public bool SaveState(XmlWriter xwr)
        {
            return target.SaveState(xwr);
        }

        public string GetName()
        {
            return Name;
        }

        public ControllerTypes GetType()
        {
            // Returns the configured controller type rather than the runtime type; called through
            // a ControllerBase reference it hides Object.GetType.
            return this.Setting.ControllerType;
        }

        public string[] GetTaskNames()
        {
            // Null, not an empty array, when no configuration has been parsed.
            if(this.processorDCP != null)
                return this.processorDCP.TaskNames.ToArray();
            return null;
        }

        public int GetTaskCount()
        {
            return processorDCP != null ? processorDCP.TaskNames.Count : 0;
        }

        public int LoadConfiguration(string sDCPFile)
        {
            // Steps run in this order: clear mappings and the watch list, mark unconfigured, stop
            // the machine, and check the file (-11, which also clears DCPFilePath). Then parse it
            // (-12 on failure), load it into the target with a data size of UInt16.MaxValue (a
            // nonzero result is returned as is), and configure each task. Any exception gives -10.
            ClearConfiguration();
            var retVal = 0;

            isConfigured = false;

            try
            {
                StopMachine();

                if (!File.Exists(sDCPFile))
                {
                    this.Setting.DCPFilePath = string.Empty;
                    retVal = -11;
                    return retVal;
                }

                this.Setting.DCPFilePath = sDCPFile;

                processorDCP = ProcessorDCP.CreateInstance(sDCPFile);
                if (processorDCP == null)
                {
                    retVal = -12;
                    return retVal;
                }

                retVal = target.LoadProgram(sDCPFile, UInt16.MaxValue);
                if (retVal != 0)
                {
                    System.Console.WriteLine("target.LoadProgram(sDCPFile, UInt16.MaxValue) return ");
                    return retVal;
                }

                TaskNames = processorDCP.TaskNames;

                // Index t becomes the task number that SelectTask and SetTaskCycle later reach
                // through TaskNames.IndexOf.
                for (int t = 0; t < TaskNames.Count; t++)
                {
                    string taskName = TaskNames[t];
                    TaskData taskData = processorDCP.GetTaskData(taskName);
                    SetTaskData(taskData, t);
                }

                isConfigured = true;
            }
            catch(Exception ex)
            {
                Console.WriteLine("Exception " + ex.Message);
                retVal = -10;
            }
            finally
            {
                // Raised on every path, early returns included, with the final code; on the -11
                // path processorDCP still holds the instance from any earlier load.
                this.OnLoadConfiguration?.Invoke(this, new LoadConfigurationEventArgs(processorDCP, retVal));
            }
            return retVal;
        }

        public string GetConfigurationName()
        {
            return Setting != null ? Setting.DCPFilePath : string.Empty;
        }

        public byte[] GetMemory(string taskName, uint address, ushort count)
        {
            // Task names matter only with more than one task; otherwise the name is ignored and
            // the read goes straight to the target.
            if (TaskNames.Count() > 1)
            {
                if (taskName == string.Empty) // global memory
                {
                    // The sum is taken in 64 bits so a large address cannot wrap. For example,
                    // address 0xFFF0 with count 0x20 gives 0x10010, which is above 0xffff, so an
                    // empty array is returned.
                    if ((ulong)address + count > 0xffff)
                        return new byte[0];
                    byte[] result = new byte[count];
                    Marshal.Copy(globalMemory.Offset(address), result, 0, count);
                    return result;
                }
                else
                {
                    // The target reads from whichever task it has selected, so the name is mapped
                    // to its index first.
                    target.SelectTask(TaskNames.IndexOf(taskName));
                    return this.GetData(address, count);
                }
            }
            else
                return this.GetData(address, count);
        }

        public void SetMemory(string taskName, uint address, byte[] data)
        {
            if (TaskNames.Count() > 1)
            {
                if (taskName == string.Empty) // global memory
                {
                    // Out-of-range writes to global memory are dropped without any signal to the
                    // caller.
                    if ((ulong)address + (ulong)data.Length > 0xffff)
                        return;
                    Marshal.Copy(data, 0, globalMemory.Offset(address), data.Length);
                }
                else
                {
                    target.SelectTask(TaskNames.IndexOf(taskName));
                    this.SetData(address, data);
                }
            }
            else
                this.SetData(address, data);
        }

        public VMTaskState GetTaskState(string taskName)
        {
            // An unknown name leaves the selection unchanged, so the state returned is that of
            // whichever task was selected last.
            if (TaskNames.Contains(taskName))
                target.SelectTask(TaskNames.IndexOf(taskName));
            return target.GetTaskState();
        }

        public TaskData GetTaskData(string taskName)
        {
            // Unknown names get a free-wheeling default with zero cycle length and start address
            // instead of a DCP lookup.
            return TaskNames.Contains(taskName)
                ? processorDCP.GetTaskData(taskName)
                : new TaskData { LoopType = TaskLoopTypes.LT_FREEWHEEL, CycleLength = 0, StartAddress = 0 };
        }

        public void SetTaskCycle(string taskName, int cycle)
        {
            // Unknown names fall back to task 0.
            if (TaskNames.Contains(taskName))
                target.SetTaskCycle((uint)cycle, TaskNames.IndexOf(taskName));
            else
                target.SetTaskCycle((uint)cycle, 0);
        }

        public ushort GetProgramCRC(string taskName)
        {
            // Returns 0 when the task has no XCP text, otherwise a CRC computed over that text.
            string sXcp = processorDCP.GetXCPFromTaskName(taskName);

            if (string.IsNullOrEmpty(sXcp))
                return 0;
            else
                return CRCUtils.CalculateCRC(sXcp);
        }

        bool ICPDevControllerInterface.IsRunning()
        {
            return IsRunning;
        }

        public ControllerSettings GetConfiguration()
        {
            return Setting;
        }

        public bool SetConfiguration(ControllerSettings settings)
        {
            // Replaces the whole settings object; Name, and with it the RPC paths and shared
            // memory name, keeps the value taken at construction.
            Setting = settings;
            return true;
        }

        public List<ProcDCP.Variable> GetGlobalVariables()
        {
            // Builds a new list on each call from the DCP global names, skipping names with no
            // variable data; empty when nothing is loaded.
            List<ProcDCP.Variable> variables = new List<ProcDCP.Variable>();
            if (processorDCP != null)
            {
                foreach(var varName in processorDCP.Globals)
                {
                    var varInfo = processorDCP.GetVariableData(varName);
                    if(varInfo != null)
                    {
                        variables.Add(varInfo);
                    }
                }
            }
            return variables;
        }

        public bool LoadLibraries(XElement xLibraries)
        {
            try
            {
                // The query is lazy and runs at ToList, after the list has been cleared. An
                // element without a File attribute therefore throws with the list already empty,
                // and false is returned. Only paths that exist on disk at this moment are kept.
                var names = from l in xLibraries.Elements("LIBRARY") select XmlConvert.DecodeName(l.Attribute("File").Value);
                Setting.NativeLibraries.Clear();
                names.ToList().ForEach(lib => { if (File.Exists(lib)) Setting.NativeLibraries.Add(lib); });
                return true;
            }
            catch
            {
                return false;
            }
        }

        public int DeployConfiguration(byte[] deploymentPackage)
        {
            var package = new Adapters.DeploymentPackage(deploymentPackage);
            // Extracts into a folder under the user's application data named after the app domain
            // and this controller. It then loads the first .dcp file found directly in that
            // folder; finding none gives -11, the same code as a missing file.
            string deployFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppDomain.CurrentDomain.FriendlyName, this.Name);
            package.Extract(deployFolder);
            var files = Directory.GetFiles(deployFolder, "*.dcp");
            return files.Count() > 0 ? LoadConfiguration(files.First()) : -11;
        }
        public byte[] DownloadConfiguration()
        {
            var package = new Adapters.DeploymentPackage();
            var controllerSettings = GetConfiguration();
            if (controllerSettings != null)
            {
                // Packs the whole directory that holds the current DCP file.
                var xcpPath = Path.GetDirectoryName(controllerSettings.DCPFilePath);
                package.AddDirectory(xcpPath);
            }
            return package.GetPackageData();
        }
    }
}
