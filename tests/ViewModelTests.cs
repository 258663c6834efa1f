/*
 * Drives the log window commands on the shared host's view model: pausing, switching between the
 * history and runtime logs, and closing.
 */
using System.Linq;
using PraxisLogViewer.ViewModels;
using Xunit;

namespace WinController.Tests
{
    /// <summary>
    /// The commands of the log window, on the view model that runs the host.
    /// </summary>
    [Collection("Host")]
    public class ViewModelTests
    {
        private readonly MainWindowViewModel model;

        public ViewModelTests(HostFixture host)
        {
            model = host.ViewModel;
        }

        [Fact]
        public void LogWindowCommands()
        {
            // The result is compared with the starting value, so the test holds whatever state a
            // run leaves; two toggles restore it.
            bool pausing = model.IsPausing;
            model.PauseCommand.Execute(null);
            Assert.Equal(!pausing, model.IsPausing);
            model.PauseCommand.Execute(null);
            Assert.Equal(pausing, model.IsPausing);

            model.HistoryLogCommand.Execute(null);
            Assert.IsType<FileLogViewModel>(model.LogViewModel);
            Assert.False(model.CanPause);
            // The history view reads the host's log, which is expected to hold this PLC_IO message
            // by now.
            Assert.Contains(model.LogViewModel.Lines, line => line.Contains("Failed to add IP Address for PLC_IO"));

            model.RuntimeLogCommand.Execute(null);
            Assert.IsType<RuntimeLogViewModel>(model.LogViewModel);
            Assert.True(model.CanPause);

            // IsVisible is set first so that there is a visible window for the command to close.
            model.IsVisible = true;
            Assert.True(model.CloseCommand.CanExecute(null));
            model.CloseCommand.Execute(null);
            Assert.False(model.IsVisible);
        }
    }
}
