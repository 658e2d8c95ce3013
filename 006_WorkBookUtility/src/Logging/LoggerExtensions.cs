/*
 * Extension methods on ILogger that log a fixed message with a dictionary as the state object, at
 * each level from Trace to Critical. Each string overload wraps its text in a one-entry dictionary
 * under "additional" and calls the dictionary overload of the same level. All calls use event id 0
 * and no exception. The formatter ignores state and exception and returns the message, so the
 * properties are seen only by providers that read the state.
 */
using Microsoft.Extensions.Logging;
using System.Collections;
using System.Collections.Generic;

namespace WorkBook.Utility.Logging;

public static class LoggerExtensions
{
    /// <summary>
    /// The lambda only captures message, so placeholders and braces in it are not filled from
    /// properties and appear literally.
    /// </summary>
    public static void LogTraceWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        // properties is passed as the state exactly as given, including when it is null.
        logger.Log(LogLevel.Trace, 0, properties, null, (_, __) => message);
    }

    /// <summary>
    /// "additional" is the same property key that Logger sets on the NLog events it builds.
    /// </summary>
    public static void LogTraceWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogTraceWithProperties(message, new Dictionary<string, string>
        {
            {"additional", additionalMessage }
        });
    }

    /// <summary>
    /// Matches the Trace pair except for the level. The same holds for every later pair.
    /// </summary>
    public static void LogDebugWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        logger.Log(LogLevel.Debug, 0, properties, null, (_, __) => message);
    }

    public static void LogDebugWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogDebugWithProperties(message, new Dictionary<string, string>
        {
            { "additional", additionalMessage }
        });
    }

    public static void LogInformationWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        logger.Log(LogLevel.Information, 0, properties, null, (_, __) => message);
    }

    public static void LogInformationWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogInformationWithProperties(message, new Dictionary<string, string>
        {
            { "additional", additionalMessage }
        });
    }

    public static void LogWarningWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        logger.Log(LogLevel.Warning, 0, properties, null, (_, __) => message);
    }

    public static void LogWarningWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogWarningWithProperties(message, new Dictionary<string, string>
        {
            { "additional", additionalMessage }
        });
    }

    /// <summary>
    /// For errors, any exception has to be placed in properties, because this call always passes a
    /// null exception.
    /// </summary>
    public static void LogErrorWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        logger.Log(LogLevel.Error, 0, properties, null, (_, __) => message);
    }

    public static void LogErrorWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogErrorWithProperties(message, new Dictionary<string, string>
        {
            { "additional", additionalMessage }
        });
    }

    public static void LogCriticalWithProperties(this ILogger logger, string message, IDictionary properties)
    {
        logger.Log(LogLevel.Critical, 0, properties, null, (_, __) => message);
    }

    /// <summary>
    /// The dictionary is created on every call, even when the level is disabled.
    /// </summary>
    public static void LogCriticalWithProperties(this ILogger logger, string message, string additionalMessage)
    {
        logger.LogCriticalWithProperties(message, new Dictionary<string, string>
        {
            { "additional", additionalMessage }
        });
    }
}
