/*
 * Exposes its private list of ControllerInfo entries as the Controllers sequence of the context
 * interface.
 */
using System.Collections.Generic;
using WinController.Extension;

namespace WinController.Common.Controllers
{
    public class ControllerContext : IControllerContext
    {
        
        public IEnumerable<IControllerInfo> Controllers => controllerInfos;

        private List<ControllerInfo> controllerInfos = new List<ControllerInfo>();
    }
}
