/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message with an optional
 * format provider. Error events go to Error, Information to Info, and all others to Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // This check must precede the plain Error check, or the exception would never be
            // passed along.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            
            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
            
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            // Verbose, Debug, Warning and Fatal events all reach this line, so Fatal events are
            // logged as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
