/*
 * Turns name-to-flag dictionaries into lookup arrays; only entries set to true count, and keys
 * ending in "*" become prefixes.
 */
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.ApplicationInsights
{
    public class TracesOptions
    {
        public const string SectionName = "Traces";

        public Dictionary<string, bool> AlwaysDroppedTraces { get; set; } = new Dictionary<string, bool>();

        public Dictionary<string, bool> AlwaysKeptTraces { get; set; } = new Dictionary<string, bool>();

        public static string[] ExtractExactMatchArray(Dictionary<string, bool> patterns)
        {
            // For example {"GET /": true, "GET /h*": true, "X": false} yields just ["GET /"].
            return patterns.Where(kv => kv.Value).Select(kv => kv.Key).Where(key => !key.EndsWith("*", System.StringComparison.InvariantCultureIgnoreCase)).ToArray();
        }

        public static string[] ExtractPatternMatchArray(Dictionary<string, bool> patterns)
        {
            // TrimEnd strips every trailing asterisk, so "GET /h**" becomes the prefix "GET /h".
            return patterns.Where(kv => kv.Value).Select(kv => kv.Key).Where(key => key.EndsWith("*", System.StringComparison.InvariantCultureIgnoreCase)).Select(key => key.TrimEnd('*')).ToArray();
        }
    }
}
