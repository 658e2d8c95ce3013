/*
 * Turns on OpenTelemetry only when Application Insights or a complete OTLP exporter setting is
 * present; otherwise the builder is returned untouched. Metrics go to Azure Monitor when its
 * connection string is set. With OTLP configured, logging and tracing are enabled, and every
 * finished server span passes through a filtering processor whose drop and keep lists reload
 * whenever the traces options change.
 */
using System.Diagnostics;
using Azure.Monitor.OpenTelemetry.Exporter;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using OpenTelemetry;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;
using WorkBook.ApplicationInsights;

namespace WorkBook.RestService.Core;

public static class OpenTelemetryExtensions
{
    public static IHostApplicationBuilder AddOpenTelemetry(this IHostApplicationBuilder applicationBuilder)
    {
        var configuration = applicationBuilder.Configuration;
        var appInsightsConnectionString = configuration.GetValue<string>("APPLICATIONINSIGHTS_CONNECTION_STRING");
        // A blank or whitespace connection string counts as not configured, just like a missing
        // one.
        var appInsightsConfigured = !string.IsNullOrWhiteSpace(appInsightsConnectionString);
        var otelExporterOptions = new OtelExporterShortOptions
        {
            Endpoint = configuration.GetValue<Uri>("OTEL_EXPORTER_OTLP_ENDPOINT"),
            Protocol = configuration.GetValue<string>("OTEL_EXPORTER_OTLP_PROTOCOL")
        };

        // With neither destination usable, no OpenTelemetry services are registered at all.
        if (!appInsightsConfigured && !otelExporterOptions.IsConfigured)
        {
            return applicationBuilder;
        }

        var otel = applicationBuilder.Services
            .AddOpenTelemetry()
            .ConfigureResource(builder => builder.AddService("WorkBook.RestService.Core"))
            .WithMetrics(metrics =>
            {
                if (appInsightsConfigured)
                {
                    metrics.AddAzureMonitorMetricExporter(options => { options.ConnectionString = appInsightsConnectionString; });
                }
            });

        // Logging, tracing and the OTLP exporter are added only when both endpoint and protocol
        // are valid, independent of the Azure Monitor setting.
        if (otelExporterOptions.IsConfigured)
        {
            otel.WithLogging()
                .WithTracing(tracing => tracing.AddProcessor(serviceProvider => new FilteringProcessor(serviceProvider.GetRequiredService<IOptionsMonitor<TracesOptions>>())))
                .UseOtlpExporter();
        }

        return applicationBuilder;
    }

    /// <summary>
    /// Marks server spans as unrecorded or recorded according to configured drop and keep lists,
    /// matched on "METHOD path".
    /// </summary>
    private sealed class FilteringProcessor : BaseProcessor<Activity>
    {
        private string[] _alwaysDropped = [];
        private string[] _alwaysDroppedByPattern = [];
        private string[] _alwaysKept = [];
        private string[] _alwaysKeptByPattern = [];

        /// <summary>
        /// Lists are built once from the current options and rebuilt on each change; each field is
        /// replaced whole, never edited in place.
        /// </summary>
        public FilteringProcessor(IOptionsMonitor<TracesOptions> options)
        {
            ProcessTracesOptions(options.CurrentValue);

            options.OnChange((newValue, _) => ProcessTracesOptions(newValue));
        }

        public override void OnEnd(Activity data)
        {
            if (data.Kind == ActivityKind.Server)
            {
                // For example a GET to /api/items gives "GET /api/items"; a missing tag becomes an
                // empty string.
                var operationName = $"{data.GetTagItem("http.request.method")} {data.GetTagItem("url.path")}";

                // Filter out exact terms marked as invalid traces and flag them for exclusion
                // Also filter out any trace whose path starts with a valid pattern
                if (IsMatch(operationName, _alwaysDropped, _alwaysDroppedByPattern))
                {
                    data.ActivityTraceFlags &= ~ActivityTraceFlags.Recorded;
                    data.IsAllDataRequested = false;
                }

                // Runs after the drop check, so a span matching both lists ends up recorded: keep
                // wins.
                if (IsMatch(operationName, _alwaysKept, _alwaysKeptByPattern))
                {
                    data.ActivityTraceFlags |= ActivityTraceFlags.Recorded;
                    data.IsAllDataRequested = true;
                }
            }

            base.OnEnd(data);
        }

        /// <summary>
        /// True when the name equals any exact term, or starts with any pattern, both ignoring
        /// case; empty arrays never match.
        /// </summary>
        private static bool IsMatch(string operationName, string[] exactTerms, string[] patterns)
        {
            if (exactTerms.Contains(operationName, StringComparer.InvariantCultureIgnoreCase))
            {
                return true;
            }

            if (patterns.Any(pattern => operationName.StartsWith(pattern, StringComparison.InvariantCultureIgnoreCase)))
            {
                return true;
            }

            return false;
        }

        private void ProcessTracesOptions(TracesOptions tracesOptions)
        {
            _alwaysDropped = TracesOptions.ExtractExactMatchArray(tracesOptions.AlwaysDroppedTraces);
            _alwaysDroppedByPattern = TracesOptions.ExtractPatternMatchArray(tracesOptions.AlwaysDroppedTraces);
            _alwaysKept = TracesOptions.ExtractExactMatchArray(tracesOptions.AlwaysKeptTraces);
            _alwaysKeptByPattern = TracesOptions.ExtractPatternMatchArray(tracesOptions.AlwaysKeptTraces);
        }
    }

    private class OtelExporterShortOptions
    {
        public Uri? Endpoint { get; init; }
        public string? Protocol { get; init; }
        /// <summary>
        /// An endpoint with a relative URI, or a blank protocol, leaves OTLP unconfigured.
        /// </summary>
        public bool IsConfigured => Endpoint is { IsAbsoluteUri: true } && !string.IsNullOrWhiteSpace(Protocol);
    }
}
