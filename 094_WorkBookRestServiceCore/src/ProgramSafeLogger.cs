/*
 * Sends log entries to an application logger once one is assigned, and otherwise to a private
 * fallback factory writing to debug, console and, on Windows, the event log. If the application
 * logger is missing or throws, the failure and the original entry are both written through the
 * fallback.
 */
using System.Runtime.InteropServices;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Configuration;

namespace WorkBook.RestService.Core;

internal sealed class ProgramSafeLogger : ILogger, IDisposable
{
    private readonly ILoggerFactory _fallbackLoggerFactory;
    public ILogger<Program>? AppLogger { get; set; }

    public ProgramSafeLogger(IConfiguration configuration)
    {
        _fallbackLoggerFactory = LoggerFactory.Create(builder =>
        {
            builder
                .AddDebug()
                .AddSimpleConsole();
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                builder.AddEventLog();
            }

            // Configuration is applied last so its logging section filters these fallback
            // providers.
            builder.AddConfiguration(configuration);
        });
    }
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
    {
        try
        {
            if (AppLogger == null)
            {
                // Throwing here sends the not-yet-assigned case down the same fallback path as a
                // real logging failure.
                throw new NullReferenceException("The application logger is not available");
            }

            AppLogger.Log(logLevel, eventId, state, exception, formatter);
        }
        catch (Exception ex)
        {
            // A new fallback logger is created for each failed call.
            var failureLogger = _fallbackLoggerFactory.CreateLogger<Program>();

            failureLogger.LogError(ex, "Failed to log with the application logger");
            failureLogger.Log(logLevel, eventId, state, exception, formatter);
        }
    }

    /// <summary>
    /// Reports every level as enabled, leaving filtering to the application or fallback logger.
    /// </summary>
    public bool IsEnabled(LogLevel logLevel) => true;

   
    public IDisposable? BeginScope<TState>(TState state)
        where TState : notnull
    {
        // Scopes are not supported; callers get null.
        return null;
    }

    public void Dispose()
    {
        // Disposes only the fallback factory; the assigned application logger is not disposed
        // here.
        _fallbackLoggerFactory.Dispose();
    }
}
