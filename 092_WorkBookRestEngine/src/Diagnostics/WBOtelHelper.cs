namespace WorkBook.RestEngine;

/// <summary>
/// Names and units of the OpenTelemetry instruments (NotificationMeter): metric names carry the "wb." prefix its other
/// instruments are named with ("wb.notif_semaphore_count", ...); durations are in seconds (UCUM unit "s").
/// </summary>
public static class WBOtelHelper
{
    public const string MetricPrefix = "wb.";

    public const string SecondsUnit = "s";

    public static string GetMetricName(string name) => MetricPrefix + name;
}
