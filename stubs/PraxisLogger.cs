// Stand-in for Libs.PraxisLogger, the program's logger: each call appends a timestamped line with
// its level to the day's file in the folder Log and hands the line to the live log view.
using System;
using System.IO;

namespace Libs.PraxisLogger
{
    public interface IPraxisLogger
    {
        void Debug(string message);
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(Exception exception);
    }

    public class PraxisLogger : IPraxisLogger
    {
        private static readonly PraxisLogger instance = new PraxisLogger();
        private readonly object sync = new object();

        /// <summary>
        /// Raised with each line written; the live log view listens to it.
        /// </summary>
        internal static event Action<string> LineWritten;

        public static PraxisLogger Instance => instance;

        public void Debug(string message) => Write("DEBUG", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(Exception exception) => Write("ERROR", exception.ToString());

        private void Write(string level, string message)
        {
            DateTime now = DateTime.Now;
            string line = $"{now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}";
            lock (sync)
            {
                Directory.CreateDirectory("Log");
                File.AppendAllText(Path.Combine("Log", $"{now:yyyy-MM-dd}.log"), line + Environment.NewLine);
            }
            LineWritten?.Invoke(line);
        }
    }
}
