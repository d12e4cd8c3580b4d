/*
 * Lets a Serilog configuration attach the IikoSink through WriteTo.IikoSink(), passing an optional
 * format provider.
 */
using Serilog;
using Serilog.Configuration;
using System;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null provider is passed straight through to the sink.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
