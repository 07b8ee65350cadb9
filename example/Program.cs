/*
 * Sets Serilog to pass every event from Debug upward through IikoSink to the host's log, then
 * writes one event at each level, two of them with an exception, and closes the logger.
 */
using Plugin.Extension;
using Serilog;
using System;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
            var exception = new InvalidOperationException("Order could not be saved");

            Log.Debug("Reading settings");
            // The :l format renders the string values without quotes.
            Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Warning("Printer is slow");
            Log.Error("Order {Id} has no table", 12);
            Log.Error(exception, "Order {Id} failed", 13);
            Log.Fatal(exception, "Plug-in stops");
            Log.CloseAndFlush();
        }
    }
}
