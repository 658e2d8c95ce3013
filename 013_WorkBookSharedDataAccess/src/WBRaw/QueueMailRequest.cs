using System.Collections.Generic;

namespace WorkBook.Shared.DataAccess.WBRaw
{
    /// <summary>
    /// Queues the mail of a communication type (StrParam1, its path) for a record (Id1), with a sender (StrParam2) and a
    /// reply address (StrParam3) and the values of the template's placeholders (Params), through the database routine of
    /// the same name. Written for the build from its caller (091's ResourcesService.v3); see WBRawResolver.
    /// </summary>
    public class QueueMailRequest
    {
        public int Id1 { get; set; }
        public string StrParam1 { get; set; }
        public string StrParam2 { get; set; }
        public string StrParam3 { get; set; }
        public Dictionary<string, string?> Params { get; set; }
    }
}
