/*
 * Creates adapter objects by reflection from an assembly path and a class name. Data adapter loads
 * are logged on success and on failure, and failures are rethrown. IO adapter loads have no
 * handling, so errors reach the caller.
 */
using System;
using WinController.Extension;
using WinController.Common.Adapters;
using Libs.PraxisLogger;
using System.Reflection;
using CPDev.CPCom;
using CPDev.Public;

namespace WinController
{
    class DataAdapterLoader : IDataAdapterLoader
    {
        private IPraxisLogger logger = null;

        public DataAdapterLoader()
        {
            logger = PraxisLogger.Instance;
        }

        public IDataAdapter LoadDataAdapter(string dll, string className)
        {
            IDataAdapter adapter = null;
            try
            {
                // If the class isn't found, CreateInstance returns null, and the null is still
                // logged as a success and returned; a type that doesn't implement IDataAdapter
                // throws InvalidCastException.
                adapter = (IDataAdapter)Assembly.LoadFrom(dll).CreateInstance(className);
            }
            catch (Exception e)
            {
                logger.Error("Failed to load " + dll + ". \n Error: " + e.Message);
                logger.Error(e);
                throw e;
            }

            logger.Debug("Successfully loaded: " + className + ". Filename: " + dll);
            return adapter;
        }

        public ICommDev LoadIOAdapter(string dll, string className)
        {
            // A missing class yields null, while load and cast errors propagate unlogged.
            return (ICommDev)Assembly.LoadFrom(dll).CreateInstance(className);
        }
    }
}
