/*
 * Starts the controller service on a background task at construction and exposes bindable state
 * for the log window. That state covers which log view is shown (live runtime log or file
 * history), window visibility, whether pausing is offered, and a pausing flag derived from the
 * runtime log's AutoScroll. Each command property builds a new CommandRelay on every read. Stop
 * waits for the start task before it stops the service.
 */
using Libs.PraxisLogger;
using Microsoft.Win32;
using PraxisLogViewer.Models.Command;
using PraxisLogViewer.Models.Common;
using PraxisLogViewer.ViewModels;
using System;
using System.Threading.Tasks;
using WinController.Extension;

namespace WinController
{
    public class MainWindowViewModel : BindableObject
    {
        private CPDevWinController _controller = null;
        private Task _start = null;
        private LogViewModel _logViewModel = null;
        private FileLogViewModel _fileLogViewModel = null;
        private RuntimeLogViewModel _runtimeLogViewModel = null;
        private bool _isVisible;
        private bool _canPause;
        
        public MainWindowViewModel()
        {
            _runtimeLogViewModel = new RuntimeLogViewModel();
            // With AutoScroll off at construction, IsPausing reads true from the start.
            _runtimeLogViewModel.AutoScroll = false ;
            LogViewModel = _runtimeLogViewModel;
            IsVisible = false;
            CanPause = true;

            // _controller stays null until this task runs; a start that fails is logged.
            _start = Task.Run(() =>
            {
                try
                {
                    _controller = new CPDevWinController();
                    _controller.Start();
                }
                catch (Exception e)
                {
                    PraxisLogger.Instance.Error(e);
                }
            });
        }

        public void Stop()
        {
            // Waits for the background start; _controller is still null if it failed.
            _start.Wait();
            // Wait can block for several seconds because Start includes a fixed pause. Start's
            // exceptions are caught inside the task, so Wait does not rethrow them.
            _controller?.Stop();
        }

        ~MainWindowViewModel()
        {
            _controller = null;
        }
        
        public LogViewModel LogViewModel
        {
            get { return _logViewModel; }
            set
            {
                // Each setter returns early on an unchanged value, so no PropertyChanged is raised
                // for redundant assignments.
                if (_logViewModel == value)
                {
                    return;
                }

                _logViewModel = value;
                RaisePropertyChanged("LogViewModel");
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible == value)
                {
                    return;
                }

                _isVisible = value;
                RaisePropertyChanged("IsVisible");
            }
        }

        public bool CanPause
        {
            get { return _canPause; }
            set
            {
                if (_canPause == value)
                {
                    return;
                }

                _canPause = value;
                RaisePropertyChanged("CanPause");
            }
        }

        public bool IsPausing
        {
            // Read-only and derived, so PauseCommandExecute raises its change notification by hand
            // after toggling.
            get { return !_runtimeLogViewModel.AutoScroll; }
        }

        public ICommandAncestor CloseCommand
        {
            get
            {
                // A new relay is returned on every read of the property.
                return new CommandRelay(
                    (p) => { return CloseCommandExecute(p); },
                    (p) => { return true; });
            }
        }

        public ICommandAncestor PauseCommand
        {
            get
            {
                return new CommandRelay(
                    (p) => { return PauseCommandExecute(p); },
                    (p) => { return PauseCommandCanExecute(p); });
            }
        }

        public ICommandAncestor HistoryLogCommand
        {
            get
            {
                return new CommandRelay(
                    (p) => { return HistoryLogCommandExecute(p); },
                    (p) => { return true; });
            }
        }

        public ICommandAncestor RuntimeLogCommand
        {
            get
            {
                return new CommandRelay(
                    (p) => { return RuntimeLogCommandExecute(p); },
                    (p) => { return true; });
            }
        }

        private object HistoryLogCommandExecute(object parameter)
        {
            // The file log view is created and initialized with "Log" only once, then reused on
            // later switches.
            if (_fileLogViewModel == null)
            {
                _fileLogViewModel = new FileLogViewModel();
                _fileLogViewModel.Initialize("Log", false);
            }
            // CanPause is false while history is shown and turns true again in
            // RuntimeLogCommandExecute. PauseCommandCanExecute itself always returns true, so only
            // a binding to CanPause reflects this state.
            CanPause = false;
            LogViewModel = _fileLogViewModel;
            return null;
        }

        private object RuntimeLogCommandExecute(object parameter)
        {
            CanPause = true;
            LogViewModel = _runtimeLogViewModel;

            return null;
        }

        private object CloseCommandExecute(object parameter)
        {
            // Only clears IsVisible; nothing here closes the window.
            IsVisible = false;
            return null;
        }

        private object PauseCommandExecute(object parameter)
        {
            // Toggles auto-scroll: true means following the live log, false means paused, and
            // IsPausing reports the inverse.
            _runtimeLogViewModel.AutoScroll = !_runtimeLogViewModel.AutoScroll;
            RaisePropertyChanged("IsPausing");
            return null;
        }

        private bool PauseCommandCanExecute(object parameter)
        {
            return true;
        }
    }
}
