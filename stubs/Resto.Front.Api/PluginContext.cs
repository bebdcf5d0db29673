// Stand-in for the host's plugin API, written from this project's calls: the host's plugin log
// is played by lines on standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands to a plugin.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's plugin log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Writes each entry as one line, its level first, to standard output.
    /// </summary>
    public class PluginLog
    {
        /// <summary>
        /// Logs an informational message.
        /// </summary>
        public void Info(string message) => Console.WriteLine("INFO " + message);

        /// <summary>
        /// Logs a warning.
        /// </summary>
        public void Warn(string message) => Console.WriteLine("WARN " + message);

        /// <summary>
        /// Logs an error.
        /// </summary>
        public void Error(string message) => Console.WriteLine("ERROR " + message);

        /// <summary>
        /// Logs an error, then its exception on the following lines.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }
    }
}
