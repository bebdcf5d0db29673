using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    /// <summary>
    /// Provides extension methods for configuring Serilog logger sinks.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Configures the logger to write log events to the IikoSink.
        /// </summary>
        /// <param name="loggerConfiguration">The logger sink configuration.</param>
        /// <param name="formatProvider">Optional format provider used to format log messages.</param>
        /// <returns>The modified <see cref="LoggerConfiguration"/> instance.</returns>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A new sink is built on every call, so calling this twice forwards each event twice
            // to the host log. A null format provider makes rendering fall back to the invariant
            // culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
