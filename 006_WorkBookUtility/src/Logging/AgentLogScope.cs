// Written for the build: the logging scope of an agent run (the first commit lacks it), as the agent
// manager (010) and the REST service's agent log-scope middleware (059) use it: read from the agent
// baggage ("agent.id", "agent.name", ...) that the agent manager puts on the run's Activity and that
// travels with its outgoing requests.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace WorkBook.Utility.Logging;

/// <summary>The agent run's ids as log-scope properties (AgentId, AgentName, AgentScheduleId, ...).</summary>
public sealed class AgentLogScope : IReadOnlyList<KeyValuePair<string, object>>
{
    private static readonly KeyValuePair<string, string>[] BaggageKeys =
    {
        new KeyValuePair<string, string>("agent.id", "AgentId"),
        new KeyValuePair<string, string>("agent.name", "AgentName"),
        new KeyValuePair<string, string>("agent.setup_id", "AgentSetupId"),
        new KeyValuePair<string, string>("agent.schedule_id", "AgentScheduleId"),
        new KeyValuePair<string, string>("agent.history_id", "AgentHistoryId"),
        new KeyValuePair<string, string>("agent.running_id", "AgentRunningId"),
    };

    private readonly List<KeyValuePair<string, object>> properties;

    private AgentLogScope(List<KeyValuePair<string, object>> properties)
    {
        this.properties = properties;
    }

    /// <summary>
    /// The scope of the agent run that <paramref name="activity"/> (or a parent) carries baggage for; null when the
    /// activity is null or carries no agent baggage.
    /// </summary>
    public static AgentLogScope GetFromActivity(Activity activity)
    {
        if (activity is null)
        {
            return null;
        }

        var found = new List<KeyValuePair<string, object>>();
        foreach (var key in BaggageKeys)
        {
            var value = activity.GetBaggageItem(key.Key);
            if (value != null)
            {
                found.Add(new KeyValuePair<string, object>(key.Value, value));
            }
        }

        return found.Count == 0 ? null : new AgentLogScope(found);
    }

    public int Count => properties.Count;

    public KeyValuePair<string, object> this[int index] => properties[index];

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => properties.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public override string ToString() => string.Join(", ", properties.Select(p => p.Key + ": " + p.Value));
}
