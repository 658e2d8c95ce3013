/*
 * Drops successful request telemetry whose name is on an exclusion list and passes every other
 * item to the next processor in the chain. Exclusions arrive through one semicolon-separated
 * property. An entry ending in "*" also becomes a case-sensitive name prefix, and every trimmed
 * entry goes into the exact-name set.
 */
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.ApplicationInsights
{
    public class EliminativeTelemetryProcessor : ITelemetryProcessor
    {
        /// <summary>
        /// This is the next link in the chain, and skipping the call to it is what drops an item.
        /// </summary>
        private ITelemetryProcessor _telemetryProcessor;

        private HashSet<string> _excludedFromLogging = new HashSet<string>();
        private List<string> _excludedFromLoggingPatterns = new List<string>();

        public EliminativeTelemetryProcessor(ITelemetryProcessor next) => _telemetryProcessor = next;

        public string ExcludedFromLogging
        {
            // Prefixes get their star back, and Union removes the starred copies already held in
            // the exact set, so " GET Home ; GET Api*" reads back with each entry once.
            get => string.Join(";", _excludedFromLoggingPatterns.Select(e => e + "*").Union(_excludedFromLogging));
            // Each call adds to the earlier entries instead of replacing them. A lone "*" gives an
            // empty prefix that matches every name.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    foreach (var item in value.Split(';'))
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            var trimed = item.Trim();

                            if (trimed.EndsWith("*"))
                            {
                                _excludedFromLoggingPatterns.Add(trimed.Remove(trimed.Length - 1));
                            }

                            _excludedFromLogging.Add(trimed);
                        }
                    }
                }
            }
        }

        public void Process(ITelemetry item)
        {
            if (item is RequestTelemetry request)
            {
                if (_excludedFromLogging.Contains(request.Name) || IsMatchingLoggingExclusionPattern(request.Name))
                {
                    // A failed request, or one whose Success is unset, is still forwarded.
                    if (request.Success.HasValue && request.Success.Value)
                    {
                        return;
                    }
                }
            }

            _telemetryProcessor.Process(item);
        }

        private bool IsMatchingLoggingExclusionPattern(string name) => _excludedFromLoggingPatterns.Any(e => name.StartsWith(e));
    }
}
