using System.Windows;
using H.NotifyIcon;

namespace WinController
{
    /// <summary>
    /// The program lives in the tray: the icon, a resource, is created at start and its
    /// NotifyIconViewModel starts the controller host.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ((TaskbarIcon)FindResource("NotifyIcon")).ForceCreate(false);
        }
    }
}
