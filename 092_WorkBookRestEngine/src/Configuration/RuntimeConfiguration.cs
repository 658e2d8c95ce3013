/*
 * Sets process-wide serializer and culture defaults. DoJsConfig makes ServiceStack JSON use
 * PascalCase, routes DateTime and nullable DateTime through the project's serializer, and sets
 * AlwaysUseUtc. SetCulture uses en-US for number and text formatting and de-DE for the UI culture.
 */
using System;
using System.Globalization;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Serialization;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Configuration;

public static class RuntimeConfiguration
{
    public static void DoJsConfig()
    {
        JsConfig.TextCase = TextCase.PascalCase;
        JsConfig<DateTime>.SerializeFn = Serialization.JsonSerializer.DateTime.SerializeToString;
        JsConfig<DateTime?>.SerializeFn = Serialization.JsonSerializer.DateTime.SerializeToString;
        JsConfig.AlwaysUseUtc = true;
    }

    public static void SetCulture()
    {
        CultureInfo cultureInfo = new CultureInfo("en-US"); // Decimal separators etc
        CultureInfo dateTimeCultureInfo = new CultureInfo("de-DE"); // DateTime, 24-hour, etc

        CultureInfo.CurrentCulture = cultureInfo;
        // CurrentCulture changes only the calling thread; the default also covers threads that set
        // no culture of their own.
        CultureInfo.DefaultThreadCurrentCulture = cultureInfo;

        CultureInfo cultureUIInfo = dateTimeCultureInfo;

        CultureInfo.CurrentUICulture = cultureUIInfo;
        CultureInfo.DefaultThreadCurrentUICulture = cultureUIInfo;
    }
}
