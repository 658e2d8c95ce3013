/*
 * Turns a category name into the exported type whose full name matches it and caches each type it
 * finds. It passes that type to GenericStaticWorkaround.getOrAddLogger and wraps the result in a
 * LoggerAdapter. AddProvider and Dispose do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WorkBook.Utility.Logging;

using Microsoft.Extensions.Logging;

public sealed class LoggerFactory : ILoggerFactory
{
    private readonly string connectionString;
    private readonly string productionLogLevel;
    private readonly List<Assembly> assemblies;
    private readonly Dictionary<string, Type> loggerTypes;

    public LoggerFactory(string connectionString, string productionLogLevel, params Assembly[] assemblies)
    {
        this.connectionString = connectionString;
        this.productionLogLevel = productionLogLevel;
        // Assemblies are searched in list order, so the assembly holding GeneralLog is checked
        // before the ones passed in.
        this.assemblies = new List<Assembly> { typeof(GeneralLog).Assembly };
        this.assemblies.AddRange(assemblies);
        loggerTypes = new Dictionary<string, Type>();
    }

    public void AddProvider(ILoggerProvider provider)
    {
    }

    public ILogger CreateLogger(string categoryName)
    {
        // Every call passes the same connection string and production log level.
        return new LoggerAdapter(GenericStaticWorkaround.getOrAddLogger(GetLoggerType(categoryName), connectionString, productionLogLevel));
    }

    public void Dispose()
    {
    }

    private Type GetLoggerType(string categoryName)
    {
        Type loggerType;
        bool found;
        // Reads and writes of the dictionary are locked, but the assembly scan runs outside the
        // lock. Two threads that miss at the same time can both scan and both store the same type.
        lock (loggerTypes)
        {
            found = loggerTypes.TryGetValue(categoryName, out loggerType);
        }

        if (!found)
        {
            foreach (Assembly assembly in assemblies)
            {
                // The match on FullName is exact and case-sensitive. Nested types contain '+' in
                // their FullName.
                loggerType = assembly.ExportedTypes.FirstOrDefault(ti => ti.FullName == categoryName);
                if (loggerType != null)
                {
                    lock (loggerTypes)
                    {
                        loggerTypes[categoryName] = loggerType;
                    }

                    return loggerType;
                }
            }
        }

        if (loggerType == null)
        {
            // Unknown categories are not cached, so each later request for one scans every
            // assembly again and then throws.
            throw new InvalidOperationException($"Could not find a logger type for category name {categoryName}");
        }

        return loggerType;
    }
}
