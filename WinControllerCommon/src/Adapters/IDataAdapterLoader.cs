using CPDev.CPCom;
using WinController.Extension;

namespace WinController.Common.Adapters
{
    /// <summary>
    /// Loads adapter classes by dll path and full class name.
    /// </summary>
    public interface IDataAdapterLoader
    {
        /// <summary>
        /// Load a data adapter with the given dll and class names
        /// </summary>
        /// <param name="dll">full path of the dll</param>
        /// <param name="className">the full calls name of the class to load</param>
        /// <returns>IDataAdapter</returns>
        IDataAdapter LoadDataAdapter(string dll, string className);

        /// <summary>
        /// Load an IO adapter with the given dll anc class names
        /// </summary>
        /// <param name="dll">full path of the dll</param>
        /// <param name="className">the full calls name of the class to load</param>
        /// <returns>CommDev</returns>
        ICommDev LoadIOAdapter(string dll, string className);
    }
}
