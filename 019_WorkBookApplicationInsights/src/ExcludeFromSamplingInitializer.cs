/*
 * Finds request telemetry whose name is listed as excluded from sampling and sets its sampling
 * percentage to 100. Other telemetry is left untouched. Exact names are matched case-sensitively,
 * while starred prefixes are matched ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;

namespace WorkBook.ApplicationInsights
{
    public class ExcludeFromSamplingInitializer : ITelemetryInitializer
    {
        private HashSet<string> _excludedFromSampling = new HashSet<string>();
        private List<string> _excludedFromSamplingPatterns = new List<string>();

        public void Initialize(ITelemetry telemetry)
        {
            if (telemetry is RequestTelemetry request)
            {
                // RequestTelemetry implements ISupportSampling, so the cast below holds for any
                // item that reaches it.
                if (_excludedFromSampling.Contains(request.Name) || IsMatchingSamplingExclusionPattern(request.Name))
                {
                    ((ISupportSampling)telemetry).SamplingPercentage = 100;
                }
            }
        }

        public string ExcludedFromSampling
        {
            get => string.Join(";", _excludedFromSamplingPatterns.Select(e => e + "*").Union(_excludedFromSampling));

            // Each call adds to the stored entries. For example, "Api*" is stored as the exact
            // name "Api*" and as the prefix "Api", so a request named "api/users" matches through
            // the prefix.
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    foreach (var item in value.Split(';'))
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            var trimed = item.Trim();

                            if (trimed.EndsWith("*"))
                            {
                                _excludedFromSamplingPatterns.Add(trimed.Remove(trimed.Length - 1));
                            }

                            _excludedFromSampling.Add(trimed);
                        }
                    }
                }
            }
        }

        private bool IsMatchingSamplingExclusionPattern(string name) => _excludedFromSamplingPatterns.Any(e => name.StartsWith(e, StringComparison.InvariantCultureIgnoreCase));
    }
}
