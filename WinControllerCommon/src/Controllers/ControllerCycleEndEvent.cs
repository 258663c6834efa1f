/*
 * Two delegate types, each passing the ControllerBase that raised the event.
 */
namespace WinController.Common.Controllers
{
   public delegate void ControllerCycleEndEvent(ControllerBase sourceController);
   public delegate void ControllerCycleStartEvent(ControllerBase sourceController);
}
