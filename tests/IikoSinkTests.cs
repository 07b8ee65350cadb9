/*
 * Tests put the test instance into PluginContext.Log, so each call the sink makes becomes a string
 * in _calls that the asserts compare. xUnit creates a new instance for each test, so the list
 * starts empty every time.
 */
using Resto.Front.Api;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace Plugin.Extension.Tests
{
    /// <summary>
    /// Stands in as the host's log and records each call it receives.
    /// </summary>
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _calls = new List<string>();

        public IikoSinkTests()
        {
            PluginContext.Log = this;
        }

        [Fact]
        public void EachLevelReachesItsHostLogMethod()
        {
            var exception = new Exception("boom");
            var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();

            logger.Error(exception, "E{N}", 1);
            logger.Error("E{N}", 2);
            logger.Fatal(exception, "F{N}", 3);
            logger.Information("I{N}", 4);
            logger.Warning("W{N}", 5);
            logger.Debug("D{N}", 6);

            // Error and Fatal both arrive at Error, and the exception's message is appended, as in
            // "Error F3 boom"; a Debug event is expected at Warn.
            Assert.Equal(new[] { "Error E1 boom", "Error E2", "Error F3 boom", "Info I4", "Warn W5", "Warn D6" }, _calls);
        }

        [Fact]
        public void GivenFormatProviderRendersTheValues()
        {
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };

            // No minimum level is set, and Information is Serilog's default minimum, so the event
            // passes; the provider renders 1.5 as "1,5".
            new LoggerConfiguration().WriteTo.IikoSink(provider).CreateLogger().Information("{N}", 1.5);

            Assert.Equal(new[] { "Info 1,5" }, _calls);
        }

        [Fact]
        public void ReleaseVersionHasFourNumericParts()
        {
            Assert.NotEqual(-1, Version.Parse(Consts.ReleaseVersion).Revision);
        }

        public void Error(string message, Exception exception) => _calls.Add($"Error {message} {exception.Message}");

        public void Error(string message) => _calls.Add("Error " + message);

        public void Info(string message) => _calls.Add("Info " + message);

        public void Warn(string message) => _calls.Add("Warn " + message);
    }
}
