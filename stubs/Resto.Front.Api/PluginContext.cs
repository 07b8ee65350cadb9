// Stand-in for the point-of-sale host's plug-in API, which no package registry serves: only the
// members that Plugin.Extension calls, with a log that writes to standard output.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message, Exception exception);
        void Error(string message);
        void Info(string message);
        void Warn(string message);
    }

    public static class PluginContext
    {
        /// <summary>
        /// The host's log. It can be set, so that a test hands in its own.
        /// </summary>
        public static ILog Log { get; set; } = new ConsoleLog();
    }

    internal class ConsoleLog : ILog
    {
        public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
