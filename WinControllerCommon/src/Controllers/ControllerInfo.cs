/*
 * Read-only view of a controller for extensions, passing its configuration name, controller name
 * and running state straight through to the wrapped ControllerBase.
 */
using WinController.Extension;

namespace WinController.Common.Controllers
{
    public class ControllerInfo : IControllerInfo
    {
        private ControllerBase controller;

        public ControllerInfo(ControllerBase controller)
        {
            this.controller = controller;
        }
        public string GetConfigurationName()
        {
            return this.controller.GetConfigurationName();
        }

        public string GetControllerName()
        {
            return this.controller.Name;
        }

        public bool IsRunning()
        {
            return this.controller.IsRunning;
        }
    }
}
