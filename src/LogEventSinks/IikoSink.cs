using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Maps Serilog levels onto the host log. Only Error and Information keep their level.
        /// Verbose, Debug and Warning all go out as warnings, and Fatal goes out as Error.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            var result = logEvent.RenderMessage(_formatProvider);

            // The exception is passed on only at Error and Fatal. At other levels it is dropped and
            // only the rendered text is kept.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                Resto.Front.Api.PluginContext.Log.Error(result, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                Resto.Front.Api.PluginContext.Log.Error(result);
            else if (logEvent.Level == LogEventLevel.Information)
                Resto.Front.Api.PluginContext.Log.Info(result);
            else
                Resto.Front.Api.PluginContext.Log.Warn(result);
        }
    }
}
