/*
 * Carries LoadConfiguration's result code and parsed DCP instance to OnLoadConfiguration handlers;
 * the instance can be null, and handlers can replace it.
 */
using ProcDCP;
using System;

namespace WinController.Common.Controllers
{
    public class LoadConfigurationEventArgs : EventArgs
    {
        private int resultCode;
        private ProcessorDCP procDCP;

        public LoadConfigurationEventArgs(ProcessorDCP processorDCP, int resultCode)
        {
            procDCP = processorDCP;
            this.resultCode = resultCode;
        }
        public int ResultCode { get { return resultCode; } }
        public ProcessorDCP ProcessorDCP { get { return procDCP; } set { procDCP = value; } }
    }
}
