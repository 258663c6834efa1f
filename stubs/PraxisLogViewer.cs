// Stand-in for PraxisLogViewer, the log view library: a bindable base, a relay command and the
// view models of the live log and of the log files.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;

namespace PraxisLogViewer.Models.Common
{
    public class BindableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace PraxisLogViewer.Models.Command
{
    public interface ICommandAncestor : ICommand
    {
    }

    public class CommandRelay : ICommandAncestor
    {
        private readonly Func<object, object> execute;
        private readonly Func<object, bool> canExecute;

        public CommandRelay(Func<object, object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute(parameter);

        public void Execute(object parameter) => execute(parameter);
    }
}

namespace PraxisLogViewer.ViewModels
{
    using PraxisLogViewer.Models.Common;

    /// <summary>
    /// The lines a log view shows.
    /// </summary>
    public class LogViewModel : BindableObject
    {
        private readonly List<string> lines = new List<string>();
        private string[] shown = new string[0];

        public IReadOnlyList<string> Lines => shown;

        protected void AddLines(IEnumerable<string> newLines)
        {
            lock (lines)
                lines.AddRange(newLines);
            Refresh();
        }

        protected virtual void Refresh()
        {
            lock (lines)
                shown = lines.ToArray();
            RaisePropertyChanged("Lines");
        }
    }

    /// <summary>
    /// The lines the logger writes while the program runs; while AutoScroll is false the shown lines
    /// hold still.
    /// </summary>
    public class RuntimeLogViewModel : LogViewModel
    {
        private bool autoScroll = true;

        public RuntimeLogViewModel()
        {
            Libs.PraxisLogger.PraxisLogger.LineWritten += line => AddLines(new[] { line });
        }

        public bool AutoScroll
        {
            get { return autoScroll; }
            set
            {
                autoScroll = value;
                Refresh();
            }
        }

        protected override void Refresh()
        {
            if (autoScroll)
                base.Refresh();
        }
    }

    /// <summary>
    /// The lines of the log files (*.log) of a folder, in file name order.
    /// </summary>
    public class FileLogViewModel : LogViewModel
    {
        public void Initialize(string folder, bool recursive)
        {
            if (!Directory.Exists(folder))
                return;
            SearchOption option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (string file in Directory.GetFiles(folder, "*.log", option).OrderBy(f => f, StringComparer.Ordinal))
                AddLines(ReadLines(file));
        }

        private static IEnumerable<string> ReadLines(string file)
        {
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
