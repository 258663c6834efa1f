// Stand-in for ProcDCP, the reader of compiled configuration files (.dcp). The .dcp read here is a
// plain XML of this stand-in's own, described in README.md:
// <DCP><TASK Name="MAIN" XCP="main.xcp" Cycle="100" LoopType="0" StartAddress="0" DataSize="256" CodeSize="0"/>
//      <VARIABLE Name="START" Type="BOOL" Address="0" Size="1" Global="true"/></DCP>
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CPDev.Public;

namespace ProcDCP
{
    /// <summary>
    /// A variable of a configuration: its name, IEC type, address in task memory, size in bytes and
    /// (when read from a runtime) its value as text.
    /// </summary>
    public class Variable
    {
        public Variable(string name, string type, uint address)
        {
            Name = name;
            Type = type;
            Address = address;
        }

        public string Name { get; }
        public string Type { get; }
        public uint Address { get; }
        public int Size { get; set; }
        public string Value { get; set; }
    }

    public class ProcessorDCP
    {
        private readonly string dcpFile;
        private readonly XElement root;

        private ProcessorDCP(string dcpFile, XElement root)
        {
            this.dcpFile = Path.GetFullPath(dcpFile);
            this.root = root;
            TaskNames = root.Elements("TASK").Select(t => (string)t.Attribute("Name")).ToList();
            Globals = root.Elements("VARIABLE").Where(v => (bool?)v.Attribute("Global") == true)
                .Select(v => (string)v.Attribute("Name")).ToList();
        }

        /// <summary>
        /// Reads a configuration file; null when the file is not a DCP of this format.
        /// </summary>
        public static ProcessorDCP CreateInstance(string dcpFile)
        {
            try
            {
                XElement root = XElement.Load(dcpFile);
                return root.Name == "DCP" ? new ProcessorDCP(dcpFile, root) : null;
            }
            catch
            {
                return null;
            }
        }

        public List<string> TaskNames { get; }

        public List<string> Globals { get; }

        public TaskData GetTaskData(string taskName)
        {
            XElement task = FindTask(taskName);
            return new TaskData
            {
                CycleLength = (uint?)task?.Attribute("Cycle") ?? 0,
                LoopType = (TaskLoopTypes)((uint?)task?.Attribute("LoopType") ?? 0),
                StartAddress = (uint?)task?.Attribute("StartAddress") ?? 0,
                DataSize = (uint?)task?.Attribute("DataSize") ?? 0,
                CodeSize = (uint?)task?.Attribute("CodeSize") ?? 0
            };
        }

        /// <summary>
        /// A new Variable for each call; null for an unknown name.
        /// </summary>
        public Variable GetVariableData(string name)
        {
            XElement v = root.Elements("VARIABLE").FirstOrDefault(x => (string)x.Attribute("Name") == name);
            if (v == null)
                return null;
            return new Variable(name, (string)v.Attribute("Type"), (uint?)v.Attribute("Address") ?? 0)
            {
                Size = (int?)v.Attribute("Size") ?? 0
            };
        }

        /// <summary>
        /// Full path of the task's XCP file, relative to the DCP's folder; empty for an unknown task.
        /// </summary>
        public string GetXCPFromTaskName(string taskName)
        {
            string xcp = (string)FindTask(taskName)?.Attribute("XCP");
            return string.IsNullOrEmpty(xcp) ? string.Empty : Path.Combine(Path.GetDirectoryName(dcpFile), xcp);
        }

        public string GetCPCfgFileName()
        {
            return Path.ChangeExtension(dcpFile, "cpcfg");
        }

        private XElement FindTask(string taskName)
        {
            return root.Elements("TASK").FirstOrDefault(t => (string)t.Attribute("Name") == taskName);
        }
    }
}
