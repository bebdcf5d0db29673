/*
 * Checks that Serilog events written through WriteTo.IikoSink reach the host plugin log, which
 * PluginLog stands in for by printing lines to standard output. HostLog captures that output by
 * pointing Console.Out at a StringWriter while it builds a Verbose logger with the sink and runs
 * the test's logging.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Runs the logging through WriteTo.IikoSink and returns the host log lines it printed.
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            // Console.WriteLine ends lines with this writer's NewLine, so "\n" keeps the expected
            // strings the same on every OS.
            var output = new StringWriter { NewLine = "\n" };
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // Runs even if the logging throws, so later tests still write to the real console.
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void EventReachesHostLogRenderedWithFormatProvider()
        {
            var log = HostLog(new CultureInfo("de-DE"), logger => logger.Information("Total {Sum}", 12.5));

            // A de-DE culture renders 12.5 as "12,5", which shows the format provider reaches
            // message rendering.
            Assert.Equal("INFO Total 12,5\n", log);
        }

        [Fact]
        public void EachLevelGoesToItsHostMethod()
        {
            var exception = new InvalidOperationException("boom");

            var log = HostLog(null, logger =>
            {
                logger.Error(exception, "failed");
                logger.Error("no exception");
                logger.Fatal(exception, "fatal");
                logger.Warning("warning");
                logger.Debug("debug");
            });

            // Error and Fatal are both expected as ERROR, with the exception on the next line only
            // when one is given; Warning and Debug are both expected as WARN.
            Assert.Equal($"ERROR failed\n{exception}\nERROR no exception\nERROR fatal\n{exception}\n"
                + "WARN warning\nWARN debug\n", log);
        }
    }
}
