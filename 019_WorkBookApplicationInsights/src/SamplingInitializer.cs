/*
 * Marks request telemetry for proactive sampling from configured name lists, so chosen requests
 * are always sampled out or always kept. The constructor builds four arrays from the current
 * TracesOptions and rebuilds them whenever the options change. Initialize checks a request name
 * against the dropped lists, then the kept lists, each by exact case-insensitive name or by
 * prefix. Since the kept check runs second, a name on both lists ends up sampled in.
 */
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.Options;
using System;
using System.Linq;

namespace WorkBook.ApplicationInsights
{
    public class SamplingInitializer : ITelemetryInitializer
    {
        /// <summary>
        /// Exact names and prefixes (trailing asterisk removed) for dropping and keeping, all four
        /// replaced together on each options change.
        /// </summary>
        private string[] _alwaysDropped;
        private string[] _alwaysDroppedByPattern;
        private string[] _alwaysKept;
        private string[] _alwaysKeptByPattern;

        public SamplingInitializer(IOptionsMonitor<TracesOptions> options)
        {
            ProcessTracesOptions(options.CurrentValue);

            // Rebuilding on every reload lets edited lists take effect without creating a new
            // initializer.
            options.OnChange((newValue, _) => ProcessTracesOptions(newValue));
        }

        public void Initialize(ITelemetry telemetry)
        {
            if (telemetry is RequestTelemetry requestTelemetry)
            {
                if (IsMatch(requestTelemetry, _alwaysDropped, _alwaysDroppedByPattern))
                {
                    requestTelemetry.ProactiveSamplingDecision = SamplingDecision.SampledOut;
                }

                if (IsMatch(requestTelemetry, _alwaysKept, _alwaysKeptByPattern))
                {
                    // A percentage of 100 counts the item as standing for only itself.
                    requestTelemetry.ProactiveSamplingDecision = SamplingDecision.SampledIn;
                    ((ISupportSampling)telemetry).SamplingPercentage = 100;
                }
            }
        }

        private static bool IsMatch(RequestTelemetry request, string[] exactTerms, string[] patterns)
        {
            if (exactTerms.Contains(request.Name, StringComparer.InvariantCultureIgnoreCase))
            {
                return true;
            }

            // A key of just "*" trims to an empty prefix, which matches every request name.
            if (patterns.Any(pattern => request.Name.StartsWith(pattern, StringComparison.InvariantCultureIgnoreCase)))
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
}
