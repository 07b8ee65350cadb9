/*
 * Lets a Serilog configuration call WriteTo.IikoSink(), which wraps the optional format provider
 * in a new IikoSink and returns the configuration for further chaining.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
            => loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
