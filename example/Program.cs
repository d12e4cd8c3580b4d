/*
 * Sends sample Information, Debug and Error events, one with an exception, into the host log.
 */
using System;
using Plugin.Extension;
using Serilog;

// Serilog drops Debug events by default, so the Debug line below needs this minimum.
var logger = new LoggerConfiguration()
    .MinimumLevel.Debug()
    .WriteTo.IikoSink()
    .CreateLogger();

logger.Information("Order {OrderId} paid", 42);
logger.Debug("Debug reaches the host as a warning");
logger.Error("Printer not found");
logger.Error(new InvalidOperationException("Printer jammed"), "Receipt not printed");
