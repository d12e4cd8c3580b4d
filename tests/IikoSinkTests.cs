/*
 * Checks what the sink writes to the host log by capturing console output, since the host log here
 * prints there. Each test builds a fresh logger inside HostLog, logs its events and compares the
 * captured text against the expected level prefix and rendered message.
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
        private static string HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is restored in finally, so a failing write cannot leave later tests
            // writing into this buffer.
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void EventReachesHostLog()
        {
            Assert.Equal("INFO Order 42 paid" + Environment.NewLine,
                HostLog(log => log.Information("Order {OrderId} paid", 42)));
        }

        [Fact]
        public void ErrorHandsOnItsExceptionOnlyWhenItHasOne()
        {
            var withException = HostLog(log => log.Error(new InvalidOperationException("jammed"), "Not printed"));
            Assert.StartsWith("ERROR Not printed" + Environment.NewLine, withException);
            Assert.Contains("InvalidOperationException: jammed", withException);

            // Without an exception only one ERROR line appears, so the exception overload must not
            // run.
            Assert.Equal("ERROR Not found" + Environment.NewLine, HostLog(log => log.Error("Not found")));
        }

        [Fact]
        public void OtherLevelsFallBackToWarn()
        {
            Assert.Equal("WARN Shutting down" + Environment.NewLine, HostLog(log => log.Fatal("Shutting down")));
        }

        [Fact]
        public void RendersWithGivenFormatProvider()
        {
            // Under de-DE the decimal 1.5 renders as 1,5, showing that the provider reaches
            // message rendering.
            Assert.Equal("INFO Total 1,5" + Environment.NewLine,
                HostLog(log => log.Information("Total {Total}", 1.5m), new CultureInfo("de-DE")));
        }
    }
}
