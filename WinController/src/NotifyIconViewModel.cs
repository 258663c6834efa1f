/*
 * Supplies the tray icon commands. Constructing it creates the main view model, which starts the
 * controller service in the background. Showing builds a new window bound to that one shared view
 * model. Exiting stops the service, then ends the process.
 */
using System;
using System.Windows;
using PraxisLogViewer.Models.Command;
using PraxisLogViewer.Models.Common;

namespace WinController
{
    public class NotifyIconViewModel
    {
        private MainWindowViewModel logViewModel = null;

        public NotifyIconViewModel()
        {
            logViewModel = new MainWindowViewModel();
        }

        public ICommandAncestor ShowWindowCommand
        {
            get
            {
                // Can run when the view model is not visible or there is no main window; the close
                // command clears IsVisible, which re-enables showing.
                return new CommandRelay(
                    (p) =>
                    {
                        // A fresh window is built on each show, while the shared view model keeps
                        // its log state between windows.
                        Application.Current.MainWindow = new MainWindow();
                        logViewModel.IsVisible = true;
                        Application.Current.MainWindow.DataContext = logViewModel;
                        Application.Current.MainWindow.WindowState = WindowState.Maximized;

                        Application.Current.MainWindow.Show();

                        // Show window
                        return null;
                    },
                    (p) => { return !logViewModel.IsVisible || Application.Current.MainWindow == null; });
            }
        }

        public ICommandAncestor ExitApplicationCommand
        {
            get
            {
                return new CommandRelay(
                    (p) =>
                    {
                        // Stop blocks until the background start has finished and the machines are
                        // stopped, and only then does Exit(0) end the process.
                        logViewModel.Stop();
                        logViewModel = null;
                        Environment.Exit(0);
                        return null;
                        // Exit Application
                    },
                    (p) => { return true; });
            }
        }
    }
}
