using System;
using Plugin.Extension;
using Serilog;
using Serilog.Events;

// Usage: dotnet run --project example -- <Level> <text> [<exception message>]
var level = Enum.Parse<LogEventLevel>(args[0]);
var exception = args.Length > 2 ? new Exception(args[2]) : null;
using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Write(level, exception, args[1]);
