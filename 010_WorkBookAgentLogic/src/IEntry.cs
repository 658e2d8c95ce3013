/*
 * Describes an entry identified by a provider id and a unique id, carrying a name and a
 * string-to-string properties map.
 */
using System.Collections.Generic;

namespace WorkBook.Agent.Logic
{
    public interface IEntry
    {
        int ProviderId { get; set; }
        string UniqueId { get; set; }
        string Name { get; set; }
        Dictionary<string, string> Properties { get; set; }
    }
}
